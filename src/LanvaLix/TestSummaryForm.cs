/*
 * Shows the result of a finished test held in the shared question set: a pass/fail banner, error
 * points split into two groups, and per-topic rows of coloured question buttons. On Load the
 * status and point totals are computed first, then countByTopic fills GTopics and ZTopics, which
 * fillTableLayout turns into table rows, so countByTopic must run before either table is filled.
 * Each button keeps its question's index in Tag, and clicking it moves QS.Position there and opens
 * TestQuestionForm. Closing the form hands over to App.checkQuit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TheoCore;

namespace LanvaLix
{
    public class TestSummaryForm : Form
    {
        /// <summary>
        /// Tally for one topic within one group: cntCorrect out of cntTotal questions, and qIndex
        /// lists their positions in QS in question order, one button each.
        /// </summary>
        private class Topic
        {
            public string         title;
            public int            cntCorrect;
            public int            cntTotal;
            public List<int>      qIndex = new List<int>();
        }
        private List<Topic>     GTopics;
        private List<Topic>     ZTopics;

        /// <summary>
        /// Read from Theo.QS once, when the form is constructed.
        /// </summary>
        private QuestionSet   QS = Theo.QS;
        private IContainer    components;
        private Panel         TopPanel;
        private Button        PassFailBtn;
        private Label         ErrorCountLbl;
        private Label         PassFailLbl;
        private Panel         GTopPanel;
        private Label         GSummaryLabel;
        private TableLayoutPanel GTable;
        private Panel         ZTopPanel;
        private Label         ZSummaryLabel;
        private TableLayoutPanel ZTable;
        private Button        CancelBtn;
        private Label         label1;
        private Font          TableFont = new Font("Calibri", 12, FontStyle.Bold, GraphicsUnit.Point);
        private Color         FailRed = Color.FromArgb(0x99, 0, 0);
        private Color         PassGreen = Color.FromArgb(0, 0x66, 0);

        public TestSummaryForm()
        {
            InitializeComponent();
        }

        private void TestSummaryForm_Load(object sender, EventArgs e)
        {
            int maxErrPoints = Theo.getMaxErrPoints(QS.FSK, Theo.FSExtension);

            // Any status but Failed means passed; the critical-error count is passed in as well as
            // the points.
            TestStatus result = Theo.getTestStatus(maxErrPoints, QS.cntErrorPoints, QS.cntErrorCritical);
            if (result != TestStatus.Failed)
            {
                // bestanden
                PassFailLbl.Text = "bestanden";
                PassFailBtn.BackColor = PassGreen;
                ErrorCountLbl.Text = $"{QS.cntErrorPoints} Fehlerpunkte (max. {maxErrPoints})";
            }
            else
            {
                // NICHT bestanden
                PassFailLbl.Text = "NICHT bestanden";
                PassFailBtn.BackColor = FailRed; 
                ErrorCountLbl.Text = $"{QS.cntErrorPoints} Fehlerpunkte (max. {maxErrPoints})";
                // The suffix is added only when the point count equals the maximum exactly; a fail
                // with any other count keeps the plain text.
                if (QS.cntErrorPoints == maxErrPoints)
                {
                    PassFailLbl.Text += " - mehr als ein 5-Punkte-Fehler!";
                }
            }

            int GErrorpoints = 0;
            int ZErrorpoints = 0;

            // Only wrong answers add points; an ID starting with '1' counts towards the G group
            // and any other first character towards Z.
            for (int i = 0; i < QS.Length; i++)
            {
                if (!QS[i].isCorrect)
                { 
                    if (QS[i].ID[0] == '1') GErrorpoints += QS[i].errPoints;
                    else                    ZErrorpoints += QS[i].errPoints;
                }
            }
            // The designer texts carry '#' for the points and '$' for the class; once replaced,
            // the placeholders are gone from the label text.
            GSummaryLabel.Text = GSummaryLabel.Text.Replace("#", GErrorpoints.ToString("0"));
            ZSummaryLabel.Text = ZSummaryLabel.Text.Replace("#", ZErrorpoints.ToString("0"));
            ZSummaryLabel.Text = ZSummaryLabel.Text.Replace("$", QS.FSK);

            // clasify the questions by topic, and how are correct in each topic
            countByTopic();

            // fill the table layouts with the count and buttons
            fillTableLayout(GTopics, GTable);
            fillTableLayout(ZTopics, ZTable);
        }

        private void countByTopic()
        {
            GTopics = new List<Topic>();
            ZTopics = new List<Topic>();
            // Both lists get one Topic per App.TopicName entry with the same title, so an index
            // names the same topic in either group.
            for (int i = 0; i < App.TopicName.Length; i++)
            {
                GTopics.Add(new Topic());
                ZTopics.Add(new Topic());
                GTopics[i].title = ZTopics[i].title = App.TopicName[i];
            }

            // count G and Z
            for (int p = 0; p < QS.Length; p++)
            {
                // The third ID character gives the zero-based topic index, e.g. '3' gives 2; a
                // character below '1' or past the topic count has no list entry.
                int topicIndex = QS[p].ID[2] - '1';
                Topic t = (QS[p].ID[0] == '1') ? GTopics[topicIndex] : ZTopics[topicIndex];
                t.cntTotal++;
                if (QS[p].isCorrect) t.cntCorrect++;
                t.qIndex.Add(p);
            }
        }

        private void fillTableLayout(List<Topic> Topics, TableLayoutPanel Table)
        {
            // The largest topic across the whole group sets the button width, so every row uses
            // the same width and that topic fits its row.
            int maxQCount = 0;
            foreach(Topic t in Topics)
            {
                if (t.cntTotal > maxQCount) maxQCount = t.cntTotal;
            }

            int topicIndex = 0;
            foreach (Topic t in Topics)
            {
                // Empty topics get no row, so topicIndex counts shown rows rather than positions
                // in Topics.
                if (t.cntTotal == 0) continue;
                // topic
                Table.RowStyles.Add(new RowStyle(SizeType.AutoSize));

                // Width of the third column, the one without a fixed size, which holds the
                // buttons.
                int width = Table.GetColumnWidths()[2];
                Label tLabel = new Label();
                tLabel.Text = t.title;
                tLabel.Font = TableFont;
                tLabel.Dock = DockStyle.Fill;
                tLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                Table.Controls.Add(tLabel, 0, topicIndex);

                // count
                Label cLabel = new Label();
                cLabel.Text = t.cntCorrect.ToString("0") + "/" + t.cntTotal.ToString("0");
                cLabel.Font = TableFont;
                cLabel.Dock = DockStyle.Fill;
                cLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                Table.Controls.Add(cLabel, 1, topicIndex);

                // buttons
                FlowLayoutPanel FLP = new FlowLayoutPanel();
                FLP.AutoSize = true;
                FLP.Dock = DockStyle.Fill;
                FLP.FlowDirection = FlowDirection.LeftToRight;
                FLP.BackColor = Color.Transparent;
                foreach (int p in t.qIndex)
                {
                    Button B = new Button();
                    B.Margin = new Padding(2, 1, 0, 1);
                    B.FlatStyle = FlatStyle.Flat;
                    B.FlatAppearance.BorderSize = 0;
                    B.BackColor = QS[p].isCorrect ? PassGreen : FailRed;

                    B.AutoSize = false;
                    // Example: width 600, maxQCount 10 and left margin 2 give (600 - 10 - 20) / 10
                    // = 57 pixels per button.
                    B.Size = new System.Drawing.Size((width - 10 - maxQCount * B.Margin.Left) / maxQCount, 30);
                    // QIndexButton_Click reads this index back to select the question.
                    B.Tag = p;
                    B.Click += QIndexButton_Click;

                    FLP.Controls.Add(B);
                }
                Table.Controls.Add(FLP, 2, topicIndex);

                topicIndex++;
            }
        }

        private void QIndexButton_Click(object sender, EventArgs e)
        {
            int qIndex = 0;
            // A failed parse leaves qIndex at 0, the first question.
            int.TryParse(((Button)sender).Tag.ToString(), out qIndex);
            QS.Position = qIndex;
            App.gotoForm(typeof(TestQuestionForm));
        }
        private void CancelBtn_Click(object sender, EventArgs e)
        {
            // Goes back to App.ReturnForm when set, otherwise to MainForm.
            App.gotoForm(App.ReturnForm ?? typeof(MainForm));
        }

        /// <summary>
        /// Press feedback: the lighter background with black text shows while the mouse is held
        /// down, and CancelBtn_Up restores the normal look.
        /// </summary>
        private void CancelBtn_Down(object sender, MouseEventArgs e)
        {
            CancelBtn.BackgroundImage = Properties.Resources.lightblueBG_long;
            CancelBtn.ForeColor = Color.Black;
        }

        private void CancelBtn_Up(object sender, MouseEventArgs e)
        {
            CancelBtn.BackgroundImage = Properties.Resources.blueBG_long;
            CancelBtn.ForeColor = Color.White;
        }

        private void TestSummaryForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            App.checkQuit();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                // TableFont is created by this form and shared by every table label, so it is
                // disposed here along with the designer components.
                TableFont.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Top-docked controls are added in reverse, so they stack from TopPanel down through
        /// GTopPanel, GTable, ZTopPanel and ZTable; both tables start with no rows, and rows are
        /// added at Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestSummaryForm));
            this.TopPanel = new System.Windows.Forms.Panel();
            this.PassFailLbl = new System.Windows.Forms.Label();
            this.ErrorCountLbl = new System.Windows.Forms.Label();
            this.PassFailBtn = new System.Windows.Forms.Button();
            this.GTopPanel = new System.Windows.Forms.Panel();
            this.GSummaryLabel = new System.Windows.Forms.Label();
            this.GTable = new System.Windows.Forms.TableLayoutPanel();
            this.ZTopPanel = new System.Windows.Forms.Panel();
            this.ZSummaryLabel = new System.Windows.Forms.Label();
            this.ZTable = new System.Windows.Forms.TableLayoutPanel();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.TopPanel.SuspendLayout();
            this.GTopPanel.SuspendLayout();
            this.ZTopPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TopPanel
            // 
            this.TopPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TopPanel.BackColor = System.Drawing.Color.Transparent;
            this.TopPanel.Controls.Add(this.PassFailLbl);
            this.TopPanel.Controls.Add(this.ErrorCountLbl);
            this.TopPanel.Controls.Add(this.PassFailBtn);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Margin = new System.Windows.Forms.Padding(0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(1008, 44);
            this.TopPanel.TabIndex = 0;
            // 
            // PassFailLbl
            // 
            this.PassFailLbl.AutoSize = true;
            this.PassFailLbl.BackColor = System.Drawing.Color.Transparent;
            this.PassFailLbl.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PassFailLbl.Location = new System.Drawing.Point(582, 10);
            this.PassFailLbl.Margin = new System.Windows.Forms.Padding(0);
            this.PassFailLbl.Name = "PassFailLbl";
            this.PassFailLbl.Size = new System.Drawing.Size(134, 23);
            this.PassFailLbl.TabIndex = 2;
            this.PassFailLbl.Text = "???? bestanden";
            // 
            // ErrorCountLbl
            // 
            this.ErrorCountLbl.AutoSize = true;
            this.ErrorCountLbl.BackColor = System.Drawing.Color.Transparent;
            this.ErrorCountLbl.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ErrorCountLbl.Location = new System.Drawing.Point(9, 10);
            this.ErrorCountLbl.Margin = new System.Windows.Forms.Padding(0);
            this.ErrorCountLbl.Name = "ErrorCountLbl";
            this.ErrorCountLbl.Size = new System.Drawing.Size(229, 23);
            this.ErrorCountLbl.TabIndex = 0;
            this.ErrorCountLbl.Text = "Klasse X - 999 Fehlerpunkte";
            // 
            // PassFailBtn
            // 
            this.PassFailBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.PassFailBtn.Enabled = false;
            this.PassFailBtn.FlatAppearance.BorderSize = 0;
            this.PassFailBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PassFailBtn.Location = new System.Drawing.Point(375, 7);
            this.PassFailBtn.Margin = new System.Windows.Forms.Padding(0);
            this.PassFailBtn.Name = "PassFailBtn";
            this.PassFailBtn.Size = new System.Drawing.Size(198, 31);
            this.PassFailBtn.TabIndex = 1;
            this.PassFailBtn.UseVisualStyleBackColor = false;
            // 
            // GTopPanel
            // 
            this.GTopPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
            this.GTopPanel.Controls.Add(this.GSummaryLabel);
            this.GTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.GTopPanel.Location = new System.Drawing.Point(0, 44);
            this.GTopPanel.Name = "GTopPanel";
            this.GTopPanel.Size = new System.Drawing.Size(1008, 35);
            this.GTopPanel.TabIndex = 1;
            // 
            // GSummaryLabel
            // 
            this.GSummaryLabel.BackColor = System.Drawing.Color.Transparent;
            this.GSummaryLabel.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GSummaryLabel.ForeColor = System.Drawing.Color.White;
            this.GSummaryLabel.Location = new System.Drawing.Point(0, 0);
            this.GSummaryLabel.Margin = new System.Windows.Forms.Padding(0);
            this.GSummaryLabel.Name = "GSummaryLabel";
            this.GSummaryLabel.Size = new System.Drawing.Size(1008, 35);
            this.GSummaryLabel.TabIndex = 1;
            this.GSummaryLabel.Text = "Grundstoff - # Fehlerpunkte";
            this.GSummaryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GTable
            // 
            this.GTable.AutoSize = true;
            this.GTable.ColumnCount = 3;
            this.GTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.GTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.GTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.GTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.GTable.Location = new System.Drawing.Point(0, 79);
            this.GTable.Margin = new System.Windows.Forms.Padding(0);
            this.GTable.Name = "GTable";
            this.GTable.RowCount = 1;
            this.GTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.GTable.Size = new System.Drawing.Size(1008, 0);
            this.GTable.TabIndex = 2;
            // 
            // ZTopPanel
            // 
            this.ZTopPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
            this.ZTopPanel.Controls.Add(this.ZSummaryLabel);
            this.ZTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ZTopPanel.Location = new System.Drawing.Point(0, 79);
            this.ZTopPanel.Name = "ZTopPanel";
            this.ZTopPanel.Size = new System.Drawing.Size(1008, 35);
            this.ZTopPanel.TabIndex = 2;
            // 
            // ZSummaryLabel
            // 
            this.ZSummaryLabel.BackColor = System.Drawing.Color.Transparent;
            this.ZSummaryLabel.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ZSummaryLabel.ForeColor = System.Drawing.Color.White;
            this.ZSummaryLabel.Location = new System.Drawing.Point(0, 0);
            this.ZSummaryLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ZSummaryLabel.Name = "ZSummaryLabel";
            this.ZSummaryLabel.Size = new System.Drawing.Size(1008, 35);
            this.ZSummaryLabel.TabIndex = 1;
            this.ZSummaryLabel.Text = "Zusatzstoff Klasse $ - # Fehlerpunkte";
            this.ZSummaryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ZTable
            // 
            this.ZTable.AutoSize = true;
            this.ZTable.ColumnCount = 3;
            this.ZTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.ZTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.ZTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.ZTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.ZTable.Location = new System.Drawing.Point(0, 114);
            this.ZTable.Margin = new System.Windows.Forms.Padding(0);
            this.ZTable.Name = "ZTable";
            this.ZTable.RowCount = 1;
            this.ZTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ZTable.Size = new System.Drawing.Size(1008, 0);
            this.ZTable.TabIndex = 3;
            // 
            // CancelBtn
            // 
            this.CancelBtn.BackColor = System.Drawing.Color.Transparent;
            this.CancelBtn.BackgroundImage = global::LanvaLix.Properties.Resources.blueBG_long;
            this.CancelBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelBtn.FlatAppearance.BorderSize = 0;
            this.CancelBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelBtn.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CancelBtn.ForeColor = System.Drawing.Color.White;
            this.CancelBtn.Location = new System.Drawing.Point(22, 672);
            this.CancelBtn.Margin = new System.Windows.Forms.Padding(0);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(216, 41);
            this.CancelBtn.TabIndex = 3;
            this.CancelBtn.Text = "beenden";
            this.CancelBtn.UseVisualStyleBackColor = false;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            this.CancelBtn.MouseDown += CancelBtn_Down;
            this.CancelBtn.MouseUp += CancelBtn_Up;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(248, 684);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(419, 17);
            this.label1.TabIndex = 4;
            this.label1.Text = "Zur Anzeige der Musterlösung auf die grünen bzw. roten Kästchen klicken";
            // 
            // TestSummaryForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1008, 733);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.ZTable);
            this.Controls.Add(this.ZTopPanel);
            this.Controls.Add(this.GTable);
            this.Controls.Add(this.GTopPanel);
            this.Controls.Add(this.TopPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1024, 768);
            this.Name = "TestSummaryForm";
            this.Text = "Ihre Auswertung";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TestSummaryForm_FormClosed);
            this.Load += new System.EventHandler(this.TestSummaryForm_Load);
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            this.GTopPanel.ResumeLayout(false);
            this.ZTopPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
