/*
 * Starts the application. The last command-line argument, or null when none is given, is kept in
 * the static Param and passed to MainForm, whose message loop runs until that form closes.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;   //SQLite用

namespace Ixverio
{
    /// <summary>
    /// メインクラス
    /// </summary>
    sealed class Program
    {
        /// <summary>
        /// バッチファイルからのパラメーター
        /// </summary>
        public static string Param;

        /// <summary>
        /// メインイベント
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            foreach (string buf in args)
            {
                Param = buf;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(Param));
        }
    }
}
