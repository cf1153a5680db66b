using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixverio
{
    /// <summary>
    /// メインフォームのデザイナークラス
    /// </summary>
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTaikai = new System.Windows.Forms.Label();
            this.cmbTaikai = new System.Windows.Forms.ComboBox();
            this.lblTiku = new System.Windows.Forms.Label();
            this.cmbLtiku = new System.Windows.Forms.ComboBox();
            this.lblTai1 = new System.Windows.Forms.Label();
            this.cmbRtiku = new System.Windows.Forms.ComboBox();
            this.lblGakkou = new System.Windows.Forms.Label();
            this.cmbLkoumei = new System.Windows.Forms.ComboBox();
            this.lblTai2 = new System.Windows.Forms.Label();
            this.cmbRkoumei = new System.Windows.Forms.ComboBox();
            this.grpHani = new System.Windows.Forms.GroupBox();
            this.rdiHani1 = new System.Windows.Forms.RadioButton();
            this.rdiHani2 = new System.Windows.Forms.RadioButton();
            this.rdiHani3 = new System.Windows.Forms.RadioButton();
            this.rdiHani4 = new System.Windows.Forms.RadioButton();
            this.txtHani1 = new System.Windows.Forms.TextBox();
            this.lblKara = new System.Windows.Forms.Label();
            this.txtHani2 = new System.Windows.Forms.TextBox();
            this.chkNendo = new System.Windows.Forms.CheckBox();
            this.lblSeiseki2 = new System.Windows.Forms.Label();
            this.cmbSeiseki = new System.Windows.Forms.ComboBox();
            this.lblKeitai = new System.Windows.Forms.Label();
            this.cmbKeitai = new System.Windows.Forms.ComboBox();
            this.grpTokuten = new System.Windows.Forms.GroupBox();
            this.rdiTokuten1 = new System.Windows.Forms.RadioButton();
            this.rdiTokuten2 = new System.Windows.Forms.RadioButton();
            this.rdiTokuten3 = new System.Windows.Forms.RadioButton();
            this.rdiTokuten4 = new System.Windows.Forms.RadioButton();
            this.rdiTokuten5 = new System.Windows.Forms.RadioButton();
            this.numTensa = new System.Windows.Forms.NumericUpDown();
            this.lblGyakuten = new System.Windows.Forms.Label();
            this.cmbGyakuten = new System.Windows.Forms.ComboBox();
            this.chkGy = new System.Windows.Forms.CheckBox();
            this.chkInn = new System.Windows.Forms.CheckBox();
            this.numInn = new System.Windows.Forms.NumericUpDown();
            this.lblInn = new System.Windows.Forms.Label();
            this.numTokuten = new System.Windows.Forms.NumericUpDown();
            this.lblTokuten = new System.Windows.Forms.Label();
            this.lblWin = new System.Windows.Forms.Label();
            this.numWin = new System.Windows.Forms.NumericUpDown();
            this.lblVic = new System.Windows.Forms.Label();
            this.numVic = new System.Windows.Forms.NumericUpDown();
            this.lblEnt = new System.Windows.Forms.Label();
            this.numEnt = new System.Windows.Forms.NumericUpDown();
            this.lblKoumei = new System.Windows.Forms.Label();
            this.txtKoumei = new System.Windows.Forms.TextBox();
            this.chkLast = new System.Windows.Forms.CheckBox();
            this.btnKensaku = new System.Windows.Forms.Button();
            this.btnTikubetu = new System.Windows.Forms.Button();
            this.btnGakkoubetu = new System.Windows.Forms.Button();
            this.btnHoshitori = new System.Windows.Forms.Button();
            this.btnDaihyo = new System.Windows.Forms.Button();
            this.btnAtoippo = new System.Windows.Forms.Button();
            this.btnBokou = new System.Windows.Forms.Button();
            this.btnInfo = new System.Windows.Forms.Button();
            this.btnMiti = new System.Windows.Forms.Button();
            this.btnPdf = new System.Windows.Forms.Button();
            this.CmbExit = new System.Windows.Forms.Button();
            this.lblSeiseki = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.txtInfo = new System.Windows.Forms.TextBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.grpHani.SuspendLayout();
            this.grpTokuten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTensa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTokuten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTaikai
            // 
            this.lblTaikai.Location = new System.Drawing.Point(12, 15);
            this.lblTaikai.Name = "lblTaikai";
            this.lblTaikai.TabIndex = 0;
            this.lblTaikai.AutoSize = true;
            this.lblTaikai.Text = "大会";
            // 
            // cmbTaikai
            // 
            this.cmbTaikai.Items.AddRange(new object[] {
            "選抜",
            "選手権",
            "地方大会",
            "春季地区大会",
            "秋季地区大会",
            "明治神宮大会",
            "国体",
            "全大会",
            "春季都道府県大会",
            "秋季都道府県大会"});
            this.cmbTaikai.Location = new System.Drawing.Point(50, 12);
            this.cmbTaikai.Name = "cmbTaikai";
            this.cmbTaikai.Size = new System.Drawing.Size(150, 20);
            this.cmbTaikai.TabIndex = 1;
            this.cmbTaikai.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaikai.FormattingEnabled = true;
            this.cmbTaikai.SelectedIndexChanged += new System.EventHandler(this.cmbTaikai_SelectedIndexChanged);
            // 
            // lblTiku
            // 
            this.lblTiku.Location = new System.Drawing.Point(220, 15);
            this.lblTiku.Name = "lblTiku";
            this.lblTiku.TabIndex = 2;
            this.lblTiku.AutoSize = true;
            this.lblTiku.Text = "地区";
            // 
            // cmbLtiku
            // 
            this.cmbLtiku.Location = new System.Drawing.Point(258, 12);
            this.cmbLtiku.Name = "cmbLtiku";
            this.cmbLtiku.Size = new System.Drawing.Size(110, 20);
            this.cmbLtiku.TabIndex = 3;
            this.cmbLtiku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLtiku.FormattingEnabled = true;
            this.cmbLtiku.SelectedIndexChanged += new System.EventHandler(this.cmbLtiku_SelectedIndexChanged);
            // 
            // lblTai1
            // 
            this.lblTai1.Location = new System.Drawing.Point(372, 15);
            this.lblTai1.Name = "lblTai1";
            this.lblTai1.TabIndex = 4;
            this.lblTai1.AutoSize = true;
            this.lblTai1.Text = "対";
            // 
            // cmbRtiku
            // 
            this.cmbRtiku.Location = new System.Drawing.Point(392, 12);
            this.cmbRtiku.Name = "cmbRtiku";
            this.cmbRtiku.Size = new System.Drawing.Size(110, 20);
            this.cmbRtiku.TabIndex = 5;
            this.cmbRtiku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRtiku.FormattingEnabled = true;
            this.cmbRtiku.SelectedIndexChanged += new System.EventHandler(this.cmbRtiku_SelectedIndexChanged);
            // 
            // lblGakkou
            // 
            this.lblGakkou.Location = new System.Drawing.Point(525, 15);
            this.lblGakkou.Name = "lblGakkou";
            this.lblGakkou.TabIndex = 6;
            this.lblGakkou.AutoSize = true;
            this.lblGakkou.Text = "学校";
            // 
            // cmbLkoumei
            // 
            this.cmbLkoumei.Location = new System.Drawing.Point(563, 12);
            this.cmbLkoumei.Name = "cmbLkoumei";
            this.cmbLkoumei.Size = new System.Drawing.Size(150, 20);
            this.cmbLkoumei.TabIndex = 7;
            this.cmbLkoumei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLkoumei.FormattingEnabled = true;
            this.cmbLkoumei.SelectedIndexChanged += new System.EventHandler(this.cmbLkoumei_SelectedIndexChanged);
            // 
            // lblTai2
            // 
            this.lblTai2.Location = new System.Drawing.Point(717, 15);
            this.lblTai2.Name = "lblTai2";
            this.lblTai2.TabIndex = 8;
            this.lblTai2.AutoSize = true;
            this.lblTai2.Text = "対";
            // 
            // cmbRkoumei
            // 
            this.cmbRkoumei.Location = new System.Drawing.Point(737, 12);
            this.cmbRkoumei.Name = "cmbRkoumei";
            this.cmbRkoumei.Size = new System.Drawing.Size(150, 20);
            this.cmbRkoumei.TabIndex = 9;
            this.cmbRkoumei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRkoumei.FormattingEnabled = true;
            // 
            // grpHani
            // 
            this.grpHani.Controls.Add(this.rdiHani1);
            this.grpHani.Controls.Add(this.rdiHani2);
            this.grpHani.Controls.Add(this.rdiHani3);
            this.grpHani.Controls.Add(this.rdiHani4);
            this.grpHani.Controls.Add(this.txtHani1);
            this.grpHani.Controls.Add(this.lblKara);
            this.grpHani.Controls.Add(this.txtHani2);
            this.grpHani.Location = new System.Drawing.Point(12, 40);
            this.grpHani.Name = "grpHani";
            this.grpHani.Size = new System.Drawing.Size(420, 48);
            this.grpHani.TabIndex = 10;
            this.grpHani.TabStop = false;
            this.grpHani.Text = "範囲 (大会回数・年度)";
            // 
            // rdiHani1
            // 
            this.rdiHani1.Location = new System.Drawing.Point(10, 20);
            this.rdiHani1.Name = "rdiHani1";
            this.rdiHani1.Size = new System.Drawing.Size(45, 16);
            this.rdiHani1.TabIndex = 11;
            this.rdiHani1.Checked = true;
            this.rdiHani1.Text = "全て";
            this.rdiHani1.UseVisualStyleBackColor = true;
            // 
            // rdiHani2
            // 
            this.rdiHani2.Location = new System.Drawing.Point(60, 20);
            this.rdiHani2.Name = "rdiHani2";
            this.rdiHani2.Size = new System.Drawing.Size(75, 16);
            this.rdiHani2.TabIndex = 12;
            this.rdiHani2.Text = "指定のみ";
            this.rdiHani2.UseVisualStyleBackColor = true;
            // 
            // rdiHani3
            // 
            this.rdiHani3.Location = new System.Drawing.Point(140, 20);
            this.rdiHani3.Name = "rdiHani3";
            this.rdiHani3.Size = new System.Drawing.Size(50, 16);
            this.rdiHani3.TabIndex = 13;
            this.rdiHani3.Text = "以降";
            this.rdiHani3.UseVisualStyleBackColor = true;
            // 
            // rdiHani4
            // 
            this.rdiHani4.Location = new System.Drawing.Point(195, 20);
            this.rdiHani4.Name = "rdiHani4";
            this.rdiHani4.Size = new System.Drawing.Size(80, 16);
            this.rdiHani4.TabIndex = 14;
            this.rdiHani4.Text = "指定範囲";
            this.rdiHani4.UseVisualStyleBackColor = true;
            // 
            // txtHani1
            // 
            this.txtHani1.Location = new System.Drawing.Point(280, 18);
            this.txtHani1.Name = "txtHani1";
            this.txtHani1.Size = new System.Drawing.Size(55, 19);
            this.txtHani1.TabIndex = 15;
            // 
            // lblKara
            // 
            this.lblKara.Location = new System.Drawing.Point(338, 21);
            this.lblKara.Name = "lblKara";
            this.lblKara.TabIndex = 16;
            this.lblKara.AutoSize = true;
            this.lblKara.Text = "～";
            // 
            // txtHani2
            // 
            this.txtHani2.Location = new System.Drawing.Point(356, 18);
            this.txtHani2.Name = "txtHani2";
            this.txtHani2.Size = new System.Drawing.Size(55, 19);
            this.txtHani2.TabIndex = 17;
            // 
            // chkNendo
            // 
            this.chkNendo.Location = new System.Drawing.Point(442, 60);
            this.chkNendo.Name = "chkNendo";
            this.chkNendo.Size = new System.Drawing.Size(100, 16);
            this.chkNendo.TabIndex = 18;
            this.chkNendo.Text = "年度で集計";
            this.chkNendo.UseVisualStyleBackColor = true;
            // 
            // lblSeiseki2
            // 
            this.lblSeiseki2.Location = new System.Drawing.Point(560, 61);
            this.lblSeiseki2.Name = "lblSeiseki2";
            this.lblSeiseki2.TabIndex = 19;
            this.lblSeiseki2.AutoSize = true;
            this.lblSeiseki2.Text = "回戦";
            // 
            // cmbSeiseki
            // 
            this.cmbSeiseki.Items.AddRange(new object[] {
            "全て",
            "準々決勝以上",
            "準決勝以上",
            "決勝"});
            this.cmbSeiseki.Location = new System.Drawing.Point(598, 58);
            this.cmbSeiseki.Name = "cmbSeiseki";
            this.cmbSeiseki.Size = new System.Drawing.Size(110, 20);
            this.cmbSeiseki.TabIndex = 20;
            this.cmbSeiseki.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSeiseki.FormattingEnabled = true;
            // 
            // lblKeitai
            // 
            this.lblKeitai.Location = new System.Drawing.Point(720, 61);
            this.lblKeitai.Name = "lblKeitai";
            this.lblKeitai.TabIndex = 21;
            this.lblKeitai.AutoSize = true;
            this.lblKeitai.Text = "試合形態";
            // 
            // cmbKeitai
            // 
            this.cmbKeitai.Items.AddRange(new object[] {
            "全て",
            "ｺｰﾙﾄﾞｹﾞｰﾑ,延長",
            "引き分け再試合",
            "試合ｽﾄｯﾌﾟ",
            "不戦勝",
            "ｺｰﾙﾄﾞｹﾞｰﾑ",
            "没収試合"});
            this.cmbKeitai.Location = new System.Drawing.Point(780, 58);
            this.cmbKeitai.Name = "cmbKeitai";
            this.cmbKeitai.Size = new System.Drawing.Size(150, 20);
            this.cmbKeitai.TabIndex = 22;
            this.cmbKeitai.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKeitai.FormattingEnabled = true;
            // 
            // grpTokuten
            // 
            this.grpTokuten.Controls.Add(this.rdiTokuten1);
            this.grpTokuten.Controls.Add(this.rdiTokuten2);
            this.grpTokuten.Controls.Add(this.rdiTokuten3);
            this.grpTokuten.Controls.Add(this.rdiTokuten4);
            this.grpTokuten.Controls.Add(this.rdiTokuten5);
            this.grpTokuten.Controls.Add(this.numTensa);
            this.grpTokuten.Location = new System.Drawing.Point(12, 92);
            this.grpTokuten.Name = "grpTokuten";
            this.grpTokuten.Size = new System.Drawing.Size(420, 48);
            this.grpTokuten.TabIndex = 23;
            this.grpTokuten.TabStop = false;
            this.grpTokuten.Text = "得点";
            // 
            // rdiTokuten1
            // 
            this.rdiTokuten1.Location = new System.Drawing.Point(10, 20);
            this.rdiTokuten1.Name = "rdiTokuten1";
            this.rdiTokuten1.Size = new System.Drawing.Size(45, 16);
            this.rdiTokuten1.TabIndex = 24;
            this.rdiTokuten1.Checked = true;
            this.rdiTokuten1.Text = "全て";
            this.rdiTokuten1.UseVisualStyleBackColor = true;
            // 
            // rdiTokuten2
            // 
            this.rdiTokuten2.Location = new System.Drawing.Point(60, 20);
            this.rdiTokuten2.Name = "rdiTokuten2";
            this.rdiTokuten2.Size = new System.Drawing.Size(50, 16);
            this.rdiTokuten2.TabIndex = 25;
            this.rdiTokuten2.Text = "完封";
            this.rdiTokuten2.UseVisualStyleBackColor = true;
            // 
            // rdiTokuten3
            // 
            this.rdiTokuten3.Location = new System.Drawing.Point(115, 20);
            this.rdiTokuten3.Name = "rdiTokuten3";
            this.rdiTokuten3.Size = new System.Drawing.Size(75, 16);
            this.rdiTokuten3.TabIndex = 26;
            this.rdiTokuten3.Text = "二桁得点";
            this.rdiTokuten3.UseVisualStyleBackColor = true;
            // 
            // rdiTokuten4
            // 
            this.rdiTokuten4.Location = new System.Drawing.Point(195, 20);
            this.rdiTokuten4.Name = "rdiTokuten4";
            this.rdiTokuten4.Size = new System.Drawing.Size(50, 16);
            this.rdiTokuten4.TabIndex = 27;
            this.rdiTokuten4.Text = "点差";
            this.rdiTokuten4.UseVisualStyleBackColor = true;
            // 
            // rdiTokuten5
            // 
            this.rdiTokuten5.Location = new System.Drawing.Point(250, 20);
            this.rdiTokuten5.Name = "rdiTokuten5";
            this.rdiTokuten5.Size = new System.Drawing.Size(80, 16);
            this.rdiTokuten5.TabIndex = 28;
            this.rdiTokuten5.Text = "点差以上";
            this.rdiTokuten5.UseVisualStyleBackColor = true;
            // 
            // numTensa
            // 
            this.numTensa.Location = new System.Drawing.Point(335, 18);
            this.numTensa.Name = "numTensa";
            this.numTensa.Size = new System.Drawing.Size(45, 19);
            this.numTensa.TabIndex = 29;
            this.numTensa.Maximum = new decimal(new int[] {99, 0, 0, 0});
            // 
            // lblGyakuten
            // 
            this.lblGyakuten.Location = new System.Drawing.Point(442, 113);
            this.lblGyakuten.Name = "lblGyakuten";
            this.lblGyakuten.TabIndex = 30;
            this.lblGyakuten.AutoSize = true;
            this.lblGyakuten.Text = "勝敗";
            // 
            // cmbGyakuten
            // 
            this.cmbGyakuten.Items.AddRange(new object[] {
            "全て",
            "先攻の勝ち",
            "後攻の勝ち"});
            this.cmbGyakuten.Location = new System.Drawing.Point(480, 110);
            this.cmbGyakuten.Name = "cmbGyakuten";
            this.cmbGyakuten.Size = new System.Drawing.Size(100, 20);
            this.cmbGyakuten.TabIndex = 31;
            this.cmbGyakuten.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGyakuten.FormattingEnabled = true;
            // 
            // chkGy
            // 
            this.chkGy.Location = new System.Drawing.Point(590, 112);
            this.chkGy.Name = "chkGy";
            this.chkGy.Size = new System.Drawing.Size(55, 16);
            this.chkGy.TabIndex = 32;
            this.chkGy.Text = "逆転";
            this.chkGy.UseVisualStyleBackColor = true;
            // 
            // chkInn
            // 
            this.chkInn.Location = new System.Drawing.Point(650, 112);
            this.chkInn.Name = "chkInn";
            this.chkInn.Size = new System.Drawing.Size(75, 16);
            this.chkInn.TabIndex = 33;
            this.chkInn.Text = "イニング";
            this.chkInn.UseVisualStyleBackColor = true;
            // 
            // numInn
            // 
            this.numInn.Location = new System.Drawing.Point(730, 110);
            this.numInn.Name = "numInn";
            this.numInn.Size = new System.Drawing.Size(45, 19);
            this.numInn.TabIndex = 34;
            this.numInn.Maximum = new decimal(new int[] {25, 0, 0, 0});
            this.numInn.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.numInn.Value = new decimal(new int[] {1, 0, 0, 0});
            // 
            // lblInn
            // 
            this.lblInn.Location = new System.Drawing.Point(778, 113);
            this.lblInn.Name = "lblInn";
            this.lblInn.TabIndex = 35;
            this.lblInn.AutoSize = true;
            this.lblInn.Text = "回に";
            // 
            // numTokuten
            // 
            this.numTokuten.Location = new System.Drawing.Point(810, 110);
            this.numTokuten.Name = "numTokuten";
            this.numTokuten.Size = new System.Drawing.Size(45, 19);
            this.numTokuten.TabIndex = 36;
            this.numTokuten.Maximum = new decimal(new int[] {35, 0, 0, 0});
            // 
            // lblTokuten
            // 
            this.lblTokuten.Location = new System.Drawing.Point(858, 113);
            this.lblTokuten.Name = "lblTokuten";
            this.lblTokuten.TabIndex = 37;
            this.lblTokuten.AutoSize = true;
            this.lblTokuten.Text = "点";
            // 
            // lblWin
            // 
            this.lblWin.Location = new System.Drawing.Point(12, 155);
            this.lblWin.Name = "lblWin";
            this.lblWin.TabIndex = 38;
            this.lblWin.AutoSize = true;
            this.lblWin.Text = "勝利数";
            // 
            // numWin
            // 
            this.numWin.Location = new System.Drawing.Point(60, 152);
            this.numWin.Name = "numWin";
            this.numWin.Size = new System.Drawing.Size(45, 19);
            this.numWin.TabIndex = 39;
            this.numWin.Maximum = new decimal(new int[] {999, 0, 0, 0});
            // 
            // lblVic
            // 
            this.lblVic.Location = new System.Drawing.Point(115, 155);
            this.lblVic.Name = "lblVic";
            this.lblVic.TabIndex = 40;
            this.lblVic.AutoSize = true;
            this.lblVic.Text = "優勝回数";
            // 
            // numVic
            // 
            this.numVic.Location = new System.Drawing.Point(175, 152);
            this.numVic.Name = "numVic";
            this.numVic.Size = new System.Drawing.Size(45, 19);
            this.numVic.TabIndex = 41;
            this.numVic.Maximum = new decimal(new int[] {999, 0, 0, 0});
            // 
            // lblEnt
            // 
            this.lblEnt.Location = new System.Drawing.Point(230, 155);
            this.lblEnt.Name = "lblEnt";
            this.lblEnt.TabIndex = 42;
            this.lblEnt.AutoSize = true;
            this.lblEnt.Text = "出場回数";
            // 
            // numEnt
            // 
            this.numEnt.Location = new System.Drawing.Point(290, 152);
            this.numEnt.Name = "numEnt";
            this.numEnt.Size = new System.Drawing.Size(45, 19);
            this.numEnt.TabIndex = 43;
            this.numEnt.Maximum = new decimal(new int[] {999, 0, 0, 0});
            // 
            // lblKoumei
            // 
            this.lblKoumei.Location = new System.Drawing.Point(350, 155);
            this.lblKoumei.Name = "lblKoumei";
            this.lblKoumei.TabIndex = 44;
            this.lblKoumei.AutoSize = true;
            this.lblKoumei.Text = "校名 (*可)";
            // 
            // txtKoumei
            // 
            this.txtKoumei.Location = new System.Drawing.Point(420, 152);
            this.txtKoumei.Name = "txtKoumei";
            this.txtKoumei.Size = new System.Drawing.Size(150, 19);
            this.txtKoumei.TabIndex = 45;
            // 
            // chkLast
            // 
            this.chkLast.Location = new System.Drawing.Point(590, 154);
            this.chkLast.Name = "chkLast";
            this.chkLast.Size = new System.Drawing.Size(180, 16);
            this.chkLast.TabIndex = 46;
            this.chkLast.Text = "各大会の最終試合のみ";
            this.chkLast.UseVisualStyleBackColor = true;
            // 
            // btnKensaku
            // 
            this.btnKensaku.Location = new System.Drawing.Point(12, 184);
            this.btnKensaku.Name = "btnKensaku";
            this.btnKensaku.Size = new System.Drawing.Size(85, 30);
            this.btnKensaku.TabIndex = 47;
            this.btnKensaku.Text = "検索";
            this.btnKensaku.UseVisualStyleBackColor = true;
            this.btnKensaku.Click += new System.EventHandler(this.btnKensaku_Click);
            // 
            // btnTikubetu
            // 
            this.btnTikubetu.Location = new System.Drawing.Point(101, 184);
            this.btnTikubetu.Name = "btnTikubetu";
            this.btnTikubetu.Size = new System.Drawing.Size(85, 30);
            this.btnTikubetu.TabIndex = 48;
            this.btnTikubetu.Text = "地区別通算";
            this.btnTikubetu.UseVisualStyleBackColor = true;
            this.btnTikubetu.Click += new System.EventHandler(this.btnTikubetu_Click);
            // 
            // btnGakkoubetu
            // 
            this.btnGakkoubetu.Location = new System.Drawing.Point(190, 184);
            this.btnGakkoubetu.Name = "btnGakkoubetu";
            this.btnGakkoubetu.Size = new System.Drawing.Size(85, 30);
            this.btnGakkoubetu.TabIndex = 49;
            this.btnGakkoubetu.Text = "学校別通算";
            this.btnGakkoubetu.UseVisualStyleBackColor = true;
            this.btnGakkoubetu.Click += new System.EventHandler(this.btnGakkoubetu_Click);
            // 
            // btnHoshitori
            // 
            this.btnHoshitori.Location = new System.Drawing.Point(279, 184);
            this.btnHoshitori.Name = "btnHoshitori";
            this.btnHoshitori.Size = new System.Drawing.Size(85, 30);
            this.btnHoshitori.TabIndex = 50;
            this.btnHoshitori.Text = "星取表";
            this.btnHoshitori.UseVisualStyleBackColor = true;
            this.btnHoshitori.Click += new System.EventHandler(this.btnHoshitori_Click);
            // 
            // btnDaihyo
            // 
            this.btnDaihyo.Location = new System.Drawing.Point(368, 184);
            this.btnDaihyo.Name = "btnDaihyo";
            this.btnDaihyo.Size = new System.Drawing.Size(85, 30);
            this.btnDaihyo.TabIndex = 51;
            this.btnDaihyo.Text = "代表校";
            this.btnDaihyo.UseVisualStyleBackColor = true;
            this.btnDaihyo.Click += new System.EventHandler(this.btnDaihyo_Click);
            // 
            // btnAtoippo
            // 
            this.btnAtoippo.Location = new System.Drawing.Point(457, 184);
            this.btnAtoippo.Name = "btnAtoippo";
            this.btnAtoippo.Size = new System.Drawing.Size(85, 30);
            this.btnAtoippo.TabIndex = 52;
            this.btnAtoippo.Text = "あと一歩";
            this.btnAtoippo.UseVisualStyleBackColor = true;
            this.btnAtoippo.Click += new System.EventHandler(this.btnAtoippo_Click);
            // 
            // btnBokou
            // 
            this.btnBokou.Location = new System.Drawing.Point(546, 184);
            this.btnBokou.Name = "btnBokou";
            this.btnBokou.Size = new System.Drawing.Size(85, 30);
            this.btnBokou.TabIndex = 53;
            this.btnBokou.Text = "母校検索";
            this.btnBokou.UseVisualStyleBackColor = true;
            this.btnBokou.Click += new System.EventHandler(this.btnBokou_Click);
            // 
            // btnInfo
            // 
            this.btnInfo.Location = new System.Drawing.Point(635, 184);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(85, 30);
            this.btnInfo.TabIndex = 54;
            this.btnInfo.Text = "学校情報";
            this.btnInfo.UseVisualStyleBackColor = true;
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // btnMiti
            // 
            this.btnMiti.Location = new System.Drawing.Point(724, 184);
            this.btnMiti.Name = "btnMiti";
            this.btnMiti.Size = new System.Drawing.Size(85, 30);
            this.btnMiti.TabIndex = 55;
            this.btnMiti.Text = "甲子園への道";
            this.btnMiti.UseVisualStyleBackColor = true;
            this.btnMiti.Click += new System.EventHandler(this.btnMiti_Click);
            // 
            // btnPdf
            // 
            this.btnPdf.Location = new System.Drawing.Point(813, 184);
            this.btnPdf.Name = "btnPdf";
            this.btnPdf.Size = new System.Drawing.Size(85, 30);
            this.btnPdf.TabIndex = 56;
            this.btnPdf.Text = "PDF出力";
            this.btnPdf.UseVisualStyleBackColor = true;
            this.btnPdf.Click += new System.EventHandler(this.btnPdf_Click);
            // 
            // CmbExit
            // 
            this.CmbExit.Location = new System.Drawing.Point(902, 184);
            this.CmbExit.Name = "CmbExit";
            this.CmbExit.Size = new System.Drawing.Size(85, 30);
            this.CmbExit.TabIndex = 57;
            this.CmbExit.Text = "閉じる";
            this.CmbExit.UseVisualStyleBackColor = true;
            this.CmbExit.Click += new System.EventHandler(this.CmbExit_Click);
            // 
            // lblSeiseki
            // 
            this.lblSeiseki.Location = new System.Drawing.Point(12, 222);
            this.lblSeiseki.Name = "lblSeiseki";
            this.lblSeiseki.Size = new System.Drawing.Size(400, 16);
            this.lblSeiseki.TabIndex = 58;
            // 
            // Grid1
            // 
            this.Grid1.Location = new System.Drawing.Point(12, 242);
            this.Grid1.Name = "Grid1";
            this.Grid1.Size = new System.Drawing.Size(976, 330);
            this.Grid1.TabIndex = 59;
            this.Grid1.AllowUserToResizeRows = false;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.Height = 21;
            this.Grid1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid1_CellDoubleClick);
            // 
            // txtInfo
            // 
            this.txtInfo.Location = new System.Drawing.Point(12, 580);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Size = new System.Drawing.Size(976, 98);
            this.txtInfo.TabIndex = 60;
            this.txtInfo.Multiline = true;
            this.txtInfo.ReadOnly = true;
            this.txtInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "pdf";
            this.saveFileDialog1.Filter = "PDFファイル|*.pdf";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 690);
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.lblSeiseki);
            this.Controls.Add(this.CmbExit);
            this.Controls.Add(this.btnPdf);
            this.Controls.Add(this.btnMiti);
            this.Controls.Add(this.btnInfo);
            this.Controls.Add(this.btnBokou);
            this.Controls.Add(this.btnAtoippo);
            this.Controls.Add(this.btnDaihyo);
            this.Controls.Add(this.btnHoshitori);
            this.Controls.Add(this.btnGakkoubetu);
            this.Controls.Add(this.btnTikubetu);
            this.Controls.Add(this.btnKensaku);
            this.Controls.Add(this.chkLast);
            this.Controls.Add(this.txtKoumei);
            this.Controls.Add(this.lblKoumei);
            this.Controls.Add(this.numEnt);
            this.Controls.Add(this.lblEnt);
            this.Controls.Add(this.numVic);
            this.Controls.Add(this.lblVic);
            this.Controls.Add(this.numWin);
            this.Controls.Add(this.lblWin);
            this.Controls.Add(this.lblTokuten);
            this.Controls.Add(this.numTokuten);
            this.Controls.Add(this.lblInn);
            this.Controls.Add(this.numInn);
            this.Controls.Add(this.chkInn);
            this.Controls.Add(this.chkGy);
            this.Controls.Add(this.cmbGyakuten);
            this.Controls.Add(this.lblGyakuten);
            this.Controls.Add(this.grpTokuten);
            this.Controls.Add(this.cmbKeitai);
            this.Controls.Add(this.lblKeitai);
            this.Controls.Add(this.cmbSeiseki);
            this.Controls.Add(this.lblSeiseki2);
            this.Controls.Add(this.chkNendo);
            this.Controls.Add(this.grpHani);
            this.Controls.Add(this.cmbRkoumei);
            this.Controls.Add(this.lblTai2);
            this.Controls.Add(this.cmbLkoumei);
            this.Controls.Add(this.lblGakkou);
            this.Controls.Add(this.cmbRtiku);
            this.Controls.Add(this.lblTai1);
            this.Controls.Add(this.cmbLtiku);
            this.Controls.Add(this.lblTiku);
            this.Controls.Add(this.cmbTaikai);
            this.Controls.Add(this.lblTaikai);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "高校野球データベース";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.grpHani.ResumeLayout(false);
            this.grpHani.PerformLayout();
            this.grpTokuten.ResumeLayout(false);
            this.grpTokuten.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTensa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTokuten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblTaikai;
        private System.Windows.Forms.ComboBox cmbTaikai;
        private System.Windows.Forms.Label lblTiku;
        private System.Windows.Forms.ComboBox cmbLtiku;
        private System.Windows.Forms.Label lblTai1;
        private System.Windows.Forms.ComboBox cmbRtiku;
        private System.Windows.Forms.Label lblGakkou;
        private System.Windows.Forms.ComboBox cmbLkoumei;
        private System.Windows.Forms.Label lblTai2;
        private System.Windows.Forms.ComboBox cmbRkoumei;
        private System.Windows.Forms.GroupBox grpHani;
        private System.Windows.Forms.RadioButton rdiHani1;
        private System.Windows.Forms.RadioButton rdiHani2;
        private System.Windows.Forms.RadioButton rdiHani3;
        private System.Windows.Forms.RadioButton rdiHani4;
        private System.Windows.Forms.TextBox txtHani1;
        private System.Windows.Forms.Label lblKara;
        private System.Windows.Forms.TextBox txtHani2;
        private System.Windows.Forms.CheckBox chkNendo;
        private System.Windows.Forms.Label lblSeiseki2;
        private System.Windows.Forms.ComboBox cmbSeiseki;
        private System.Windows.Forms.Label lblKeitai;
        private System.Windows.Forms.ComboBox cmbKeitai;
        private System.Windows.Forms.GroupBox grpTokuten;
        private System.Windows.Forms.RadioButton rdiTokuten1;
        private System.Windows.Forms.RadioButton rdiTokuten2;
        private System.Windows.Forms.RadioButton rdiTokuten3;
        private System.Windows.Forms.RadioButton rdiTokuten4;
        private System.Windows.Forms.RadioButton rdiTokuten5;
        private System.Windows.Forms.NumericUpDown numTensa;
        private System.Windows.Forms.Label lblGyakuten;
        private System.Windows.Forms.ComboBox cmbGyakuten;
        private System.Windows.Forms.CheckBox chkGy;
        private System.Windows.Forms.CheckBox chkInn;
        private System.Windows.Forms.NumericUpDown numInn;
        private System.Windows.Forms.Label lblInn;
        private System.Windows.Forms.NumericUpDown numTokuten;
        private System.Windows.Forms.Label lblTokuten;
        private System.Windows.Forms.Label lblWin;
        private System.Windows.Forms.NumericUpDown numWin;
        private System.Windows.Forms.Label lblVic;
        private System.Windows.Forms.NumericUpDown numVic;
        private System.Windows.Forms.Label lblEnt;
        private System.Windows.Forms.NumericUpDown numEnt;
        private System.Windows.Forms.Label lblKoumei;
        private System.Windows.Forms.TextBox txtKoumei;
        private System.Windows.Forms.CheckBox chkLast;
        private System.Windows.Forms.Button btnKensaku;
        private System.Windows.Forms.Button btnTikubetu;
        private System.Windows.Forms.Button btnGakkoubetu;
        private System.Windows.Forms.Button btnHoshitori;
        private System.Windows.Forms.Button btnDaihyo;
        private System.Windows.Forms.Button btnAtoippo;
        private System.Windows.Forms.Button btnBokou;
        private System.Windows.Forms.Button btnInfo;
        private System.Windows.Forms.Button btnMiti;
        private System.Windows.Forms.Button btnPdf;
        private System.Windows.Forms.Button CmbExit;
        private System.Windows.Forms.Label lblSeiseki;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.TextBox txtInfo;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
