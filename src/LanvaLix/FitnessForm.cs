/*
 * Shows a status screen with a smiley image and a rich-text list, both built from a GZG object for
 * the current Theo.FSKSelection. An FSKButton steps that selection through Theo.FSK, writes it
 * back to Theo and raises SelectionChanged, which makes the form rebuild the text. The mode
 * buttons and the back button switch screens through App.gotoForm. The info button opens a
 * GZGInfoForm overlay that is held in GZGForm. While that overlay exists, the form keeps it
 * matched to its own client area, and it rebuilds the text once the overlay is disposed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TheoCore;
using LanvaLix.Properties;

namespace LanvaLix
{
    public class FitnessForm : ValbetiaBaseForm
    {
        /// <summary>
        /// The open overlay, or null when there is none; it is set in GZGInfoBtn_Click and cleared
        /// in GZGForm_Disposed.
        /// </summary>
        private GZGInfoForm GZGForm;

        private IContainer components;
        private WhiteButton FitnessBtn;
        private WhiteButton TestsBtn;
        private WhiteButton StatsBtn;
        private PictureBox Smiley;
        private Panel SmileyPanel;
        private Button GZGInfoBtn;
        private RichTextBox FitnessInfo;
        private FSKButton FskButton;

        public FitnessForm()
        {
            InitializeComponent();
        }

        private void FitnessForm_Load(object sender, EventArgs e)
        {
            // The button is shown and enabled only when Theo.FSK has two or more entries, because
            // with one entry there is nothing to step to.
            FskButton.Visible = FskButton.Enabled = Theo.FSK.Length > 1;
            updateFitnessInfo();
        }

        /// <summary>
        /// Joins Requirements with double &lt;br&gt; breaks, then adds History under a heading only
        /// if it has entries, and converts the result with the box's own font and color. Example:
        /// Requirements {"A","B"} and an empty History give
        /// "A&lt;br&gt;&lt;br&gt;B&lt;br&gt;&lt;br&gt;"; Trim removes only whitespace, so the
        /// trailing tags stay.
        /// </summary>
        private void updateFitnessInfo()
        {
            GZG gzg = new GZG(Theo.FSKSelection);
            // Green only for the Active state; every other state shows yellow.
            Smiley.Image = gzg.State == GZG.GZGState.Active ? Resources.SmileyGreen : Resources.SmileyYellow;

            string Info = "";
            foreach (string s in gzg.Requirements)
            {
                Info += s + "<br><br>";
            }
            if (gzg.History.Count > 0)
            {
                Info += "<br>Deine früheren GZG-Ansprüche:<br>";
                foreach (string s in gzg.History)
                {
                    Info += s + "<br>";
                }
            }
            Info = Info.Trim();

            FitnessInfo.Rtf = App.convertToRTF(Info, FitnessInfo.Font, FitnessInfo.ForeColor);
        }

        private void ModeBtn_CheckedOn(object sender, EventArgs e)
        {
            // FitnessBtn is also wired here but matches neither branch, since it stands for this
            // screen.
            WhiteButton b = (WhiteButton)sender;

            if (b == StatsBtn && b.Checked)
            {
                App.gotoForm(typeof(StatsForm));
            }
            else if (b == TestsBtn && b.Checked)
            {
                App.gotoForm(typeof(TestsForm));
            }
        }

        protected override void BackBtn_Click(object sender, EventArgs e)
        {
            App.gotoForm(typeof(MainForm));
        }

        private void FskButton_SelectionChanged(object sender, EventArgs e)
        {
            updateFitnessInfo();
        }

        private string space(string s)
        {
            string x = "";

            for (int t = 0; t < s.Length; t++)
            {
                x += s[t] + " ";
            }

            return x.TrimEnd();
        }

        private void GZGInfoBtn_Click(object sender, EventArgs e)
        {
            // Each click creates a new instance; its Disposed handler clears the field and
            // refreshes the text.
            GZGForm = new GZGInfoForm();
            GZGForm.Disposed += new EventHandler(this.GZGForm_Disposed);
            App.overlayForm(this, GZGForm);
            GZGForm.Show();
        }

        private void GZGForm_Disposed(object sender, EventArgs e)
        {
            updateFitnessInfo(); // zeigt die Infos zum GZG nach Schließen der Infoseite neu an
            GZGForm = null;
        }

        /// <summary>
        /// Wired to this form's LocationChanged and SizeChanged and to GZGInfoBtn.LocationChanged,
        /// so the overlay follows every move or resize.
        /// </summary>
        private void FitnessForm_LocationChanged(object sender, EventArgs e)
        {
            if (GZGForm != null && !GZGForm.IsDisposed)
            {
                GZGForm.Size = ClientSize;
                // A top-level form's Location is in screen coordinates, so the client origin is
                // converted before it is assigned.
                Rectangle clientScreen = this.RectangleToScreen(this.ClientRectangle);
                GZGForm.Location = new Point(clientScreen.Left, clientScreen.Top);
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FitnessForm));
            this.FitnessBtn = new WhiteButton();
            this.TestsBtn = new WhiteButton();
            this.StatsBtn = new WhiteButton();
            this.Smiley = new PictureBox();
            this.SmileyPanel = new Panel();
            this.GZGInfoBtn = new Button();
            this.FitnessInfo = new RichTextBox();
            this.FskButton = new FSKButton();
            ((ISupportInitialize)this.Smiley).BeginInit();
            this.SmileyPanel.SuspendLayout();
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
            this.FitnessBtn.Checked = true;
            this.FitnessBtn.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FitnessBtn.ImeMode = ImeMode.NoControl;
            this.FitnessBtn.Location = new Point(845, 75);
            this.FitnessBtn.Margin = new Padding(0);
            this.FitnessBtn.Name = "FitnessBtn";
            this.FitnessBtn.Size = new Size(142, 35);
            this.FitnessBtn.TabIndex = 28;
            this.FitnessBtn.Tag = "XX";
            this.FitnessBtn.Text = "Prüfungsreife / GZG";
            this.FitnessBtn.CheckedOn += new EventHandler(this.ModeBtn_CheckedOn);
            //
            // TestsBtn
            //
            this.TestsBtn.BackColor = Color.Transparent;
            this.TestsBtn.BackgroundImage = (Image)resources.GetObject("TestsBtn.BackgroundImage");
            this.TestsBtn.BackgroundImageLayout = ImageLayout.Stretch;
            this.TestsBtn.Checked = false;
            this.TestsBtn.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.TestsBtn.ImeMode = ImeMode.NoControl;
            this.TestsBtn.Location = new Point(690, 75);
            this.TestsBtn.Margin = new Padding(0);
            this.TestsBtn.Name = "TestsBtn";
            this.TestsBtn.Size = new Size(142, 35);
            this.TestsBtn.TabIndex = 27;
            this.TestsBtn.Tag = "XX";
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
            this.StatsBtn.TabIndex = 26;
            this.StatsBtn.Tag = "XX";
            this.StatsBtn.Text = "Lernstatus";
            this.StatsBtn.CheckedOn += new EventHandler(this.ModeBtn_CheckedOn);
            //
            // Smiley
            //
            this.Smiley.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Smiley.BackgroundImageLayout = ImageLayout.None;
            this.Smiley.Image = Resources.SmileyYellow;
            this.Smiley.InitialImage = null;
            this.Smiley.Location = new Point(715, 29);
            this.Smiley.Margin = new Padding(0);
            this.Smiley.Name = "Smiley";
            this.Smiley.Size = new Size(180, 180);
            this.Smiley.SizeMode = PictureBoxSizeMode.Zoom;
            this.Smiley.TabIndex = 29;
            this.Smiley.TabStop = false;
            //
            // SmileyPanel
            //
            this.SmileyPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.SmileyPanel.BackColor = Color.White;
            this.SmileyPanel.Controls.Add(this.GZGInfoBtn);
            this.SmileyPanel.Controls.Add(this.FitnessInfo);
            this.SmileyPanel.Controls.Add(this.Smiley);
            this.SmileyPanel.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.SmileyPanel.Location = new Point(0, 180);
            this.SmileyPanel.Name = "SmileyPanel";
            this.SmileyPanel.Size = new Size(1008, 553);
            this.SmileyPanel.TabIndex = 30;
            //
            // GZGInfoBtn
            //
            this.GZGInfoBtn.AutoSize = true;
            this.GZGInfoBtn.BackColor = Color.FromArgb(96, 126, 196);
            this.GZGInfoBtn.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.GZGInfoBtn.ForeColor = Color.White;
            this.GZGInfoBtn.Location = new Point(35, 29);
            this.GZGInfoBtn.Margin = new Padding(0);
            this.GZGInfoBtn.Name = "GZGInfoBtn";
            this.GZGInfoBtn.Padding = new Padding(5);
            this.GZGInfoBtn.Size = new Size(283, 39);
            this.GZGInfoBtn.TabIndex = 31;
            this.GZGInfoBtn.Text = "Informationen zur Geld-zurück-Garantie";
            this.GZGInfoBtn.UseVisualStyleBackColor = false;
            this.GZGInfoBtn.LocationChanged += new EventHandler(this.FitnessForm_LocationChanged);
            this.GZGInfoBtn.Click += new EventHandler(this.GZGInfoBtn_Click);
            //
            // FitnessInfo
            //
            this.FitnessInfo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.FitnessInfo.BackColor = Color.White;
            this.FitnessInfo.BorderStyle = BorderStyle.None;
            this.FitnessInfo.Location = new Point(35, 97);
            this.FitnessInfo.Margin = new Padding(0);
            this.FitnessInfo.Name = "FitnessInfo";
            this.FitnessInfo.ReadOnly = true;
            this.FitnessInfo.ScrollBars = RichTextBoxScrollBars.Vertical;
            this.FitnessInfo.Size = new Size(643, 430);
            this.FitnessInfo.TabIndex = 33;
            this.FitnessInfo.Text = "";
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
            this.FskButton.TabIndex = 37;
            this.FskButton.Visible = false;
            this.FskButton.SelectionChanged += new EventHandler(this.FskButton_SelectionChanged);
            //
            // FitnessForm
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1008, 733);
            this.Controls.Add(this.FskButton);
            this.Controls.Add(this.SmileyPanel);
            this.Controls.Add(this.FitnessBtn);
            this.Controls.Add(this.TestsBtn);
            this.Controls.Add(this.StatsBtn);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "FitnessForm";
            this.Text = "Prüfungsreife";
            this.Load += new EventHandler(this.FitnessForm_Load);
            this.LocationChanged += new EventHandler(this.FitnessForm_LocationChanged);
            this.SizeChanged += new EventHandler(this.FitnessForm_LocationChanged);
            this.Controls.SetChildIndex(this.StatsBtn, 0);
            this.Controls.SetChildIndex(this.TestsBtn, 0);
            this.Controls.SetChildIndex(this.FitnessBtn, 0);
            this.Controls.SetChildIndex(this.SmileyPanel, 0);
            this.Controls.SetChildIndex(this.FskButton, 0);
            ((ISupportInitialize)this.Smiley).EndInit();
            this.SmileyPanel.ResumeLayout(false);
            this.SmileyPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    // ------------------------------------------------------------------------

    public class FSKButton : System.Windows.Forms.UserControl
    {
        private IContainer components;
        private Label label;

        public event EventHandler SelectionChanged;

        /// <summary>
        /// Mirrors Theo.FSKSelection after construction and after each click.
        /// </summary>
        public string FSK { get { return label.Text; } }

        public FSKButton()
        {
            InitializeComponent();
            // If the stored selection is not in Theo.FSK, this falls back to the first entry;
            // setFSKSelection then writes the shown value back to Theo.
            this.label.Text = Array.IndexOf(Theo.FSK, Theo.FSKSelection) >= 0 ? Theo.FSKSelection : Theo.FSK[0];
            adjustTextSize();
            setFSKSelection();
            this.Visible = this.Enabled = Theo.FSK.Length > 1;
        }

        private void FSKButton_Click(object sender, EventArgs e)
        {
            // Example: with 3 entries and the selection at index 2, (2+1)%3 gives 0. A selection
            // that is not found gives -1+1, which is also 0.
            int index = (Array.IndexOf(Theo.FSK, Theo.FSKSelection) + 1) % Theo.FSK.Length; // wrap-around
            this.label.Text = Theo.FSK[index];
            adjustTextSize();

            setFSKSelection();
            // Raised after Theo has been updated, so handlers that read Theo.FSKSelection see the
            // new value.
            if (SelectionChanged != null) { SelectionChanged(this, e); }
        }

        private void setFSKSelection()
        {
            Theo.FSKSelection = this.label.Text;
        }

        private void adjustTextSize()
        {
            // Text longer than 2 characters shrinks the font by 4 only while it is above 12; text
            // of 2 characters or fewer grows it by 4 only while it is below 16.
            if (label.Font.Size > 12 && label.Text.Length > 2) label.Font = App.scaleFont(label.Font, -4); // FSK schrumpft
            if (label.Font.Size < 16 && label.Text.Length <= 2) label.Font = App.scaleFont(label.Font, +4); // FSK wächst
        }

        private void FSKButton_MouseDown(object sender, MouseEventArgs e)
        {
            // The same mouse handlers are wired on both the control and its label, so the image
            // changes wherever the pointer is.
            this.BackgroundImage = Resources.Lernstoff_Down;
        }

        private void FSKButton_MouseUp(object sender, MouseEventArgs e)
        {
            this.BackgroundImage = Resources.Lernstoff_Over;
        }

        private void FSKButton_MouseEnter(object sender, EventArgs e)
        {
            this.BackgroundImage = Resources.Lernstoff_Over;
        }

        private void FSKButton_MouseLeave(object sender, EventArgs e)
        {
            this.BackgroundImage = Resources.Lernstoff;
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FSKButton));
            this.label = new Label();
            this.SuspendLayout();
            //
            // label
            //
            this.label.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label.Font = new Font("Calibri", 16F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label.ForeColor = Color.DimGray;
            this.label.Location = new Point(2, 10);
            this.label.Margin = new Padding(0);
            this.label.Name = "label";
            this.label.Size = new Size(46, 27);
            this.label.TabIndex = 0;
            this.label.Text = "X";
            this.label.TextAlign = ContentAlignment.MiddleCenter;
            this.label.Click += new EventHandler(this.FSKButton_Click);
            this.label.MouseDown += new MouseEventHandler(this.FSKButton_MouseDown);
            this.label.MouseEnter += new EventHandler(this.FSKButton_MouseEnter);
            this.label.MouseLeave += new EventHandler(this.FSKButton_MouseLeave);
            this.label.MouseUp += new MouseEventHandler(this.FSKButton_MouseUp);
            //
            // FSKButton
            //
            this.AutoScaleDimensions = new SizeF(10F, 23F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
            this.BackgroundImageLayout = ImageLayout.Center;
            this.Controls.Add(this.label);
            this.DoubleBuffered = true;
            this.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Margin = new Padding(0);
            this.Name = "FSKButton";
            this.Size = new Size(50, 50);
            this.Click += new EventHandler(this.FSKButton_Click);
            this.MouseDown += new MouseEventHandler(this.FSKButton_MouseDown);
            this.MouseEnter += new EventHandler(this.FSKButton_MouseEnter);
            this.MouseLeave += new EventHandler(this.FSKButton_MouseLeave);
            this.MouseUp += new MouseEventHandler(this.FSKButton_MouseUp);
            this.ResumeLayout(false);
        }
    }
}
