/*
 * Hub screen whose labels and buttons are filled from the shared Theo state. Load enables the
 * class chooser and fills the greeting and GZG advice; Shown then runs the update checks and any
 * pending version question or server message. Each learning button builds a question set into
 * Theo.QS, sets App.CurrentQSType and then switches forms with App.gotoForm, so the target form
 * finds the set ready when it loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using TheoCore;

namespace LanvaLix
{
    /// <summary>
    /// Main screen: the hub to learning, topics, mock exams and the learning status, with the GZG
    /// advice for the chosen class. Its Name starts with "Main", so the base form shows the menu.
    /// </summary>
    public class MainForm : ValbetiaBaseForm
    {
        private IContainer components;
        private Panel ContentPanel;
        private Label WelcomeLbl;
        private RichTextBox GZGInfo;
        private Button AllQuestionsBtn;
        private Button TopicsBtn;
        private Button TestBtn;
        private Button FitnessBtn;
        /// <summary>
        /// Class chooser; its SelectionChanged event redraws the screen for the new
        /// Theo.FSKSelection.
        /// </summary>
        private FSKButton FskButton;

        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The chooser is shown and usable only when Theo.FSK has more than one entry; with one
            // class there is nothing to switch.
            FskButton.Visible = FskButton.Enabled = Theo.FSK.Length > 1;
            updateInfo();
        }

        /// <summary>
        /// A prepared software update is offered, and the next one looked for in the background; a
        /// pending version decision and a message from the server are asked and shown once, after
        /// the main screen is up.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            // When the install check returns true, the rest of this handler is skipped, including
            // the version question and the server message.
            if (App.checkForApplicationUpdateInstall())
                return;
            // Started on a task and not awaited, so the screen stays responsive; its result is not
            // looked at here.
            Task.Factory.StartNew(() => App.checkForApplicationUpdateDownload());
            if (App.NeedVersionDecision)
            {
                // Cleared before the dialog, so the question is asked only once.
                App.NeedVersionDecision = false;
                var answer = MessageBox.Show(
                    $"Ab dem {Theo.ContentDate:d.M.yyyy} gelten neue amtliche Prüfungsfragen.\n\n" +
                    "Findet deine Prüfung vor diesem Datum statt? Dann lernst du mit den alten und den neuen Fragen (Ja).\n" +
                    "Sonst lernst du nur mit den neuen Fragen (Nein).",
                    "Neuer Fragenkatalog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Yes stores -1 and No stores 1. The index is then rebuilt from this choice, "D"
                // is appended to the next sync's to-do string, and updateInfo redraws the screen
                // from the new state.
                Theo.ContentSelection = answer == DialogResult.Yes ? -1 : 1;
                Theo.updateIndex();
                Server.NextSyncToDos += "D";
                updateInfo();
            }
            if (!string.IsNullOrEmpty(Server.UserMessage))
            {
                // Line breaks become <br> in a minimal HTML page. The message is emptied before
                // the overlay appears, so it shows only once.
                var info = new InfoForm("<html><body>" + Server.UserMessage.Replace("\n", "<br>") + "</body></html>");
                Server.UserMessage = "";
                App.overlayForm(this, info);
            }
        }

        private void updateInfo()
        {
            WelcomeLbl.Text = "Hallo " + Theo.Username + "!";
            AllQuestionsBtn.Text = "Alle Fragen zu Kl. " + Theo.FSKSelection + " lernen";
            // Only the non-empty GZG texts of the selected class are joined, with two breaks
            // between them; with only Suggestion set, the box shows just that text. The HTML is
            // converted to RTF in the box's own font and colour.
            GZG gzg = Theo.GZG[Theo.FSKSelection];
            string Info = string.Join("<br><br>", new[] { gzg.Confirmation, gzg.Suggestion }.Where(s => !string.IsNullOrEmpty(s)));
            GZGInfo.Rtf = App.convertToRTF(Info, GZGInfo.Font, GZGInfo.ForeColor);
            setFSKLabel();
        }

        private void FskButton_SelectionChanged(object sender, EventArgs e)
        {
            updateInfo();
        }

        private void AllQuestionsBtn_Click(object sender, EventArgs e)
        {
            App.checkAndShowDemoWarning('E');
            // The LastMile flag of the selected class picks the unit: a last-mile unit, or
            // otherwise an automatic exercise unit built with Theo.QSetStdSize.
            if (Theo.GZG[Theo.FSKSelection].LastMile)
                Theo.QS = Theo.Index.createLastMileUnit(Theo.FSKSelection);
            else
                Theo.QS = Theo.Index.createExerciseUnit(LearnMode.Automatic, Theo.FSKSelection, 0, Theo.QSetStdSize);
            // QuestionForm titles a set "Lernen nach Themen" only for "T", so "E" gives the title
            // "Lerneinheit".
            App.CurrentQSType = "E";
            App.gotoForm(typeof(QuestionForm));
        }

        private void TopicsBtn_Click(object sender, EventArgs e)
        {
            App.gotoForm(typeof(TopicsForm));
        }

        private void TestBtn_Click(object sender, EventArgs e)
        {
            // A false result stops the mock exam before any unit is built.
            if (!App.checkTTLimitAndConfirmTrialTest())
                return;
            App.checkAndShowDemoWarning('P');
            Theo.QS = Theo.Index.createTestUnit(Theo.FSKSelection, Theo.FSExtension);
            App.CurrentQSType = "P";
            App.gotoForm(typeof(TestQuestionForm));
        }

        private void FitnessBtn_Click(object sender, EventArgs e)
        {
            App.gotoForm(typeof(FitnessForm));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds one of the left-hand menu buttons at x 35 and the given top y. y also serves as
        /// TabIndex, so the tab order follows the vertical order 80, 160, 240, 320.
        /// </summary>
        private Button createMenuButton(string name, int y, EventHandler click)
        {
            var btn = new Button();
            btn.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            btn.BackColor = App.RGBLightBlue;
            btn.FlatAppearance.BorderSize = 0;
            btn.FlatStyle = FlatStyle.Flat;
            btn.Font = new Font("Calibri", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btn.ForeColor = Color.White;
            btn.Location = new Point(35, y);
            btn.Name = name;
            btn.Size = new Size(400, 60);
            btn.TabIndex = y;
            btn.UseVisualStyleBackColor = false;
            btn.Click += click;
            return btn;
        }

        /// <summary>
        /// AllQuestionsBtn gets its text later in updateInfo, because that text names the selected
        /// class.
        /// </summary>
        private void InitializeComponent()
        {
            this.ContentPanel = new Panel();
            this.WelcomeLbl = new Label();
            this.GZGInfo = new RichTextBox();
            this.AllQuestionsBtn = createMenuButton("AllQuestionsBtn", 80, this.AllQuestionsBtn_Click);
            this.TopicsBtn = createMenuButton("TopicsBtn", 160, this.TopicsBtn_Click);
            this.TestBtn = createMenuButton("TestBtn", 240, this.TestBtn_Click);
            this.FitnessBtn = createMenuButton("FitnessBtn", 320, this.FitnessBtn_Click);
            this.FskButton = new FSKButton();
            this.ContentPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // TopicsBtn, TestBtn, FitnessBtn
            //
            this.TopicsBtn.Text = "Nach Themen lernen";
            this.TestBtn.Text = "Probeprüfung machen";
            this.FitnessBtn.Text = "Lernstatus / GZG";
            //
            // WelcomeLbl
            //
            this.WelcomeLbl.AutoSize = true;
            this.WelcomeLbl.Font = new Font("Calibri", 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.WelcomeLbl.ForeColor = App.RGBDarkBlueCI;
            this.WelcomeLbl.Location = new Point(30, 25);
            this.WelcomeLbl.Name = "WelcomeLbl";
            this.WelcomeLbl.TabIndex = 0;
            //
            // GZGInfo
            //
            this.GZGInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.GZGInfo.BackColor = Color.White;
            this.GZGInfo.BorderStyle = BorderStyle.None;
            this.GZGInfo.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.GZGInfo.Location = new Point(480, 80);
            this.GZGInfo.Margin = new Padding(0);
            this.GZGInfo.Name = "GZGInfo";
            this.GZGInfo.ReadOnly = true;
            this.GZGInfo.ScrollBars = RichTextBoxScrollBars.Vertical;
            this.GZGInfo.Size = new Size(490, 400);
            this.GZGInfo.TabIndex = 5;
            this.GZGInfo.Text = "";
            //
            // ContentPanel
            //
            this.ContentPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ContentPanel.BackColor = Color.White;
            this.ContentPanel.Controls.Add(this.WelcomeLbl);
            this.ContentPanel.Controls.Add(this.AllQuestionsBtn);
            this.ContentPanel.Controls.Add(this.TopicsBtn);
            this.ContentPanel.Controls.Add(this.TestBtn);
            this.ContentPanel.Controls.Add(this.FitnessBtn);
            this.ContentPanel.Controls.Add(this.GZGInfo);
            this.ContentPanel.Location = new Point(0, 130);
            this.ContentPanel.Name = "ContentPanel";
            this.ContentPanel.Size = new Size(1008, 603);
            this.ContentPanel.TabIndex = 30;
            //
            // FskButton
            //
            this.FskButton.BackColor = Color.Transparent;
            this.FskButton.Enabled = false;
            this.FskButton.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FskButton.Location = new Point(45, 65);
            this.FskButton.Margin = new Padding(0);
            this.FskButton.Name = "FskButton";
            this.FskButton.Size = new Size(50, 50);
            this.FskButton.TabIndex = 37;
            this.FskButton.Visible = false;
            this.FskButton.SelectionChanged += new EventHandler(this.FskButton_SelectionChanged);
            //
            // MainForm
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1008, 733);
            this.Controls.Add(this.FskButton);
            this.Controls.Add(this.ContentPanel);
            this.Name = "MainForm";
            this.Text = "LanvaLix";
            this.Load += new EventHandler(this.MainForm_Load);
            this.Shown += new EventHandler(this.MainForm_Shown);
            this.Controls.SetChildIndex(this.ContentPanel, 0);
            this.Controls.SetChildIndex(this.FskButton, 0);
            this.ContentPanel.ResumeLayout(false);
            this.ContentPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
