using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;

namespace LanvaLix
{
    partial class SyncForm : Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SyncForm));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.BackBtn = new System.Windows.Forms.Button();
            this.SyncBtn = new System.Windows.Forms.Button();
            this.SyncStatusLbl = new System.Windows.Forms.Label();
            this.SyncCheck = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(440, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "Synchronisieren";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.Font = new System.Drawing.Font("Calibri", 12F);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(169, 94);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(668, 165);
            this.label2.TabIndex = 1;
            this.label2.Text = resources.GetString("label2.Text");
            // 
            // BackBtn
            // 
            this.BackBtn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BackBtn.BackColor = System.Drawing.Color.Transparent;
            this.BackBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BackBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.BackBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.BackBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BackBtn.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold);
            this.BackBtn.ForeColor = System.Drawing.Color.Firebrick;
            this.BackBtn.Location = new System.Drawing.Point(594, 348);
            this.BackBtn.Margin = new System.Windows.Forms.Padding(0);
            this.BackBtn.Name = "BackBtn";
            this.BackBtn.Size = new System.Drawing.Size(171, 39);
            this.BackBtn.TabIndex = 10;
            this.BackBtn.Text = "zurück";
            this.BackBtn.UseVisualStyleBackColor = false;
            this.BackBtn.Click += new System.EventHandler(this.BackBtn_Click);
            // 
            // SyncBtn
            // 
            this.SyncBtn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.SyncBtn.BackColor = System.Drawing.Color.Transparent;
            this.SyncBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.SyncBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.SyncBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.SyncBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SyncBtn.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold);
            this.SyncBtn.ForeColor = System.Drawing.Color.Firebrick;
            this.SyncBtn.Location = new System.Drawing.Point(224, 348);
            this.SyncBtn.Margin = new System.Windows.Forms.Padding(0);
            this.SyncBtn.Name = "SyncBtn";
            this.SyncBtn.Size = new System.Drawing.Size(211, 39);
            this.SyncBtn.TabIndex = 9;
            this.SyncBtn.Text = "Jetzt synchronisieren";
            this.SyncBtn.UseVisualStyleBackColor = false;
            this.SyncBtn.Click += new System.EventHandler(this.SyncBtn_Click);
            // 
            // SyncStatusLbl
            // 
            this.SyncStatusLbl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.SyncStatusLbl.AutoSize = true;
            this.SyncStatusLbl.Font = new System.Drawing.Font("Calibri", 12F);
            this.SyncStatusLbl.ForeColor = System.Drawing.Color.White;
            this.SyncStatusLbl.Location = new System.Drawing.Point(316, 268);
            this.SyncStatusLbl.Name = "SyncStatusLbl";
            this.SyncStatusLbl.Size = new System.Drawing.Size(170, 19);
            this.SyncStatusLbl.TabIndex = 11;
            this.SyncStatusLbl.Text = "Letzte Synchronisierung: ";
            // 
            // SyncCheck
            // 
            this.SyncCheck.AutoSize = true;
            this.SyncCheck.Font = new System.Drawing.Font("Wingdings", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.SyncCheck.ForeColor = System.Drawing.Color.White;
            this.SyncCheck.Location = new System.Drawing.Point(656, 264);
            this.SyncCheck.Name = "SyncCheck";
            this.SyncCheck.Size = new System.Drawing.Size(41, 36);
            this.SyncCheck.TabIndex = 12;
            this.SyncCheck.Text = "\uF0FC";
            // 
            // SyncForm
            // 
            this.AcceptButton = this.SyncBtn;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.DarkOrange;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.BackBtn;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(1020, 700);
            this.ControlBox = false;
            this.Controls.Add(this.SyncCheck);
            this.Controls.Add(this.SyncStatusLbl);
            this.Controls.Add(this.BackBtn);
            this.Controls.Add(this.SyncBtn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SyncForm";
            this.Opacity = 0.9D;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Synchronisierung";
            this.Load += new System.EventHandler(this.SyncForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label label1;
        private Label label2;
        private Button BackBtn;
        private Button SyncBtn;
        private Label SyncStatusLbl;
        private Label SyncCheck;
    }
}
