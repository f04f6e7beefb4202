/*
 * Lists past tests from Theo.TestHistory whose FSK matches Theo.FSKSelection in five fixed
 * TestInfo rows, each with error counts, end time and a smiley for its result. updateForm fills
 * the rows on load and again whenever the FSK button's selection changes. Clicking a row puts its
 * QuestionSet into Theo.QS and opens TestQuestionForm. The mode buttons open StatsForm or
 * FitnessForm, and Back returns to MainForm.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TheoCore;

namespace LanvaLix {
    /// <summary>
    /// Form to display the testinfos of past test results.
    /// </summary>
    public class TestsForm : ValbetiaBaseForm {
        /// <summary>
        /// Rebuilt by each updateForm call in top-to-bottom order; TestInfo_ViewTest searches it to
        /// find which row raised the event.
        /// </summary>
        private TestInfo[] TestInfos;       // array of testinfo objects

        private IContainer components;
        private WhiteButton FitnessBtn;
        private WhiteButton TestsBtn;
        private WhiteButton StatsBtn;
        private Label lblInfoText;
        private TestInfo TestInfo0;
        private TestInfo TestInfo1;
        private TestInfo TestInfo2;
        private TestInfo TestInfo3;
        private TestInfo TestInfo4;
        private ImageList Smileys;
        private FSKButton FskButton;

        public TestsForm() {
            InitializeComponent();
        }

        private void TestsForm_Load(object sender, EventArgs e) {
            updateForm();

            // FSK button is only visible when there is more than one FSK
            FskButton.Visible = FskButton.Enabled = TheoCore.Theo.FSK.Length > 1;
            if (FskButton.Enabled) {
                FskButton.SelectionChanged += new System.EventHandler(FskButton_SelectionChanged);
            }
        }



        /// <summary>
        /// Matches the sender against the rows by Equals; a sender that is not one of them does
        /// nothing.
        /// </summary>
        private void TestInfo_ViewTest(object sender, EventArgs e) {
            foreach (var testinfo in TestInfos) {
                if (sender.Equals(testinfo)) {
                    TheoCore.Theo.QS = testinfo.QS;
                    App.gotoForm(typeof(TestQuestionForm));
                    return;
                }
            }
        }


        private void updateForm() {
            TestInfos = new TestInfo[] { TestInfo0, TestInfo1, TestInfo2, TestInfo3, TestInfo4 };
            // After the first call the "*" is gone, so later calls after an FSK change leave the
            // text unchanged; with TT_ExpiryDays 14 it reads "älter als 14 Tage".
            lblInfoText.Text = lblInfoText.Text.Replace("*", Theo.TT_ExpiryDays.ToString());
            // Counts filled rows and indexes the next free TestInfo.
            int i = 0;
            // At the beginning make all controls invisible
            foreach (var testinfo in TestInfos) {
                // Hiding every row first keeps rows left over from an earlier FSK selection hidden
                // when the new selection has fewer tests.
                testinfo.Visible = false;
            }
            // If there is no testhistory to display, there is nothing to do
            if (Theo.TestHistory == null || Theo.TestHistory.Count == 0)
                return;

            // Extra vertical offset: 0 until the first expired test that follows a non-expired
            // one, then 10 for that row and every later row.
            int move = 0;
            // Fill each testinfo object with data from the testhistory, skipping probetests that don't match the FSK search criterion
            foreach (QuestionSet qs in Theo.TestHistory) {
                // Both sides are upper-cased, so case differences do not exclude an entry, and
                // non-matching entries use up no row.
                if (qs.FSK.ToUpper() == Theo.FSKSelection.ToUpper()) {
                    TestInfos[i].QS = qs;
                    TestInfos[i].SummaryLbl.Text = String.Format("{0} Fehler, {1} Fehlerpunkte", qs.cntError, qs.cntErrorPoints);
                    TestInfos[i].TimestampLbl.Text = qs.endTime.ToString("ddd, d.M.yyyy, H:mm");
                    // Image indices follow the SetKeyName order in InitializeComponent: 0 for
                    // Failed, 1 for ScrapedThrough, 2 for any other result.
                    if (qs.testResult == TestStatus.Failed) {
                        TestInfos[i].Smiley.Image = Smileys.Images[0];
                    } else if (qs.testResult == TestStatus.ScrapedThrough) {
                        TestInfos[i].Smiley.Image = Smileys.Images[1];
                    } else {
                        TestInfos[i].Smiley.Image = Smileys.Images[2];
                    }
                    TestInfos[i].Visible = true;

                    // expired probetest get grey-outed
                    if (qs.isExpiredTest()) {
                        TestInfos[i].SummaryLbl.ForeColor = Color.DarkGray;
                        TestInfos[i].TimestampLbl.ForeColor = Color.DarkGray;
                        TestInfos[i].TimestampLbl.Text += "   --- abgelaufen ---";
                        // The i > 0 guard avoids reading index -1. Example: non-expired,
                        // non-expired, expired, expired gives offsets 0, 0, 10, 10; if the first
                        // row is already expired, move stays 0 and there is no gap.
                        if (i > 0 && TestInfos[i - 1].QS.isExpiredTest() == false) {  // the previous one is the last non-expired test
                            move = 10;
                        }
                    } else {
                        TestInfos[i].SummaryLbl.ForeColor = SystemColors.ControlText;
                        TestInfos[i].TimestampLbl.ForeColor = SystemColors.ControlText;
                    }
                    // shift each testinfo control by 10 pix to provide a more distinctive separation between expired and active testinfos
                    // (Tag holds the shift of the previous call, which is taken back first)
                    TestInfos[i].Top += move - (TestInfos[i].Tag as int? ?? 0);
                    // Storing the shift in Tag lets the next call undo it: a row shifted by 10
                    // that now gets move 0 moves up by 10. The post-increment then advances to the
                    // next free row.
                    TestInfos[i++].Tag = move;
                }
            }
        }


        /// <summary>
        /// Safe to call repeatedly because updateForm resets visibility, colours and offsets on
        /// every row it touches.
        /// </summary>
        private void FskButton_SelectionChanged(object sender, EventArgs e) {
            updateForm();
        }

        protected override void BackBtn_Click(object sender, EventArgs e) {
            App.gotoForm(typeof(MainForm));
        }


        // moving between forms by button clicks
        private void ModeBtn_CheckedOn(object sender, EventArgs e) {
            // TestsBtn is also wired here, but neither branch matches it, so checking it keeps
            // this form.
            WhiteButton btn = (WhiteButton)sender;
            if (btn == StatsBtn && btn.Checked) {
                App.gotoForm(typeof(StatsForm));
                return;
            }
            if (btn == FitnessBtn && btn.Checked) {
                App.gotoForm(typeof(FitnessForm));
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The rows start 82 pixels apart from y 215; updateForm shifts them relative to these
        /// positions. FskButton starts hidden and disabled until Load decides.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TestsForm));
            this.FitnessBtn = new WhiteButton();
            this.TestsBtn = new WhiteButton();
            this.StatsBtn = new WhiteButton();
            this.lblInfoText = new Label();
            this.TestInfo0 = new TestInfo();
            this.TestInfo1 = new TestInfo();
            this.TestInfo2 = new TestInfo();
            this.TestInfo3 = new TestInfo();
            this.TestInfo4 = new TestInfo();
            this.Smileys = new ImageList(this.components);
            this.FskButton = new FSKButton();
            this.SuspendLayout();
            // 
            // BackBtn
            // 
            this.BackBtn.FlatAppearance.BorderSize = 0;
            this.BackBtn.FlatAppearance.MouseDownBackColor = Color.Chocolate;
            this.BackBtn.FlatAppearance.MouseOverBackColor = Color.Chocolate;
            this.BackBtn.Click += new EventHandler(this.BackBtn_Click);
            // 
            // FitnessBtn
            // 
            this.FitnessBtn.BackColor = Color.Transparent;
            this.FitnessBtn.BackgroundImage = (Image)resources.GetObject("FitnessBtn.BackgroundImage");
            this.FitnessBtn.BackgroundImageLayout = ImageLayout.Stretch;
            this.FitnessBtn.Checked = false;
            this.FitnessBtn.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FitnessBtn.ImeMode = ImeMode.NoControl;
            this.FitnessBtn.Location = new Point(845, 75);
            this.FitnessBtn.Margin = new Padding(0);
            this.FitnessBtn.Name = "FitnessBtn";
            this.FitnessBtn.Size = new Size(142, 35);
            this.FitnessBtn.TabIndex = 29;
            this.FitnessBtn.Tag = "";
            this.FitnessBtn.Text = "Prüfungsreife / GZG";
            this.FitnessBtn.CheckedOn += new EventHandler(this.ModeBtn_CheckedOn);
            // 
            // TestsBtn
            // 
            this.TestsBtn.BackColor = Color.Transparent;
            this.TestsBtn.BackgroundImage = (Image)resources.GetObject("TestsBtn.BackgroundImage");
            this.TestsBtn.BackgroundImageLayout = ImageLayout.Stretch;
            this.TestsBtn.Checked = true;
            this.TestsBtn.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.TestsBtn.ImeMode = ImeMode.NoControl;
            this.TestsBtn.Location = new Point(690, 75);
            this.TestsBtn.Margin = new Padding(0);
            this.TestsBtn.Name = "TestsBtn";
            this.TestsBtn.Size = new Size(142, 35);
            this.TestsBtn.TabIndex = 28;
            this.TestsBtn.Tag = "";
            this.TestsBtn.Text = "Probeprüfungen";
            this.TestsBtn.CheckedOn += new EventHandler(this.ModeBtn_CheckedOn);
            // 
            // StatsBtn
            // 
            this.StatsBtn.BackColor = Color.Transparent;
            this.StatsBtn.BackgroundImage = (Image)resources.GetObject("StatsBtn.BackgroundImage");
            this.StatsBtn.BackgroundImageLayout = ImageLayout.Stretch;
            this.StatsBtn.Checked = false;
            this.StatsBtn.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.StatsBtn.ImeMode = ImeMode.NoControl;
            this.StatsBtn.Location = new Point(510, 75);
            this.StatsBtn.Margin = new Padding(0);
            this.StatsBtn.Name = "StatsBtn";
            this.StatsBtn.Size = new Size(168, 35);
            this.StatsBtn.TabIndex = 27;
            this.StatsBtn.Tag = "";
            this.StatsBtn.Text = "Lernstatus";
            this.StatsBtn.CheckedOn += new EventHandler(this.ModeBtn_CheckedOn);
            // 
            // lblInfoText
            // 
            this.lblInfoText.AutoSize = true;
            this.lblInfoText.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblInfoText.Location = new Point(30, 160);
            this.lblInfoText.Name = "lblInfoText";
            this.lblInfoText.Size = new Size(463, 38);
            this.lblInfoText.TabIndex = 30;
            this.lblInfoText.Text = "Deine letzten 5 Probeprüfungen:\r\n(Probeprüfungen, die älter als * Tage sind, zählen nicht mehr zur GZG)";
            // 
            // TestInfo0
            // 
            this.TestInfo0.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TestInfo0.BackColor = Color.White;
            this.TestInfo0.Location = new Point(0, 215);
            this.TestInfo0.Margin = new Padding(0);
            this.TestInfo0.Name = "TestInfo0";
            this.TestInfo0.Size = new Size(1008, 80);
            this.TestInfo0.TabIndex = 33;
            this.TestInfo0.ViewTest += new EventHandler(this.TestInfo_ViewTest);
            // 
            // TestInfo1
            // 
            this.TestInfo1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TestInfo1.BackColor = Color.White;
            this.TestInfo1.Location = new Point(0, 297);
            this.TestInfo1.Margin = new Padding(0);
            this.TestInfo1.Name = "TestInfo1";
            this.TestInfo1.Size = new Size(1008, 80);
            this.TestInfo1.TabIndex = 34;
            this.TestInfo1.ViewTest += new EventHandler(this.TestInfo_ViewTest);
            // 
            // TestInfo2
            // 
            this.TestInfo2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TestInfo2.BackColor = Color.White;
            this.TestInfo2.Location = new Point(0, 379);
            this.TestInfo2.Margin = new Padding(0);
            this.TestInfo2.Name = "TestInfo2";
            this.TestInfo2.Size = new Size(1008, 80);
            this.TestInfo2.TabIndex = 35;
            this.TestInfo2.ViewTest += new EventHandler(this.TestInfo_ViewTest);
            // 
            // TestInfo3
            // 
            this.TestInfo3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TestInfo3.BackColor = Color.White;
            this.TestInfo3.Location = new Point(-1, 461);
            this.TestInfo3.Margin = new Padding(0);
            this.TestInfo3.Name = "TestInfo3";
            this.TestInfo3.Size = new Size(1008, 80);
            this.TestInfo3.TabIndex = 36;
            this.TestInfo3.ViewTest += new EventHandler(this.TestInfo_ViewTest);
            // 
            // TestInfo4
            // 
            this.TestInfo4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TestInfo4.BackColor = Color.White;
            this.TestInfo4.Location = new Point(0, 543);
            this.TestInfo4.Margin = new Padding(0);
            this.TestInfo4.Name = "TestInfo4";
            this.TestInfo4.Size = new Size(1008, 80);
            this.TestInfo4.TabIndex = 37;
            this.TestInfo4.ViewTest += new EventHandler(this.TestInfo_ViewTest);
            // 
            // Smileys
            // 
            this.Smileys.ImageStream = (ImageListStreamer)resources.GetObject("Smileys.ImageStream");
            this.Smileys.TransparentColor = Color.Transparent;
            this.Smileys.Images.SetKeyName(0, "SmileyRed.png");
            this.Smileys.Images.SetKeyName(1, "SmileyYellow.png");
            this.Smileys.Images.SetKeyName(2, "SmileyGreen.png");
            // 
            // FskButton
            // 
            this.FskButton.BackColor = Color.Transparent;
            this.FskButton.BackgroundImage = (Image)resources.GetObject("FskButton.BackgroundImage");
            this.FskButton.BackgroundImageLayout = ImageLayout.Center;
            this.FskButton.Enabled = false;
            this.FskButton.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FskButton.Location = new Point(45, 80);
            this.FskButton.Margin = new Padding(0);
            this.FskButton.Name = "FskButton";
            this.FskButton.Size = new Size(50, 50);
            this.FskButton.TabIndex = 38;
            this.FskButton.Visible = false;
            this.FskButton.SelectionChanged += new EventHandler(this.FskButton_SelectionChanged);
            // 
            // TestsForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1008, 733);
            this.Controls.Add(this.FskButton);
            this.Controls.Add(this.TestInfo4);
            this.Controls.Add(this.TestInfo3);
            this.Controls.Add(this.TestInfo2);
            this.Controls.Add(this.TestInfo1);
            this.Controls.Add(this.TestInfo0);
            this.Controls.Add(this.lblInfoText);
            this.Controls.Add(this.FitnessBtn);
            this.Controls.Add(this.TestsBtn);
            this.Controls.Add(this.StatsBtn);
            this.Name = "TestsForm";
            this.Text = "Bisher abgelegte Probeprüfungen";
            this.Load += new EventHandler(this.TestsForm_Load);
            this.Controls.SetChildIndex(this.StatsBtn, 0);
            this.Controls.SetChildIndex(this.TestsBtn, 0);
            this.Controls.SetChildIndex(this.FitnessBtn, 0);
            this.Controls.SetChildIndex(this.lblInfoText, 0);
            this.Controls.SetChildIndex(this.TestInfo0, 0);
            this.Controls.SetChildIndex(this.TestInfo1, 0);
            this.Controls.SetChildIndex(this.TestInfo2, 0);
            this.Controls.SetChildIndex(this.TestInfo3, 0);
            this.Controls.SetChildIndex(this.TestInfo4, 0);
            this.Controls.SetChildIndex(this.FskButton, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
