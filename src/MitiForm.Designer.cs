using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixverio
{
    /// <summary>
    /// 甲子園への道フォームのデザイナークラス
    /// </summary>
    partial class MitiForm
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
            this.Grid3 = new System.Windows.Forms.DataGridView();
            this.CmbExit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Grid3)).BeginInit();
            this.SuspendLayout();
            // 
            // Grid3
            // 
            this.Grid3.AllowUserToResizeRows = false;
            this.Grid3.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.Grid3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid3.Location = new System.Drawing.Point(16, 10);
            this.Grid3.Margin = new System.Windows.Forms.Padding(2);
            this.Grid3.Name = "Grid3";
            this.Grid3.ReadOnly = true;
            this.Grid3.RowHeadersVisible = false;
            this.Grid3.RowTemplate.Height = 24;
            this.Grid3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid3.Size = new System.Drawing.Size(668, 253);
            this.Grid3.TabIndex = 0;
            // 
            // CmbExit
            // 
            this.CmbExit.Location = new System.Drawing.Point(609, 275);
            this.CmbExit.Margin = new System.Windows.Forms.Padding(2);
            this.CmbExit.Name = "CmbExit";
            this.CmbExit.Size = new System.Drawing.Size(75, 40);
            this.CmbExit.TabIndex = 1;
            this.CmbExit.Text = "閉じる";
            this.CmbExit.UseVisualStyleBackColor = true;
            this.CmbExit.Click += new System.EventHandler(this.CmbExit_Click);
            // 
            // MitiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(695, 326);
            this.Controls.Add(this.CmbExit);
            this.Controls.Add(this.Grid3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MitiForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "甲子園への道";
            this.Load += new System.EventHandler(this.MitiForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Grid3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button CmbExit;
        private System.Windows.Forms.DataGridView Grid3;
    }
}
