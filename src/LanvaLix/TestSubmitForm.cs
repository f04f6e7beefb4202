/*
 * Shows a borderless, top-most dialog, centred on its parent, that asks whether to hand in the
 * exam. Its two red labels are public and start empty, so the caller writes the unanswered and
 * marked notes into them before showing it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvaLix
{
    public class TestSubmitForm : Form {
        private IContainer components;
        private Button SubmitNo;
        private Button SubmitYes;
        private Label Prompt;
        public Label UnAnsweredLbl;
        public Label MarkedLbl;

        public TestSubmitForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Yes submits the exam; No and Escape return Cancel through the designer settings.
        /// </summary>
        private void SubmitYes_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Yes;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.SubmitNo = new Button();
            this.SubmitYes = new Button();
            this.Prompt = new Label();
            this.UnAnsweredLbl = new Label();
            this.MarkedLbl = new Label();
            this.SuspendLayout();
            // 
            // SubmitNo
            // 
            this.SubmitNo.BackColor = Color.DarkSeaGreen;
            this.SubmitNo.DialogResult = DialogResult.Cancel;
            this.SubmitNo.FlatAppearance.BorderColor = Color.Silver;
            this.SubmitNo.FlatAppearance.BorderSize = 2;
            this.SubmitNo.FlatStyle = FlatStyle.Flat;
            this.SubmitNo.Font = new Font("Calibri", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.SubmitNo.Location = new Point(281, 141);
            this.SubmitNo.Name = "SubmitNo";
            this.SubmitNo.Size = new Size(92, 42);
            this.SubmitNo.TabIndex = 2;
            this.SubmitNo.Text = "Nein";
            this.SubmitNo.UseVisualStyleBackColor = false;
            // 
            // SubmitYes
            // 
            this.SubmitYes.BackColor = Color.DarkSeaGreen;
            this.SubmitYes.FlatAppearance.BorderColor = Color.Silver;
            this.SubmitYes.FlatAppearance.BorderSize = 2;
            this.SubmitYes.FlatStyle = FlatStyle.Flat;
            this.SubmitYes.Font = new Font("Calibri", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.SubmitYes.Location = new Point(84, 141);
            this.SubmitYes.Name = "SubmitYes";
            this.SubmitYes.Size = new Size(92, 42);
            this.SubmitYes.TabIndex = 0;
            this.SubmitYes.Text = "Ja";
            this.SubmitYes.UseVisualStyleBackColor = false;
            this.SubmitYes.Click += new EventHandler(this.SubmitYes_Click);
            // 
            // Prompt
            // 
            this.Prompt.BackColor = Color.Transparent;
            this.Prompt.Font = new Font("Calibri", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Prompt.ForeColor = Color.Black;
            this.Prompt.Location = new Point(10, 10);
            this.Prompt.Name = "Prompt";
            this.Prompt.Size = new Size(445, 30);
            this.Prompt.TabIndex = 1;
            this.Prompt.Text = "Wollen Sie die Prüfung jetzt abgeben?";
            // 
            // UnAnsweredLbl
            // 
            this.UnAnsweredLbl.BackColor = Color.Transparent;
            this.UnAnsweredLbl.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.UnAnsweredLbl.ForeColor = Color.DarkRed;
            this.UnAnsweredLbl.Location = new Point(10, 50);
            this.UnAnsweredLbl.Name = "UnAnsweredLbl";
            this.UnAnsweredLbl.Size = new Size(445, 30);
            this.UnAnsweredLbl.TabIndex = 3;
            // 
            // MarkedLbl
            // 
            this.MarkedLbl.BackColor = Color.Transparent;
            this.MarkedLbl.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.MarkedLbl.ForeColor = Color.DarkRed;
            this.MarkedLbl.Location = new Point(10, 85);
            this.MarkedLbl.Name = "MarkedLbl";
            this.MarkedLbl.Size = new Size(445, 30);
            this.MarkedLbl.TabIndex = 4;
            // 
            // TestSubmitForm
            // 
            this.AcceptButton = this.SubmitYes;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.LightGreen;
            this.CancelButton = this.SubmitNo;
            this.ClientSize = new Size(465, 195);
            this.ControlBox = false;
            this.Controls.Add(this.SubmitYes);
            this.Controls.Add(this.SubmitNo);
            this.Controls.Add(this.MarkedLbl);
            this.Controls.Add(this.UnAnsweredLbl);
            this.Controls.Add(this.Prompt);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TestSubmitForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Abgabe";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
