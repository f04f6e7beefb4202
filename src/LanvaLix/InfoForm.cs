/*
 * Shows caller-supplied HTML in a borderless overlay whose body is recolored to the form's
 * background. Links are opened outside the control, and Ok closes and disposes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvaLix
{
    public class InfoForm : Form
    {
        private IContainer components;
        private WebBrowser wbInfo;
        private Button OK;

        public InfoForm(string HtmlText)
        {
            InitializeComponent();

            int rgb_r = BackColor.R; int rgb_g = BackColor.G; int rgb_b = BackColor.B; // für CSS-Stylesheet
            string style = String.Format("<body style=\"font-size:12pt; font-family:Calibri; background-color:rgb({0},{1},{2}); color:#FFFFFF\">", rgb_r, rgb_g, rgb_b);
            // Only the exact "<body>" tag gets the style; the form's BackColor is read after
            // InitializeComponent has set it.
            wbInfo.DocumentText = HtmlText.Replace("<body>", style);
        }

        private void OK_Click(object sender, EventArgs e)
        {
            Close();
            Dispose();
        }

        private void wb_Navigating(object sender, WebBrowserNavigatingEventArgs e) // für Hyperlinks in HTML-Dokument
        {
            string url = e.Url.OriginalString;
            if (url.ToUpper().Contains("WWW") || url.ToUpper().Contains("HTTP://"))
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
            this.wbInfo = new WebBrowser();
            this.OK = new Button();
            this.SuspendLayout();
            //
            // wbInfo
            //
            this.wbInfo.AllowWebBrowserDrop = false;
            this.wbInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.wbInfo.IsWebBrowserContextMenuEnabled = false;
            this.wbInfo.Location = new Point(66, 29);
            this.wbInfo.Margin = new Padding(0);
            this.wbInfo.MinimumSize = new Size(20, 20);
            this.wbInfo.Name = "wbInfo";
            this.wbInfo.ScriptErrorsSuppressed = true;
            this.wbInfo.ScrollBarsEnabled = false;
            this.wbInfo.Size = new Size(873, 557);
            this.wbInfo.TabIndex = 17;
            this.wbInfo.WebBrowserShortcutsEnabled = false;
            this.wbInfo.Navigating += new WebBrowserNavigatingEventHandler(this.wb_Navigating);
            //
            // OK
            //
            this.OK.Anchor = AnchorStyles.Bottom;
            this.OK.BackColor = Color.Transparent;
            this.OK.DialogResult = DialogResult.Cancel;
            this.OK.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 192, 128);
            this.OK.FlatAppearance.MouseOverBackColor = Color.White;
            this.OK.FlatStyle = FlatStyle.Flat;
            this.OK.Font = new Font("Calibri", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.OK.ForeColor = Color.MidnightBlue;
            this.OK.Location = new Point(397, 604);
            this.OK.Margin = new Padding(0);
            this.OK.Name = "OK";
            this.OK.Size = new Size(211, 39);
            this.OK.TabIndex = 16;
            this.OK.Text = "Ok";
            this.OK.UseVisualStyleBackColor = false;
            this.OK.Click += new EventHandler(this.OK_Click);
            //
            // InfoForm
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(96, 126, 196);
            this.ClientSize = new Size(1004, 665);
            this.Controls.Add(this.wbInfo);
            this.Controls.Add(this.OK);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "InfoForm";
            this.Opacity = 0.9;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.ResumeLayout(false);
        }
    }
}
