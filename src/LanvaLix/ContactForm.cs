/*
 * Shows a fixed contact panel: the info text carries App.VERSION and the activation code so the
 * user can quote them, and the help link is shown only when App.HelpLink is set. Clicking the link
 * hands the address to the shell to open, and any failure shows the address in an error message so
 * it can be opened by hand. The back button closes and disposes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvaLix
{
    /// <summary>
    /// The "Kontakt und Hilfe" overlay of the menu. The help link is the one the server sent last
    /// (App.HelpLink); without one, the link is hidden.
    /// </summary>
    public class ContactForm : Form
    {
        private IContainer components;
        private Label TitleLbl;
        private Label InfoLbl;
        private LinkLabel HelpLink;
        private Button BackBtn;

        public ContactForm()
        {
            InitializeComponent();
            InfoLbl.Text = "Bei Fragen zur App, zur Aktivierung oder zur Geld-zurück-Garantie wende dich bitte an deine Fahrschule " +
                           "oder an unseren Support. Gib dabei bitte deinen Aktivierungscode und die App-Version an:\n\n" +
                           "App-Version: " + App.VERSION + "\nAktivierungscode: " + TheoCore.Theo.ActivationCode;
            // The label gets an empty string rather than null, and its visibility follows the same
            // value, so a null or empty link leaves nothing to click.
            HelpLink.Text = App.HelpLink ?? "";
            HelpLink.Visible = !string.IsNullOrEmpty(App.HelpLink);
        }

        private void HelpLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(App.HelpLink);
            }
            catch
            {
                // Any exception from the shell ends up here, and the message repeats the address.
                App.showErrMessage("Bitte öffnen Sie manuell die Seite\n\n" + App.HelpLink, "Fehler beim Öffnen der Webseite");
            }
        }

        private void BackBtn_Click(object sender, EventArgs e)
        {
            Close();
            Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.TitleLbl = new Label();
            this.InfoLbl = new Label();
            this.HelpLink = new LinkLabel();
            this.BackBtn = new Button();
            this.SuspendLayout();
            // 
            // TitleLbl
            // 
            this.TitleLbl.Anchor = AnchorStyles.Top;
            this.TitleLbl.AutoSize = true;
            this.TitleLbl.Font = new Font("Calibri", 14.25F, FontStyle.Bold);
            this.TitleLbl.ForeColor = Color.White;
            this.TitleLbl.Location = new Point(420, 50);
            this.TitleLbl.Name = "TitleLbl";
            this.TitleLbl.TabIndex = 0;
            this.TitleLbl.Text = "Kontakt und Hilfe";
            // 
            // InfoLbl
            // 
            this.InfoLbl.Anchor = AnchorStyles.Top;
            this.InfoLbl.Font = new Font("Calibri", 12F);
            this.InfoLbl.ForeColor = Color.White;
            this.InfoLbl.Location = new Point(169, 94);
            this.InfoLbl.Name = "InfoLbl";
            this.InfoLbl.Size = new Size(668, 165);
            this.InfoLbl.TabIndex = 1;
            // 
            // HelpLink
            // 
            this.HelpLink.Anchor = AnchorStyles.Top;
            this.HelpLink.Font = new Font("Calibri", 12F);
            this.HelpLink.LinkColor = Color.White;
            this.HelpLink.Location = new Point(169, 268);
            this.HelpLink.Name = "HelpLink";
            this.HelpLink.Size = new Size(668, 25);
            this.HelpLink.TabIndex = 2;
            this.HelpLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.HelpLink_LinkClicked);
            // 
            // BackBtn
            // 
            this.BackBtn.Anchor = AnchorStyles.Top;
            this.BackBtn.BackColor = Color.Transparent;
            this.BackBtn.DialogResult = DialogResult.Cancel;
            this.BackBtn.FlatAppearance.MouseOverBackColor = Color.White;
            this.BackBtn.FlatStyle = FlatStyle.Flat;
            this.BackBtn.Font = new Font("Calibri", 14.25F, FontStyle.Bold);
            this.BackBtn.ForeColor = Color.Firebrick;
            this.BackBtn.Location = new Point(424, 348);
            this.BackBtn.Margin = new Padding(0);
            this.BackBtn.Name = "BackBtn";
            this.BackBtn.Size = new Size(171, 39);
            this.BackBtn.TabIndex = 10;
            this.BackBtn.Text = "zurück";
            this.BackBtn.UseVisualStyleBackColor = false;
            this.BackBtn.Click += new EventHandler(this.BackBtn_Click);
            // 
            // ContactForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.DarkOrange;
            this.CancelButton = this.BackBtn;
            this.ClientSize = new Size(1020, 700);
            this.ControlBox = false;
            this.Controls.Add(this.BackBtn);
            this.Controls.Add(this.HelpLink);
            this.Controls.Add(this.InfoLbl);
            this.Controls.Add(this.TitleLbl);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ContactForm";
            this.Opacity = 0.9D;
            this.Text = "Kontakt und Hilfe";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
