using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace LanvaLix
{
    partial class TestInfo : UserControl
    {

        private IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestInfo));
            this.panel1 = new Panel();
            this.ViewBtn = new Button();
            this.Smiley = new PictureBox();
            this.SummaryLbl = new Label();
            this.TimestampLbl = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.Smiley)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 100);
            this.panel1.TabIndex = 0;
            // 
            // ViewBtn
            // 
            this.ViewBtn.BackColor = System.Drawing.Color.FromArgb(96, 125, 196);
            this.ViewBtn.Font = new System.Drawing.Font("Calibri", 12F);
            this.ViewBtn.ForeColor = System.Drawing.Color.White;
            this.ViewBtn.Image = ((System.Drawing.Image)(resources.GetObject("ViewBtn.Image")));
            this.ViewBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ViewBtn.Location = new System.Drawing.Point(818, 21);
            this.ViewBtn.Margin = new System.Windows.Forms.Padding(20);
            this.ViewBtn.Name = "ViewBtn";
            this.ViewBtn.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.ViewBtn.Size = new System.Drawing.Size(160, 40);
            this.ViewBtn.TabIndex = 1;
            this.ViewBtn.Text = "ansehen";
            this.ViewBtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ViewBtn.UseVisualStyleBackColor = false;
            this.ViewBtn.Click += new System.EventHandler(this.ViewBtn_Click);
            // 
            // Smiley
            // 
            this.Smiley.Location = new System.Drawing.Point(16, 12);
            this.Smiley.Margin = new System.Windows.Forms.Padding(10, 5, 20, 5);
            this.Smiley.Name = "Smiley";
            this.Smiley.Size = new System.Drawing.Size(58, 58);
            this.Smiley.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Smiley.TabIndex = 2;
            this.Smiley.TabStop = false;
            // 
            // SummaryLbl
            // 
            this.SummaryLbl.AutoSize = true;
            this.SummaryLbl.Font = new System.Drawing.Font("Calibri", 12F, FontStyle.Bold);
            this.SummaryLbl.Location = new System.Drawing.Point(98, 15);
            this.SummaryLbl.Name = "SummaryLbl";
            this.SummaryLbl.Size = new System.Drawing.Size(155, 19);
            this.SummaryLbl.TabIndex = 3;
            this.SummaryLbl.Text = "99 Fehler, 111 Punkte";
            this.SummaryLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TimestampLbl
            // 
            this.TimestampLbl.AutoSize = true;
            this.TimestampLbl.Font = new System.Drawing.Font("Calibri", 12F);
            this.TimestampLbl.Location = new System.Drawing.Point(98, 44);
            this.TimestampLbl.Name = "TimestampLbl";
            this.TimestampLbl.Size = new System.Drawing.Size(184, 19);
            this.TimestampLbl.TabIndex = 4;
            this.TimestampLbl.Text = "Donnerstag, 9.2.2017, 9:06";
            this.TimestampLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TestInfo
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.TimestampLbl);
            this.Controls.Add(this.SummaryLbl);
            this.Controls.Add(this.Smiley);
            this.Controls.Add(this.ViewBtn);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TestInfo";
            this.Size = new System.Drawing.Size(1002, 82);
            ((System.ComponentModel.ISupportInitialize)(this.Smiley)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Panel panel1;
        public System.Windows.Forms.Button ViewBtn;
        public System.Windows.Forms.PictureBox Smiley;
        public System.Windows.Forms.Label SummaryLbl;
        public System.Windows.Forms.Label TimestampLbl;

        #endregion
    }
}
