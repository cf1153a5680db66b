/*
 * Base class for the form tests: each test instance builds a fresh SQLite file in the temp folder
 * from schema.sql and sample.sql in the output's db folder, then shows a MainForm on it. Helpers
 * choose list items by text, click buttons, read the grid as text rows, and capture modal dialogs
 * by polling with timers. Dispose closes the connection before deleting the file, and tests run
 * one at a time because they share open forms.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ixverio.Tests
{
    /// <summary>
    /// db/schema.sql と db/sample.sql から作ったデータベースでメインフォームを開く
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        /// <summary>
        /// A GUID in the name gives each test instance its own database file.
        /// </summary>
        protected readonly string DbPath = Path.Combine(Path.GetTempPath(), "ixverio-" + Guid.NewGuid().ToString("N") + ".db");
        protected readonly MainForm Form;
        private readonly List<Timer> timers = new List<Timer>();

        protected FormTest()
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db");
            using (var conn = new SQLiteConnection("Data Source=" + DbPath))
            {
                conn.Open();
                foreach (string file in new[] { "schema.sql", "sample.sql" })
                {
                    using (var cmd = new SQLiteCommand(File.ReadAllText(Path.Combine(dir, file)), conn))
                    {
                        // Each script is run as one command text, schema before sample so the
                        // tables exist before rows are inserted.
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            Form = new MainForm(DbPath);
            // Showing the form raises Load, which opens the connection and fills the lists through
            // the cascade.
            Form.Show();
        }

        public void Dispose()
        {
            timers.ForEach(t => t.Dispose());
            // The connection is closed before the file is deleted, which would otherwise still be
            // in use.
            Form.Conn.Close();
            Form.Dispose();
            File.Delete(DbPath);
        }

        protected T Ctl<T>(string name) where T : Control
        {
            // Single fails the test when the name is missing or found more than once.
            return (T)Form.Controls.Find(name, true).Single();
        }

        protected DataGridView Grid => Ctl<DataGridView>("Grid1");

        /// <summary>大会・地区・学校をリストの文字で選ぶ</summary>
        protected void Choose(string taikai, string tiku = null, string koumei = null)
        {
            // Tournament is chosen first because changing it rebuilds the district and school
            // lists.
            Select("cmbTaikai", taikai);
            if (tiku != null) Select("cmbLtiku", tiku);
            if (koumei != null) Select("cmbLkoumei", koumei);
        }

        protected void Select(string combo, string text)
        {
            var cmb = Ctl<ComboBox>(combo);
            int index = cmb.FindStringExact(text);
            Assert.True(index >= 0, text + " is not in " + combo);
            cmb.SelectedIndex = index;
        }

        /// <summary>
        /// PerformClick raises Click only when the button can be selected, so a disabled button
        /// produces no click.
        /// </summary>
        protected void Click(string button) => Ctl<Button>(button).PerformClick();

        /// <summary>グリッドの表示列を行ごとに " | " でつないだもの (空の最終行は除く)</summary>
        protected string[] Rows()
        {
            var cols = Grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToList();
            // Values are trimmed and joined, then TrimEnd removes trailing space only, so an empty
            // last cell leaves a row ending in " |".
            return Enumerable.Range(0, Grid.RowCount - 1)
                .Select(r => string.Join(" | ", cols.Select(c => Convert.ToString(Grid[c.Index, r].Value).Trim())).TrimEnd())
                .ToArray();
        }

        /// <summary>グリッドの表示列 i の値を行ごとに</summary>
        protected string[] Column(int i) => Rows().Select(r => r.Split('|')[i].Trim()).ToArray();

        /// <summary>
        /// 次に開くモーダルのフォームを閉じて、閉じる前にその中身を渡す
        /// </summary>
        protected void WhenShown<T>(Action<T> read) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timers.Add(timer);
            // A Forms timer ticks on the UI thread, and those ticks still arrive while a modal
            // dialog pumps messages; it must be set up before the click, which blocks until the
            // dialog closes.
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !(f is MainForm));
                if (dialog == null) return;
                timer.Stop();
                read(dialog);
                dialog.Close();
            };
            timer.Start();
        }

        /// <summary>次に出るメッセージボックスの本文を返す関数 (閉じてから読む)</summary>
        protected Func<string> WhenMessage()
        {
            string text = null;
            WhenShown<Form>(f =>
            {
                // When the form has no such field, the null from field?.GetValue falls back to the
                // form's Text.
                FieldInfo field = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                text = (string)field?.GetValue(f) ?? f.Text;
            });
            // The value is read later, so it stays null if no dialog appeared, and the tests use
            // that null as "no message".
            return () => text;
        }
    }
}
