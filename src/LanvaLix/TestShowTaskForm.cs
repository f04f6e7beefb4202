/*
 * Asks for confirmation before switching to the task, warning that the film cannot be watched
 * again. "Ja" sets DialogResult Yes in its click handler and is the AcceptButton. "Nein" carries
 * DialogResult Cancel and is the CancelButton, so Escape also returns Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvaLix {
    public class TestShowTaskForm : Form {
        private IContainer components;
        private Button ShowTaskNo;
        private Button ShowTaskYes;
        private Label Prompt;

        public TestShowTaskForm() {
            InitializeComponent();
        }

        private void ShowTaskYes_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Yes;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TestShowTaskForm));
            this.ShowTaskNo = new Button();
            this.ShowTaskYes = new Button();
            this.Prompt = new Label();
            this.SuspendLayout();
            // 
            // ShowTaskNo
            // 
            this.ShowTaskNo.BackColor = Color.DarkSeaGreen;
            this.ShowTaskNo.DialogResult = DialogResult.Cancel;
            this.ShowTaskNo.FlatAppearance.BorderColor = Color.Silver;
            this.ShowTaskNo.FlatAppearance.BorderSize = 2;
            this.ShowTaskNo.FlatStyle = FlatStyle.Flat;
            this.ShowTaskNo.Font = new Font("Calibri", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.ShowTaskNo.Location = new Point(281, 129);
            this.ShowTaskNo.Name = "ShowTaskNo";
            this.ShowTaskNo.Size = new Size(92, 42);
            this.ShowTaskNo.TabIndex = 2;
            this.ShowTaskNo.Text = "Nein";
            this.ShowTaskNo.UseVisualStyleBackColor = false;
            // 
            // ShowTaskYes
            // 
            this.ShowTaskYes.BackColor = Color.DarkSeaGreen;
            this.ShowTaskYes.FlatAppearance.BorderColor = Color.Silver;
            this.ShowTaskYes.FlatAppearance.BorderSize = 2;
            this.ShowTaskYes.FlatStyle = FlatStyle.Flat;
            this.ShowTaskYes.Font = new Font("Calibri", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.ShowTaskYes.Location = new Point(84, 131);
            this.ShowTaskYes.Name = "ShowTaskYes";
            this.ShowTaskYes.Size = new Size(92, 42);
            this.ShowTaskYes.TabIndex = 0;
            this.ShowTaskYes.Text = "Ja";
            this.ShowTaskYes.UseVisualStyleBackColor = false;
            this.ShowTaskYes.Click += new EventHandler(this.ShowTaskYes_Click);
            // 
            // Prompt
            // 
            this.Prompt.BackColor = Color.LightGreen;
            this.Prompt.Dock = DockStyle.Fill;
            this.Prompt.Font = new Font("Calibri", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Prompt.ForeColor = Color.Black;
            this.Prompt.Location = new Point(0, 0);
            this.Prompt.Margin = new Padding(0);
            this.Prompt.Name = "Prompt";
            this.Prompt.Padding = new Padding(10);
            this.Prompt.Size = new Size(465, 195);
            this.Prompt.TabIndex = 1;
            this.Prompt.Text = "Wenn Sie zur Aufgabenstellung wechseln, können Sie den Film nicht noch einmal ansehen!\r\n\r\nWollen Sie wirklich zur Aufgabenstellung wechseln?\r\n";
            // 
            // TestShowTaskForm
            // 
            this.AcceptButton = this.ShowTaskYes;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.MediumSeaGreen;
            this.CancelButton = this.ShowTaskNo;
            this.ClientSize = new Size(465, 195);
            this.ControlBox = false;
            this.Controls.Add(this.ShowTaskYes);
            this.Controls.Add(this.ShowTaskNo);
            this.Controls.Add(this.Prompt);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TestShowTaskForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "'";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
