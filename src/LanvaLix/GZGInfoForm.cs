/*
 * Shows a borderless, semi-transparent page that renders the GZG HTML resource in a WebBrowser,
 * recolored to match the form's background. The accept button stamps Theo.GZGAcceptDate and swaps
 * itself for a label that shows the date. The back button closes and disposes the form, and its
 * owner listens for that disposal.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TheoCore;

namespace LanvaLix
{
    public class GZGInfoForm : Form
    {
        private IContainer components;
        private Button BackBtn;
        private Button AcceptBtn;
        private Label GZGAcceptInfo;
        private WebBrowser wbGZG;

        public GZGInfoForm()
        {
            InitializeComponent();
        }

        private void GZGInfoForm_Load(object sender, EventArgs e)
        {
            // Only a literal "<body>" tag is replaced; a body tag that carries attributes keeps
            // the default look.
            int rgb_r = BackColor.R; int rgb_g = BackColor.G; int rgb_b = BackColor.B; // für CSS-Stylesheet
            string style = String.Format("<body style=\"font-size:12pt; font-family:Calibri; background-color:rgb({0},{1},{2}); color:#FFFFFF\">", rgb_r, rgb_g, rgb_b);
            wbGZG.DocumentText = Properties.Resources.GZG.Replace("<body>", style);
            updateGZGControls();
        }

        private void AcceptBtn_Click(object sender, EventArgs e)
        {
            // updateGZGControls then hides AcceptBtn, because the date is now later than MinValue.
            Theo.GZGAcceptDate = DateTime.Now;
            updateGZGControls();
        }

        private void BackBtn_Click(object sender, EventArgs e)
        {
            Close();
            // Dispose raises Disposed, which FitnessForm handles to refresh its text and drop its
            // reference.
            Dispose();
            if (Form.ActiveForm != null) Form.ActiveForm.Activate(); // ins übergeordnete Fenster wechseln
        }

        private void updateGZGControls()
        {
            // DateTime.MinValue means the page has not been accepted; AcceptBtn is visible exactly
            // when the label is hidden.
            if (Theo.GZGAcceptDate > DateTime.MinValue)
            {
                GZGAcceptInfo.Text = "gelesen + akzeptiert am " + Theo.GZGAcceptDate.ToString("d. MMMM yyyy, HH:mm");
                GZGAcceptInfo.Visible = true;
            }
            else { GZGAcceptInfo.Visible = false; }
            AcceptBtn.Visible = !GZGAcceptInfo.Visible;
        }

        private void wbGZG_Navigating(object sender, WebBrowserNavigatingEventArgs e) // für Hyperlinks in GZG
        {
            string url = e.Url.OriginalString;

            // Any URL containing "WWW", in any case, is handed to Process.Start, and navigation is
            // cancelled so the embedded page stays loaded.
            if (url.ToUpper().Contains("WWW"))
            {
                System.Diagnostics.Process.Start(url);
                e.Cancel = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.BackBtn = new Button();
            this.AcceptBtn = new Button();
            this.GZGAcceptInfo = new Label();
            this.wbGZG = new WebBrowser();
            this.SuspendLayout();
            //
            // BackBtn
            //
            this.BackBtn.Anchor = AnchorStyles.Bottom;
            this.BackBtn.BackColor = Color.Transparent;
            this.BackBtn.DialogResult = DialogResult.Cancel;
            this.BackBtn.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 192, 128);
            this.BackBtn.FlatAppearance.MouseOverBackColor = Color.White;
            this.BackBtn.FlatStyle = FlatStyle.Flat;
            this.BackBtn.Font = new Font("Calibri", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.BackBtn.ForeColor = Color.MidnightBlue;
            this.BackBtn.Location = new Point(587, 625);
            this.BackBtn.Margin = new Padding(0);
            this.BackBtn.Name = "BackBtn";
            this.BackBtn.Size = new Size(171, 39);
            this.BackBtn.TabIndex = 12;
            this.BackBtn.Text = "zurück";
            this.BackBtn.UseVisualStyleBackColor = false;
            this.BackBtn.Click += new EventHandler(this.BackBtn_Click);
            //
            // AcceptBtn
            //
            this.AcceptBtn.Anchor = AnchorStyles.Bottom;
            this.AcceptBtn.BackColor = Color.Transparent;
            this.AcceptBtn.DialogResult = DialogResult.Cancel;
            this.AcceptBtn.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 192, 128);
            this.AcceptBtn.FlatAppearance.MouseOverBackColor = Color.White;
            this.AcceptBtn.FlatStyle = FlatStyle.Flat;
            this.AcceptBtn.Font = new Font("Calibri", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.AcceptBtn.ForeColor = Color.MidnightBlue;
            this.AcceptBtn.Location = new Point(223, 625);
            this.AcceptBtn.Margin = new Padding(0);
            this.AcceptBtn.Name = "AcceptBtn";
            this.AcceptBtn.Size = new Size(211, 39);
            this.AcceptBtn.TabIndex = 11;
            this.AcceptBtn.Text = "gelesen + akzeptiert";
            this.AcceptBtn.UseVisualStyleBackColor = false;
            this.AcceptBtn.Click += new EventHandler(this.AcceptBtn_Click);
            //
            // GZGAcceptInfo
            //
            this.GZGAcceptInfo.Anchor = AnchorStyles.Bottom;
            this.GZGAcceptInfo.BackColor = Color.FromArgb(96, 126, 196);
            this.GZGAcceptInfo.ForeColor = Color.White;
            this.GZGAcceptInfo.Location = new Point(132, 625);
            this.GZGAcceptInfo.Name = "GZGAcceptInfo";
            this.GZGAcceptInfo.Size = new Size(407, 39);
            this.GZGAcceptInfo.TabIndex = 14;
            this.GZGAcceptInfo.Text = "gelesen + akzeptiert";
            this.GZGAcceptInfo.TextAlign = ContentAlignment.MiddleCenter;
            this.GZGAcceptInfo.Visible = false;
            //
            // wbGZG
            //
            this.wbGZG.AllowWebBrowserDrop = false;
            this.wbGZG.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.wbGZG.IsWebBrowserContextMenuEnabled = false;
            this.wbGZG.Location = new Point(75, 43);
            this.wbGZG.Margin = new Padding(0);
            this.wbGZG.MinimumSize = new Size(20, 20);
            this.wbGZG.Name = "wbGZG";
            this.wbGZG.ScriptErrorsSuppressed = true;
            this.wbGZG.ScrollBarsEnabled = false;
            this.wbGZG.Size = new Size(873, 557);
            this.wbGZG.TabIndex = 15;
            this.wbGZG.WebBrowserShortcutsEnabled = false;
            this.wbGZG.Navigating += new WebBrowserNavigatingEventHandler(this.wbGZG_Navigating);
            //
            // GZGInfoForm
            //
            this.AcceptButton = this.AcceptBtn;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(96, 126, 196);
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.CancelButton = this.BackBtn;
            this.ClientSize = new Size(1020, 700);
            this.Controls.Add(this.wbGZG);
            this.Controls.Add(this.BackBtn);
            this.Controls.Add(this.AcceptBtn);
            this.Controls.Add(this.GZGAcceptInfo);
            this.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GZGInfoForm";
            this.Opacity = 0.9;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.Text = "GZGInfo";
            this.Load += new EventHandler(this.GZGInfoForm_Load);
            this.ResumeLayout(false);
        }
    }
}
