using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixverio
{
    /// <summary>
    /// 試合結果フォームのデザイナークラス
    /// </summary>
    partial class SiaiForm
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
            this.CmbExit = new System.Windows.Forms.Button();
            this.lblTInn = new System.Windows.Forms.Label();
            this.lblBInn = new System.Windows.Forms.Label();
            this.lblTName = new System.Windows.Forms.Label();
            this.lblBName = new System.Windows.Forms.Label();
            this.lblBikou = new System.Windows.Forms.Label();
            this.lblTaikai = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // CmbExit
            // 
            this.CmbExit.Location = new System.Drawing.Point(368, 93);
            this.CmbExit.Margin = new System.Windows.Forms.Padding(2);
            this.CmbExit.Name = "CmbExit";
            this.CmbExit.Size = new System.Drawing.Size(75, 40);
            this.CmbExit.TabIndex = 0;
            this.CmbExit.Text = "閉じる";
            this.CmbExit.UseVisualStyleBackColor = true;
            this.CmbExit.Click += new System.EventHandler(this.CmbExit_Click);
            // 
            // lblTInn
            // 
            this.lblTInn.AutoSize = true;
            this.lblTInn.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTInn.Location = new System.Drawing.Point(137, 30);
            this.lblTInn.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTInn.Name = "lblTInn";
            this.lblTInn.Size = new System.Drawing.Size(225, 12);
            this.lblTInn.TabIndex = 1;
            this.lblTInn.Text = "０００ ０００ ０００ ０００ ０００ ０００ ０００ ０００";
            // 
            // lblBInn
            // 
            this.lblBInn.AutoSize = true;
            this.lblBInn.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBInn.Location = new System.Drawing.Point(137, 49);
            this.lblBInn.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblBInn.Name = "lblBInn";
            this.lblBInn.Size = new System.Drawing.Size(225, 12);
            this.lblBInn.TabIndex = 2;
            this.lblBInn.Text = "０００ ０００ ０００ ０００ ０００ ０００ ０００ ０００";
            // 
            // lblTName
            // 
            this.lblTName.Location = new System.Drawing.Point(9, 30);
            this.lblTName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTName.Name = "lblTName";
            this.lblTName.Size = new System.Drawing.Size(120, 12);
            this.lblTName.TabIndex = 3;
            this.lblTName.Text = "あいうえお";
            this.lblTName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBName
            // 
            this.lblBName.Location = new System.Drawing.Point(9, 49);
            this.lblBName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblBName.Name = "lblBName";
            this.lblBName.Size = new System.Drawing.Size(120, 12);
            this.lblBName.TabIndex = 4;
            this.lblBName.Text = "label4";
            this.lblBName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBikou
            // 
            this.lblBikou.AutoSize = true;
            this.lblBikou.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBikou.Location = new System.Drawing.Point(253, 9);
            this.lblBikou.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblBikou.Name = "lblBikou";
            this.lblBikou.Size = new System.Drawing.Size(35, 12);
            this.lblBikou.TabIndex = 5;
            this.lblBikou.Text = "label1";
            // 
            // lblTaikai
            // 
            this.lblTaikai.AutoSize = true;
            this.lblTaikai.Location = new System.Drawing.Point(14, 8);
            this.lblTaikai.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTaikai.Name = "lblTaikai";
            this.lblTaikai.Size = new System.Drawing.Size(35, 12);
            this.lblTaikai.TabIndex = 6;
            this.lblTaikai.Text = "label1";
            // 
            // SiaiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(469, 154);
            this.Controls.Add(this.lblTaikai);
            this.Controls.Add(this.lblBikou);
            this.Controls.Add(this.lblBName);
            this.Controls.Add(this.lblTName);
            this.Controls.Add(this.lblBInn);
            this.Controls.Add(this.lblTInn);
            this.Controls.Add(this.CmbExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SiaiForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "試合結果";
            this.Load += new System.EventHandler(this.SiaiForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button CmbExit;
        private System.Windows.Forms.Label lblTName;
        private System.Windows.Forms.Label lblTaikai;
        private System.Windows.Forms.Label lblBikou;
        private System.Windows.Forms.Label lblBName;
        private System.Windows.Forms.Label lblBInn;
        private System.Windows.Forms.Label lblTInn;
    }
}
