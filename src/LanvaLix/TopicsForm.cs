/*
 * Shows the question topics as clickable row panels, each with a picture, a name label, a question
 * count and an error count. updateCounters fills a stats table from Theo.Index for the current FSK
 * selection, then writes counts, colours and an ON, ZERO or OFF tag into each row. The mouse
 * handlers read that tag to decide on hover frames, press feedback and whether a click starts an
 * exercise. Activation resyncs the learn-mode buttons and FSK button, then refreshes the rows.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

using TheoCore;
using System.IO;

namespace LanvaLix
{
	public class TopicsForm : ValbetiaBaseForm
	{
		#region --- Fields ---

		/// <summary>
		/// Row i holds topic i, with column 0 as the question count and column 1 as the error
		/// count; Stats[0, 0] is shown as the total.
		/// </summary>
		private int[,]	Stats;
		/// <summary>
		/// Panel background captured on activation, so MouseUp can restore it after MouseDown sets
		/// LightBlue.
		/// </summary>
		private Color	PanelColor;

		private System.ComponentModel.IContainer components;

		private ImageList WhiteButton;
		private Panel T01Panel;
		private PictureBox T01Pic;
		private Label T01Errors;
		private Label T01Label;
		private Label T01Count;
		private Panel T02Panel;
		private Label T02Count;
		private Label T02Errors;
		private Label T02Label;
		private PictureBox T02Pic;
		private Panel T03Panel;
		private Label T03Count;
		private Label T03Errors;
		private Label T03Label;
		private PictureBox T03Pic;
		private Panel T04Panel;
		private Label T04Count;
		private Label T04Errors;
		private Label T04Label;
		private PictureBox T04Pic;
		private Panel T08Panel;
		private Label T08Count;
		private Label T08Errors;
		private Label T08Label;
		private PictureBox T08Pic;
		private Panel T07Panel;
		private Label T07Count;
		private Label T07Errors;
		private Label T07Label;
		private PictureBox T07Pic;
		private Panel T06Panel;
		private Label T06Count;
		private Label T06Errors;
		private Label T06Label;
		private PictureBox T06Pic;
		private Panel T05Panel;
		private Label T05Count;
		private Label T05Errors;
		private Label T05Label;
		private PictureBox T05Pic;
		private Label TotalCount;
		private Button HelpBtn;
		private Panel T10Panel;
		private Label T10Count;
		private Label T10Errors;
		private Label T10Label;
		private PictureBox T10Pic;
		private WhiteButton NewFirstBtn;
		private WhiteButton ErrorFirstBtn;
		private Panel T11Panel;
		private Label T11Count;
		private Label T11Errors;
		private Label T11Label;
		private PictureBox T11Pic;
		private Panel T12Panel;
		private Label T12Count;
		private Label T12Errors;
		private Label T12Label;
		private PictureBox T12Pic;
		private FSKButton FskButton;
		#endregion

		#region --- Method: Constructor ---

		public TopicsForm()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
			// Counters and panel states are set before the first mouse event, which under Mono can
			// come before Activated.
			updateCounters();
		}
		#endregion

		#region --- Event Handling ---

		private void TopicsForm_Activated(object sender, EventArgs e)
		{
			// Captured before any press can change the colour, so the restore value is the
			// designer background.
			PanelColor = T01Panel.BackColor;
			// The FSK picker is enabled and visible only when more than one FSK entry exists.
			FskButton.Enabled = FskButton.Visible = Theo.FSK.Length > 1;
			resetAllPanels();
			updateCounters();
			// Any mode other than ErrorsFirst becomes Automatic, so the two buttons below always
			// map to exactly one mode.
			Theo.LearnMode = (Theo.LearnMode != LearnMode.ErrorsFirst) ? LearnMode.Automatic : LearnMode.ErrorsFirst;
			NewFirstBtn.Checked = Theo.LearnMode != LearnMode.ErrorsFirst;
			ErrorFirstBtn.Checked = Theo.LearnMode == LearnMode.ErrorsFirst;
			// The sync runs as a background task so activation does not wait on it; it starts only
			// when connected and the units file exists.
			if (App.isINConnected() && File.Exists(App.UNITS_FILEPATH)) Task.Factory.StartNew(() => Server.synchronize());
		}

		private void TxPanel_Click(object sender, EventArgs e)
		{
			// Clicks on the label, picture or count resolve to the parent panel, so every part of
			// a row behaves the same.
			var panel	= sender is Panel ? sender as Panel : ((Control)sender).Parent as Panel;
			int topic;
			// The topic number comes from name characters 1–2, e.g. "T05Panel" gives "05" and so
			// 5; if parsing fails, topic stays 0.
			int.TryParse(panel.Name.Substring(1, 2), out topic);
			// Rows tagged ZERO or OFF ignore clicks.
			if (panel.Tag.ToString() == "ON")
			{
				App.checkAndShowDemoWarning(context: 'T');
				Theo.QS = Theo.Index.createExerciseUnit(Theo.LearnMode, Theo.FSKSelection, topic, maxQuestions: Theo.QSetStdSize);
				App.CurrentQSType = "T";
				App.gotoForm(typeof(QuestionForm));
			}
		}

		private void FskButton_SelectionChanged(object sender, EventArgs e)
		{
			updateCounters();
		}

		private void LearnMode_CheckedOn(object sender, EventArgs e)
		{
			if (sender == this.NewFirstBtn)			Theo.LearnMode = LearnMode.Automatic;
			else if (sender == this.ErrorFirstBtn)	Theo.LearnMode = LearnMode.ErrorsFirst;
			updateCounters();
		}
		#endregion

		#region --- Implementation ---

		private void updateCounters()
		{
			// Stats cover the FSK selection as extended by addGrundstoff.
			Stats = Theo.Index.computeStats(Theo.addGrundstoff(Theo.FSKSelection));
			TotalCount.Text = Stats[0, 0].ToString("0 Fragen");
			// Slots 0 and 9 are null because no row exists for them, which keeps array index i
			// equal to Stats row i.
			var lbl = new[] { null, T01Label, T02Label, T03Label, T04Label, T05Label, T06Label, T07Label, T08Label, null, T10Label, T11Label, T12Label };
			var ctr = new[] { null, T01Count, T02Count, T03Count, T04Count, T05Count, T06Count, T07Count, T08Count, null, T10Count, T11Count, T12Count };
			var err = new[] { null, T01Errors, T02Errors, T03Errors, T04Errors, T05Errors, T06Errors, T07Errors, T08Errors, null, T10Errors, T11Errors, T12Errors };
			var pnl = new[] { null, T01Panel, T02Panel, T03Panel, T04Panel, T05Panel, T06Panel, T07Panel, T08Panel, null, T10Panel, T11Panel, T12Panel };
			for (int i = 0; i < lbl.Length; i++)
				if (lbl[i] != null)
				{
					// Text is replaced only when App.TopicName has entry i-1; e.g. i=3 gives "3. "
					// plus TopicName[2]. Other rows keep their designer text.
					if (i <= App.TopicName.Length) lbl[i].Text = $"{i}. {App.TopicName[i-1]}";
					if (Stats[i, 0] > 0)
					{
						lbl[i].ForeColor = ctr[i].ForeColor = Color.Black;
						err[i].ForeColor = Color.Firebrick;
						ctr[i].Text = Stats[i, 0].ToString();
						err[i].Text = Stats[i, 1].ToString("0 F");
						pnl[i].Tag = "ON";
					}
					else
					{
						lbl[i].ForeColor = ctr[i].ForeColor = Color.Silver;
						err[i].ForeColor = Color.IndianRed;
						ctr[i].Text = "--";
						err[i].Text = "";
						// An empty named topic gets ZERO, which still gets a blue hover frame;
						// rows past TopicName get OFF, which gets no frame.
						if (i <= App.TopicName.Length)
							pnl[i].Tag = "ZERO";
						else
							pnl[i].Tag = "OFF";
					}
					// Error counts are bold in ErrorsFirst mode to show what that mode favours.
					err[i].Font = new Font(err[i].Font, (Theo.LearnMode == LearnMode.ErrorsFirst) ? FontStyle.Bold : FontStyle.Regular);
					err[i].Visible = Stats[i,1] > 0;
				}
		}

		private void TxPanel_Enter(object sender, EventArgs e)
		{
			var panel = sender as Panel;
			// The 4-pixel frame is drawn straight onto the panel and is lost at the next repaint,
			// which Leave and resetAllPanels trigger.
			if (panel.Tag.ToString() == "ON")
				using (var g = panel.CreateGraphics()) using (var pen = new Pen(Color.Orange, 4)) g.DrawRectangle(pen, panel.ClientRectangle);
			else if (panel.Tag.ToString() == "ZERO")
				using (var g = panel.CreateGraphics()) using (var pen = new Pen(Color.LightBlue, 4)) g.DrawRectangle(pen, panel.ClientRectangle);
		}

		private void TxPanel_Leave(object sender, EventArgs e)
		{
			var panel = ((sender as Panel).Tag.ToString() != "OFF") ? sender as Panel : null;
			// MouseLeave also fires when the pointer moves onto a child control, so the frame is
			// cleared only if the cursor is really outside the panel.
			if (panel != null && !panel.ClientRectangle.Contains(panel.PointToClient(Cursor.Position)))
				panel.Invalidate();
		}

		private void TxPanel_MouseDown(object sender, MouseEventArgs e)
		{
			var panel = sender is Panel ? sender as Panel : ((Control)sender).Parent as Panel;
			if (panel.Tag.ToString() == "ON")
			{
				panel.BackColor = Color.LightBlue;
				// The synchronous repaint with the new colour must finish before the frame is
				// drawn, or it would paint over the frame.
				panel.Refresh();
				using (var g = panel.CreateGraphics()) using (var pen = new Pen(Color.Orange, 4)) g.DrawRectangle(pen, panel.ClientRectangle);
			}
		}

		private void TxPanel_MouseUp(object sender, MouseEventArgs e)
		{
			var panel = sender is Panel ? sender as Panel : ((Control)sender).Parent as Panel;
			if (panel == null) return;
			if (panel.Tag.ToString() == "ON")
				panel.BackColor = PanelColor;
		}

		private void resetAllPanels()
		{
			// Clears hover frames left on top-level T0 and T1 panels.
			foreach (Control C in this.Controls)
				if (C is Panel && (C.Name.StartsWith("T0") || C.Name.StartsWith("T1"))) C.Invalidate();
		}
		#endregion

		#region --- Overrides ---

		protected override void BackBtn_Click(object sender, EventArgs e)
		{
			App.gotoForm(typeof(MainForm));
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region --- Designer generated Code ---

		/// <summary>
		/// Every child of a row routes Click, MouseDown and MouseUp to the same handlers as its
		/// panel; only the panels themselves get MouseEnter and MouseLeave.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TopicsForm));
			this.WhiteButton = new System.Windows.Forms.ImageList(this.components);
			this.T01Panel = new System.Windows.Forms.Panel();
			this.T01Count = new System.Windows.Forms.Label();
			this.T01Errors = new System.Windows.Forms.Label();
			this.T01Label = new System.Windows.Forms.Label();
			this.T01Pic = new System.Windows.Forms.PictureBox();
			this.T02Panel = new System.Windows.Forms.Panel();
			this.T02Count = new System.Windows.Forms.Label();
			this.T02Errors = new System.Windows.Forms.Label();
			this.T02Label = new System.Windows.Forms.Label();
			this.T02Pic = new System.Windows.Forms.PictureBox();
			this.T03Panel = new System.Windows.Forms.Panel();
			this.T03Count = new System.Windows.Forms.Label();
			this.T03Errors = new System.Windows.Forms.Label();
			this.T03Label = new System.Windows.Forms.Label();
			this.T03Pic = new System.Windows.Forms.PictureBox();
			this.T04Panel = new System.Windows.Forms.Panel();
			this.T04Count = new System.Windows.Forms.Label();
			this.T04Errors = new System.Windows.Forms.Label();
			this.T04Label = new System.Windows.Forms.Label();
			this.T04Pic = new System.Windows.Forms.PictureBox();
			this.T08Panel = new System.Windows.Forms.Panel();
			this.T08Count = new System.Windows.Forms.Label();
			this.T08Errors = new System.Windows.Forms.Label();
			this.T08Label = new System.Windows.Forms.Label();
			this.T08Pic = new System.Windows.Forms.PictureBox();
			this.T07Panel = new System.Windows.Forms.Panel();
			this.T07Count = new System.Windows.Forms.Label();
			this.T07Errors = new System.Windows.Forms.Label();
			this.T07Label = new System.Windows.Forms.Label();
			this.T07Pic = new System.Windows.Forms.PictureBox();
			this.T06Panel = new System.Windows.Forms.Panel();
			this.T06Count = new System.Windows.Forms.Label();
			this.T06Errors = new System.Windows.Forms.Label();
			this.T06Label = new System.Windows.Forms.Label();
			this.T06Pic = new System.Windows.Forms.PictureBox();
			this.T05Panel = new System.Windows.Forms.Panel();
			this.T05Count = new System.Windows.Forms.Label();
			this.T05Errors = new System.Windows.Forms.Label();
			this.T05Label = new System.Windows.Forms.Label();
			this.T05Pic = new System.Windows.Forms.PictureBox();
			this.TotalCount = new System.Windows.Forms.Label();
			this.HelpBtn = new System.Windows.Forms.Button();
			this.T10Panel = new System.Windows.Forms.Panel();
			this.T10Count = new System.Windows.Forms.Label();
			this.T10Errors = new System.Windows.Forms.Label();
			this.T10Label = new System.Windows.Forms.Label();
			this.T10Pic = new System.Windows.Forms.PictureBox();
			this.NewFirstBtn = new LanvaLix.WhiteButton();
			this.ErrorFirstBtn = new LanvaLix.WhiteButton();
			this.T11Panel = new System.Windows.Forms.Panel();
			this.T11Count = new System.Windows.Forms.Label();
			this.T11Errors = new System.Windows.Forms.Label();
			this.T11Label = new System.Windows.Forms.Label();
			this.T11Pic = new System.Windows.Forms.PictureBox();
			this.T12Panel = new System.Windows.Forms.Panel();
			this.T12Count = new System.Windows.Forms.Label();
			this.T12Errors = new System.Windows.Forms.Label();
			this.T12Label = new System.Windows.Forms.Label();
			this.T12Pic = new System.Windows.Forms.PictureBox();
			this.FskButton = new LanvaLix.FSKButton();
			this.T01Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.T01Pic)).BeginInit();
			this.T02Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.T02Pic)).BeginInit();
			this.T03Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.T03Pic)).BeginInit();
			this.T04Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.T04Pic)).BeginInit();
			this.T08Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.T08Pic)).BeginInit();
			this.T07Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.T07Pic)).BeginInit();
			this.T06Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.T06Pic)).BeginInit();
			this.T05Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.T05Pic)).BeginInit();
			this.T10Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.T10Pic)).BeginInit();
			this.T11Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.T11Pic)).BeginInit();
			this.T12Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.T12Pic)).BeginInit();
			this.SuspendLayout();
			// 
			// BackBtn
			// 
			this.BackBtn.FlatAppearance.BorderSize = 0;
			this.BackBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Chocolate;
			this.BackBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Chocolate;
			this.BackBtn.Click += new System.EventHandler(this.BackBtn_Click);
			// 
			// WhiteButton
			// 
			this.WhiteButton.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("WhiteButton.ImageStream")));
			this.WhiteButton.TransparentColor = System.Drawing.Color.Transparent;
			this.WhiteButton.Images.SetKeyName(0, "WhiteBtnOff.png");
			this.WhiteButton.Images.SetKeyName(1, "WhiteBtnOn.png");
			// 
			// T01Panel
			// 
			this.T01Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.T01Panel.BackColor = System.Drawing.Color.WhiteSmoke;
			this.T01Panel.Controls.Add(this.T01Count);
			this.T01Panel.Controls.Add(this.T01Errors);
			this.T01Panel.Controls.Add(this.T01Label);
			this.T01Panel.Controls.Add(this.T01Pic);
			this.T01Panel.Location = new System.Drawing.Point(30, 172);
			this.T01Panel.Name = "T01Panel";
			this.T01Panel.Size = new System.Drawing.Size(900, 48);
			this.T01Panel.TabIndex = 10;
			this.T01Panel.Click += new System.EventHandler(this.TxPanel_Click);
			this.T01Panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T01Panel.MouseEnter += new System.EventHandler(this.TxPanel_Enter);
			this.T01Panel.MouseLeave += new System.EventHandler(this.TxPanel_Leave);
			this.T01Panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T01Count
			// 
			this.T01Count.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.T01Count.Font = new System.Drawing.Font("Calibri", 12F);
			this.T01Count.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T01Count.Location = new System.Drawing.Point(748, 13);
			this.T01Count.Name = "T01Count";
			this.T01Count.Size = new System.Drawing.Size(50, 23);
			this.T01Count.TabIndex = 3;
			this.T01Count.Text = "999";
			this.T01Count.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T01Count.Click += new System.EventHandler(this.TxPanel_Click);
			this.T01Count.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T01Count.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T01Errors
			// 
			this.T01Errors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.T01Errors.Font = new System.Drawing.Font("Calibri", 12F);
			this.T01Errors.ForeColor = System.Drawing.Color.Firebrick;
			this.T01Errors.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T01Errors.Location = new System.Drawing.Point(842, 13);
			this.T01Errors.Name = "T01Errors";
			this.T01Errors.Size = new System.Drawing.Size(50, 23);
			this.T01Errors.TabIndex = 2;
			this.T01Errors.Text = "99";
			this.T01Errors.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T01Errors.Click += new System.EventHandler(this.TxPanel_Click);
			this.T01Errors.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T01Errors.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T01Label
			// 
			this.T01Label.AutoSize = true;
			this.T01Label.Font = new System.Drawing.Font("Calibri", 12F);
			this.T01Label.Location = new System.Drawing.Point(80, 16);
			this.T01Label.Name = "T01Label";
			this.T01Label.Size = new System.Drawing.Size(118, 19);
			this.T01Label.TabIndex = 1;
			this.T01Label.Text = "1. Gefahrenlehre";
			this.T01Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.T01Label.Click += new System.EventHandler(this.TxPanel_Click);
			this.T01Label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T01Label.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T01Pic
			// 
			this.T01Pic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.T01Pic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("T01Pic.BackgroundImage")));
			this.T01Pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.T01Pic.ErrorImage = null;
			this.T01Pic.Location = new System.Drawing.Point(15, 8);
			this.T01Pic.Margin = new System.Windows.Forms.Padding(0);
			this.T01Pic.Name = "T01Pic";
			this.T01Pic.Size = new System.Drawing.Size(50, 33);
			this.T01Pic.TabIndex = 0;
			this.T01Pic.TabStop = false;
			this.T01Pic.Click += new System.EventHandler(this.TxPanel_Click);
			this.T01Pic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T01Pic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T02Panel
			// 
			this.T02Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.T02Panel.BackColor = System.Drawing.Color.WhiteSmoke;
			this.T02Panel.Controls.Add(this.T02Count);
			this.T02Panel.Controls.Add(this.T02Errors);
			this.T02Panel.Controls.Add(this.T02Label);
			this.T02Panel.Controls.Add(this.T02Pic);
			this.T02Panel.Location = new System.Drawing.Point(30, 223);
			this.T02Panel.Name = "T02Panel";
			this.T02Panel.Size = new System.Drawing.Size(900, 48);
			this.T02Panel.TabIndex = 11;
			this.T02Panel.Click += new System.EventHandler(this.TxPanel_Click);
			this.T02Panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T02Panel.MouseEnter += new System.EventHandler(this.TxPanel_Enter);
			this.T02Panel.MouseLeave += new System.EventHandler(this.TxPanel_Leave);
			this.T02Panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T02Count
			// 
			this.T02Count.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.T02Count.Font = new System.Drawing.Font("Calibri", 12F);
			this.T02Count.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T02Count.Location = new System.Drawing.Point(748, 13);
			this.T02Count.Name = "T02Count";
			this.T02Count.Size = new System.Drawing.Size(50, 23);
			this.T02Count.TabIndex = 3;
			this.T02Count.Text = "999";
			this.T02Count.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T02Count.Click += new System.EventHandler(this.TxPanel_Click);
			this.T02Count.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T02Count.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T02Errors
			// 
			this.T02Errors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.T02Errors.Font = new System.Drawing.Font("Calibri", 12F);
			this.T02Errors.ForeColor = System.Drawing.Color.Firebrick;
			this.T02Errors.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T02Errors.Location = new System.Drawing.Point(842, 13);
			this.T02Errors.Name = "T02Errors";
			this.T02Errors.Size = new System.Drawing.Size(50, 23);
			this.T02Errors.TabIndex = 2;
			this.T02Errors.Text = "99";
			this.T02Errors.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T02Errors.Click += new System.EventHandler(this.TxPanel_Click);
			this.T02Errors.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T02Errors.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T02Label
			// 
			this.T02Label.AutoSize = true;
			this.T02Label.Font = new System.Drawing.Font("Calibri", 12F);
			this.T02Label.Location = new System.Drawing.Point(80, 16);
			this.T02Label.Name = "T02Label";
			this.T02Label.Size = new System.Drawing.Size(159, 19);
			this.T02Label.TabIndex = 1;
			this.T02Label.Text = "2. Verhalten im Verkehr";
			this.T02Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.T02Label.Click += new System.EventHandler(this.TxPanel_Click);
			this.T02Label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T02Label.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T02Pic
			// 
			this.T02Pic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.T02Pic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("T02Pic.BackgroundImage")));
			this.T02Pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.T02Pic.ErrorImage = ((System.Drawing.Image)(resources.GetObject("T02Pic.ErrorImage")));
			this.T02Pic.Location = new System.Drawing.Point(15, 8);
			this.T02Pic.Margin = new System.Windows.Forms.Padding(0);
			this.T02Pic.Name = "T02Pic";
			this.T02Pic.Size = new System.Drawing.Size(50, 33);
			this.T02Pic.TabIndex = 0;
			this.T02Pic.TabStop = false;
			this.T02Pic.Click += new System.EventHandler(this.TxPanel_Click);
			this.T02Pic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T02Pic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T03Panel
			// 
			this.T03Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.T03Panel.BackColor = System.Drawing.Color.WhiteSmoke;
			this.T03Panel.Controls.Add(this.T03Count);
			this.T03Panel.Controls.Add(this.T03Errors);
			this.T03Panel.Controls.Add(this.T03Label);
			this.T03Panel.Controls.Add(this.T03Pic);
			this.T03Panel.Location = new System.Drawing.Point(30, 274);
			this.T03Panel.Name = "T03Panel";
			this.T03Panel.Size = new System.Drawing.Size(900, 48);
			this.T03Panel.TabIndex = 12;
			this.T03Panel.Click += new System.EventHandler(this.TxPanel_Click);
			this.T03Panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T03Panel.MouseEnter += new System.EventHandler(this.TxPanel_Enter);
			this.T03Panel.MouseLeave += new System.EventHandler(this.TxPanel_Leave);
			this.T03Panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T03Count
			// 
			this.T03Count.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.T03Count.Font = new System.Drawing.Font("Calibri", 12F);
			this.T03Count.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T03Count.Location = new System.Drawing.Point(748, 13);
			this.T03Count.Name = "T03Count";
			this.T03Count.Size = new System.Drawing.Size(50, 23);
			this.T03Count.TabIndex = 3;
			this.T03Count.Text = "999";
			this.T03Count.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T03Count.Click += new System.EventHandler(this.TxPanel_Click);
			this.T03Count.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T03Count.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T03Errors
			// 
			this.T03Errors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.T03Errors.Font = new System.Drawing.Font("Calibri", 12F);
			this.T03Errors.ForeColor = System.Drawing.Color.Firebrick;
			this.T03Errors.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T03Errors.Location = new System.Drawing.Point(842, 13);
			this.T03Errors.Name = "T03Errors";
			this.T03Errors.Size = new System.Drawing.Size(50, 23);
			this.T03Errors.TabIndex = 2;
			this.T03Errors.Text = "99";
			this.T03Errors.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T03Errors.Click += new System.EventHandler(this.TxPanel_Click);
			this.T03Errors.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T03Errors.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T03Label
			// 
			this.T03Label.AutoSize = true;
			this.T03Label.Font = new System.Drawing.Font("Calibri", 12F);
			this.T03Label.Location = new System.Drawing.Point(80, 16);
			this.T03Label.Name = "T03Label";
			this.T03Label.Size = new System.Drawing.Size(135, 19);
			this.T03Label.TabIndex = 1;
			this.T03Label.Text = "3. Vorfahrt, Vorrang";
			this.T03Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.T03Label.Click += new System.EventHandler(this.TxPanel_Click);
			this.T03Label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T03Label.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T03Pic
			// 
			this.T03Pic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.T03Pic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("T03Pic.BackgroundImage")));
			this.T03Pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.T03Pic.Location = new System.Drawing.Point(15, 8);
			this.T03Pic.Margin = new System.Windows.Forms.Padding(0);
			this.T03Pic.Name = "T03Pic";
			this.T03Pic.Size = new System.Drawing.Size(50, 33);
			this.T03Pic.TabIndex = 0;
			this.T03Pic.TabStop = false;
			this.T03Pic.Click += new System.EventHandler(this.TxPanel_Click);
			this.T03Pic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T03Pic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T04Panel
			// 
			this.T04Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.T04Panel.BackColor = System.Drawing.Color.WhiteSmoke;
			this.T04Panel.Controls.Add(this.T04Count);
			this.T04Panel.Controls.Add(this.T04Errors);
			this.T04Panel.Controls.Add(this.T04Label);
			this.T04Panel.Controls.Add(this.T04Pic);
			this.T04Panel.Location = new System.Drawing.Point(30, 325);
			this.T04Panel.Name = "T04Panel";
			this.T04Panel.Size = new System.Drawing.Size(900, 48);
			this.T04Panel.TabIndex = 13;
			this.T04Panel.Click += new System.EventHandler(this.TxPanel_Click);
			this.T04Panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T04Panel.MouseEnter += new System.EventHandler(this.TxPanel_Enter);
			this.T04Panel.MouseLeave += new System.EventHandler(this.TxPanel_Leave);
			this.T04Panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T04Count
			// 
			this.T04Count.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.T04Count.Font = new System.Drawing.Font("Calibri", 12F);
			this.T04Count.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T04Count.Location = new System.Drawing.Point(748, 13);
			this.T04Count.Name = "T04Count";
			this.T04Count.Size = new System.Drawing.Size(50, 23);
			this.T04Count.TabIndex = 3;
			this.T04Count.Text = "999";
			this.T04Count.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T04Count.Click += new System.EventHandler(this.TxPanel_Click);
			this.T04Count.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T04Count.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T04Errors
			// 
			this.T04Errors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.T04Errors.Font = new System.Drawing.Font("Calibri", 12F);
			this.T04Errors.ForeColor = System.Drawing.Color.Firebrick;
			this.T04Errors.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T04Errors.Location = new System.Drawing.Point(842, 13);
			this.T04Errors.Name = "T04Errors";
			this.T04Errors.Size = new System.Drawing.Size(50, 23);
			this.T04Errors.TabIndex = 2;
			this.T04Errors.Text = "99";
			this.T04Errors.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T04Errors.Click += new System.EventHandler(this.TxPanel_Click);
			this.T04Errors.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T04Errors.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T04Label
			// 
			this.T04Label.AutoSize = true;
			this.T04Label.Font = new System.Drawing.Font("Calibri", 12F);
			this.T04Label.Location = new System.Drawing.Point(80, 16);
			this.T04Label.Name = "T04Label";
			this.T04Label.Size = new System.Drawing.Size(129, 19);
			this.T04Label.TabIndex = 1;
			this.T04Label.Text = "4. Verkehrszeichen";
			this.T04Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.T04Label.Click += new System.EventHandler(this.TxPanel_Click);
			this.T04Label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T04Label.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T04Pic
			// 
			this.T04Pic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.T04Pic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("T04Pic.BackgroundImage")));
			this.T04Pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.T04Pic.Location = new System.Drawing.Point(15, 8);
			this.T04Pic.Margin = new System.Windows.Forms.Padding(0);
			this.T04Pic.Name = "T04Pic";
			this.T04Pic.Size = new System.Drawing.Size(50, 33);
			this.T04Pic.TabIndex = 0;
			this.T04Pic.TabStop = false;
			this.T04Pic.Click += new System.EventHandler(this.TxPanel_Click);
			this.T04Pic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T04Pic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T08Panel
			// 
			this.T08Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.T08Panel.BackColor = System.Drawing.Color.WhiteSmoke;
			this.T08Panel.Controls.Add(this.T08Count);
			this.T08Panel.Controls.Add(this.T08Errors);
			this.T08Panel.Controls.Add(this.T08Label);
			this.T08Panel.Controls.Add(this.T08Pic);
			this.T08Panel.Location = new System.Drawing.Point(30, 529);
			this.T08Panel.Name = "T08Panel";
			this.T08Panel.Size = new System.Drawing.Size(900, 48);
			this.T08Panel.TabIndex = 17;
			this.T08Panel.Click += new System.EventHandler(this.TxPanel_Click);
			this.T08Panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T08Panel.MouseEnter += new System.EventHandler(this.TxPanel_Enter);
			this.T08Panel.MouseLeave += new System.EventHandler(this.TxPanel_Leave);
			this.T08Panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T08Count
			// 
			this.T08Count.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.T08Count.Font = new System.Drawing.Font("Calibri", 12F);
			this.T08Count.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T08Count.Location = new System.Drawing.Point(748, 13);
			this.T08Count.Name = "T08Count";
			this.T08Count.Size = new System.Drawing.Size(50, 23);
			this.T08Count.TabIndex = 3;
			this.T08Count.Text = "999";
			this.T08Count.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T08Count.Click += new System.EventHandler(this.TxPanel_Click);
			this.T08Count.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T08Count.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T08Errors
			// 
			this.T08Errors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.T08Errors.Font = new System.Drawing.Font("Calibri", 12F);
			this.T08Errors.ForeColor = System.Drawing.Color.Firebrick;
			this.T08Errors.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T08Errors.Location = new System.Drawing.Point(842, 13);
			this.T08Errors.Name = "T08Errors";
			this.T08Errors.Size = new System.Drawing.Size(50, 23);
			this.T08Errors.TabIndex = 2;
			this.T08Errors.Text = "99";
			this.T08Errors.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T08Errors.Click += new System.EventHandler(this.TxPanel_Click);
			this.T08Errors.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T08Errors.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T08Label
			// 
			this.T08Label.AutoSize = true;
			this.T08Label.Font = new System.Drawing.Font("Calibri", 12F);
			this.T08Label.Location = new System.Drawing.Point(80, 16);
			this.T08Label.Name = "T08Label";
			this.T08Label.Size = new System.Drawing.Size(183, 19);
			this.T08Label.TabIndex = 1;
			this.T08Label.Text = "8. Eignung und Befähigung";
			this.T08Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.T08Label.Click += new System.EventHandler(this.TxPanel_Click);
			this.T08Label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T08Label.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T08Pic
			// 
			this.T08Pic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.T08Pic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("T08Pic.BackgroundImage")));
			this.T08Pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.T08Pic.Location = new System.Drawing.Point(15, 8);
			this.T08Pic.Margin = new System.Windows.Forms.Padding(0);
			this.T08Pic.Name = "T08Pic";
			this.T08Pic.Size = new System.Drawing.Size(50, 33);
			this.T08Pic.TabIndex = 0;
			this.T08Pic.TabStop = false;
			this.T08Pic.Click += new System.EventHandler(this.TxPanel_Click);
			this.T08Pic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T08Pic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T07Panel
			// 
			this.T07Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.T07Panel.BackColor = System.Drawing.Color.WhiteSmoke;
			this.T07Panel.Controls.Add(this.T07Count);
			this.T07Panel.Controls.Add(this.T07Errors);
			this.T07Panel.Controls.Add(this.T07Label);
			this.T07Panel.Controls.Add(this.T07Pic);
			this.T07Panel.Location = new System.Drawing.Point(30, 478);
			this.T07Panel.Name = "T07Panel";
			this.T07Panel.Size = new System.Drawing.Size(900, 48);
			this.T07Panel.TabIndex = 16;
			this.T07Panel.Click += new System.EventHandler(this.TxPanel_Click);
			this.T07Panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T07Panel.MouseEnter += new System.EventHandler(this.TxPanel_Enter);
			this.T07Panel.MouseLeave += new System.EventHandler(this.TxPanel_Leave);
			this.T07Panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T07Count
			// 
			this.T07Count.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.T07Count.Font = new System.Drawing.Font("Calibri", 12F);
			this.T07Count.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T07Count.Location = new System.Drawing.Point(748, 13);
			this.T07Count.Name = "T07Count";
			this.T07Count.Size = new System.Drawing.Size(50, 23);
			this.T07Count.TabIndex = 3;
			this.T07Count.Text = "999";
			this.T07Count.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T07Count.Click += new System.EventHandler(this.TxPanel_Click);
			this.T07Count.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T07Count.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T07Errors
			// 
			this.T07Errors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.T07Errors.Font = new System.Drawing.Font("Calibri", 12F);
			this.T07Errors.ForeColor = System.Drawing.Color.Firebrick;
			this.T07Errors.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T07Errors.Location = new System.Drawing.Point(842, 13);
			this.T07Errors.Name = "T07Errors";
			this.T07Errors.Size = new System.Drawing.Size(50, 23);
			this.T07Errors.TabIndex = 2;
			this.T07Errors.Text = "99";
			this.T07Errors.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T07Errors.Click += new System.EventHandler(this.TxPanel_Click);
			this.T07Errors.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T07Errors.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T07Label
			// 
			this.T07Label.AutoSize = true;
			this.T07Label.Font = new System.Drawing.Font("Calibri", 12F);
			this.T07Label.Location = new System.Drawing.Point(80, 16);
			this.T07Label.Name = "T07Label";
			this.T07Label.Size = new System.Drawing.Size(74, 19);
			this.T07Label.TabIndex = 1;
			this.T07Label.Text = "7. Technik";
			this.T07Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.T07Label.Click += new System.EventHandler(this.TxPanel_Click);
			this.T07Label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T07Label.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T07Pic
			// 
			this.T07Pic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.T07Pic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("T07Pic.BackgroundImage")));
			this.T07Pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.T07Pic.Location = new System.Drawing.Point(15, 8);
			this.T07Pic.Margin = new System.Windows.Forms.Padding(0);
			this.T07Pic.Name = "T07Pic";
			this.T07Pic.Size = new System.Drawing.Size(50, 33);
			this.T07Pic.TabIndex = 0;
			this.T07Pic.TabStop = false;
			this.T07Pic.Click += new System.EventHandler(this.TxPanel_Click);
			this.T07Pic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T07Pic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T06Panel
			// 
			this.T06Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.T06Panel.BackColor = System.Drawing.Color.WhiteSmoke;
			this.T06Panel.Controls.Add(this.T06Count);
			this.T06Panel.Controls.Add(this.T06Errors);
			this.T06Panel.Controls.Add(this.T06Label);
			this.T06Panel.Controls.Add(this.T06Pic);
			this.T06Panel.Location = new System.Drawing.Point(30, 427);
			this.T06Panel.Name = "T06Panel";
			this.T06Panel.Size = new System.Drawing.Size(900, 48);
			this.T06Panel.TabIndex = 15;
			this.T06Panel.Click += new System.EventHandler(this.TxPanel_Click);
			this.T06Panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T06Panel.MouseEnter += new System.EventHandler(this.TxPanel_Enter);
			this.T06Panel.MouseLeave += new System.EventHandler(this.TxPanel_Leave);
			this.T06Panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T06Count
			// 
			this.T06Count.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.T06Count.Font = new System.Drawing.Font("Calibri", 12F);
			this.T06Count.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T06Count.Location = new System.Drawing.Point(748, 13);
			this.T06Count.Name = "T06Count";
			this.T06Count.Size = new System.Drawing.Size(50, 23);
			this.T06Count.TabIndex = 3;
			this.T06Count.Text = "999";
			this.T06Count.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T06Count.Click += new System.EventHandler(this.TxPanel_Click);
			this.T06Count.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T06Count.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T06Errors
			// 
			this.T06Errors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.T06Errors.Font = new System.Drawing.Font("Calibri", 12F);
			this.T06Errors.ForeColor = System.Drawing.Color.Firebrick;
			this.T06Errors.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T06Errors.Location = new System.Drawing.Point(842, 13);
			this.T06Errors.Name = "T06Errors";
			this.T06Errors.Size = new System.Drawing.Size(50, 23);
			this.T06Errors.TabIndex = 2;
			this.T06Errors.Text = "99";
			this.T06Errors.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T06Errors.Click += new System.EventHandler(this.TxPanel_Click);
			this.T06Errors.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T06Errors.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T06Label
			// 
			this.T06Label.AutoSize = true;
			this.T06Label.Font = new System.Drawing.Font("Calibri", 12F);
			this.T06Label.Location = new System.Drawing.Point(80, 16);
			this.T06Label.Name = "T06Label";
			this.T06Label.Size = new System.Drawing.Size(126, 19);
			this.T06Label.TabIndex = 1;
			this.T06Label.Text = "6. Betrieb des KFZ";
			this.T06Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.T06Label.Click += new System.EventHandler(this.TxPanel_Click);
			this.T06Label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T06Label.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T06Pic
			// 
			this.T06Pic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.T06Pic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("T06Pic.BackgroundImage")));
			this.T06Pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.T06Pic.Location = new System.Drawing.Point(15, 8);
			this.T06Pic.Margin = new System.Windows.Forms.Padding(0);
			this.T06Pic.Name = "T06Pic";
			this.T06Pic.Size = new System.Drawing.Size(50, 33);
			this.T06Pic.TabIndex = 0;
			this.T06Pic.TabStop = false;
			this.T06Pic.Click += new System.EventHandler(this.TxPanel_Click);
			this.T06Pic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T06Pic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T05Panel
			// 
			this.T05Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.T05Panel.BackColor = System.Drawing.Color.WhiteSmoke;
			this.T05Panel.Controls.Add(this.T05Count);
			this.T05Panel.Controls.Add(this.T05Errors);
			this.T05Panel.Controls.Add(this.T05Label);
			this.T05Panel.Controls.Add(this.T05Pic);
			this.T05Panel.Location = new System.Drawing.Point(30, 376);
			this.T05Panel.Name = "T05Panel";
			this.T05Panel.Size = new System.Drawing.Size(900, 48);
			this.T05Panel.TabIndex = 14;
			this.T05Panel.Click += new System.EventHandler(this.TxPanel_Click);
			this.T05Panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T05Panel.MouseEnter += new System.EventHandler(this.TxPanel_Enter);
			this.T05Panel.MouseLeave += new System.EventHandler(this.TxPanel_Leave);
			this.T05Panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T05Count
			// 
			this.T05Count.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.T05Count.Font = new System.Drawing.Font("Calibri", 12F);
			this.T05Count.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T05Count.Location = new System.Drawing.Point(748, 13);
			this.T05Count.Name = "T05Count";
			this.T05Count.Size = new System.Drawing.Size(50, 23);
			this.T05Count.TabIndex = 3;
			this.T05Count.Text = "999";
			this.T05Count.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T05Count.Click += new System.EventHandler(this.TxPanel_Click);
			this.T05Count.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T05Count.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T05Errors
			// 
			this.T05Errors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.T05Errors.Font = new System.Drawing.Font("Calibri", 12F);
			this.T05Errors.ForeColor = System.Drawing.Color.Firebrick;
			this.T05Errors.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T05Errors.Location = new System.Drawing.Point(842, 13);
			this.T05Errors.Name = "T05Errors";
			this.T05Errors.Size = new System.Drawing.Size(50, 23);
			this.T05Errors.TabIndex = 2;
			this.T05Errors.Text = "99";
			this.T05Errors.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T05Errors.Click += new System.EventHandler(this.TxPanel_Click);
			this.T05Errors.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T05Errors.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T05Label
			// 
			this.T05Label.AutoSize = true;
			this.T05Label.Font = new System.Drawing.Font("Calibri", 12F);
			this.T05Label.Location = new System.Drawing.Point(80, 16);
			this.T05Label.Name = "T05Label";
			this.T05Label.Size = new System.Drawing.Size(116, 19);
			this.T05Label.TabIndex = 1;
			this.T05Label.Text = "5. Umweltschutz";
			this.T05Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.T05Label.Click += new System.EventHandler(this.TxPanel_Click);
			this.T05Label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T05Label.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T05Pic
			// 
			this.T05Pic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.T05Pic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("T05Pic.BackgroundImage")));
			this.T05Pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.T05Pic.Location = new System.Drawing.Point(15, 8);
			this.T05Pic.Margin = new System.Windows.Forms.Padding(0);
			this.T05Pic.Name = "T05Pic";
			this.T05Pic.Size = new System.Drawing.Size(50, 33);
			this.T05Pic.TabIndex = 0;
			this.T05Pic.TabStop = false;
			this.T05Pic.Click += new System.EventHandler(this.TxPanel_Click);
			this.T05Pic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T05Pic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// TotalCount
			// 
			this.TotalCount.AutoSize = true;
			this.TotalCount.BackColor = System.Drawing.Color.Transparent;
			this.TotalCount.Font = new System.Drawing.Font("Calibri", 12F);
			this.TotalCount.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.TotalCount.Location = new System.Drawing.Point(104, 96);
			this.TotalCount.Name = "TotalCount";
			this.TotalCount.Size = new System.Drawing.Size(89, 19);
			this.TotalCount.TabIndex = 18;
			this.TotalCount.Text = "1234 Fragen";
			this.TotalCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// HelpBtn
			// 
			this.HelpBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.HelpBtn.AutoSize = true;
			this.HelpBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HelpBtn.BackgroundImage")));
			this.HelpBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.HelpBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.HelpBtn.FlatAppearance.BorderSize = 0;
			this.HelpBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightBlue;
			this.HelpBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.HelpBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.HelpBtn.Location = new System.Drawing.Point(956, 681);
			this.HelpBtn.Name = "HelpBtn";
			this.HelpBtn.Size = new System.Drawing.Size(40, 40);
			this.HelpBtn.TabIndex = 20;
			this.HelpBtn.UseVisualStyleBackColor = true;
			this.HelpBtn.Visible = false;
			// 
			// T10Panel
			// 
			this.T10Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.T10Panel.BackColor = System.Drawing.Color.WhiteSmoke;
			this.T10Panel.Controls.Add(this.T10Count);
			this.T10Panel.Controls.Add(this.T10Errors);
			this.T10Panel.Controls.Add(this.T10Label);
			this.T10Panel.Controls.Add(this.T10Pic);
			this.T10Panel.Location = new System.Drawing.Point(30, 594);
			this.T10Panel.Name = "T10Panel";
			this.T10Panel.Size = new System.Drawing.Size(900, 40);
			this.T10Panel.TabIndex = 21;
			this.T10Panel.Click += new System.EventHandler(this.TxPanel_Click);
			this.T10Panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T10Panel.MouseEnter += new System.EventHandler(this.TxPanel_Enter);
			this.T10Panel.MouseLeave += new System.EventHandler(this.TxPanel_Leave);
			this.T10Panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T10Count
			// 
			this.T10Count.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.T10Count.Font = new System.Drawing.Font("Calibri", 12F);
			this.T10Count.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T10Count.Location = new System.Drawing.Point(748, 11);
			this.T10Count.Name = "T10Count";
			this.T10Count.Size = new System.Drawing.Size(50, 15);
			this.T10Count.TabIndex = 3;
			this.T10Count.Text = "999";
			this.T10Count.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T10Count.Click += new System.EventHandler(this.TxPanel_Click);
			this.T10Count.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T10Count.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T10Errors
			// 
			this.T10Errors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.T10Errors.Font = new System.Drawing.Font("Calibri", 12F);
			this.T10Errors.ForeColor = System.Drawing.Color.Firebrick;
			this.T10Errors.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T10Errors.Location = new System.Drawing.Point(842, 11);
			this.T10Errors.Name = "T10Errors";
			this.T10Errors.Size = new System.Drawing.Size(50, 15);
			this.T10Errors.TabIndex = 2;
			this.T10Errors.Text = "99";
			this.T10Errors.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T10Errors.Click += new System.EventHandler(this.TxPanel_Click);
			this.T10Errors.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T10Errors.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T10Label
			// 
			this.T10Label.AutoSize = true;
			this.T10Label.Font = new System.Drawing.Font("Calibri", 12F);
			this.T10Label.Location = new System.Drawing.Point(80, 11);
			this.T10Label.Name = "T10Label";
			this.T10Label.Size = new System.Drawing.Size(115, 19);
			this.T10Label.TabIndex = 1;
			this.T10Label.Text = "Meine Merkliste";
			this.T10Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.T10Label.Click += new System.EventHandler(this.TxPanel_Click);
			this.T10Label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T10Label.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T10Pic
			// 
			this.T10Pic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.T10Pic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("T10Pic.BackgroundImage")));
			this.T10Pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.T10Pic.Location = new System.Drawing.Point(15, 8);
			this.T10Pic.Margin = new System.Windows.Forms.Padding(0);
			this.T10Pic.Name = "T10Pic";
			this.T10Pic.Size = new System.Drawing.Size(50, 25);
			this.T10Pic.TabIndex = 0;
			this.T10Pic.TabStop = false;
			this.T10Pic.Click += new System.EventHandler(this.TxPanel_Click);
			this.T10Pic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T10Pic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// NewFirstBtn
			// 
			this.NewFirstBtn.BackColor = System.Drawing.Color.Transparent;
			this.NewFirstBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("NewFirstBtn.BackgroundImage")));
			this.NewFirstBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.NewFirstBtn.Checked = true;
			this.NewFirstBtn.Font = new System.Drawing.Font("Calibri", 11.25F);
			this.NewFirstBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.NewFirstBtn.Location = new System.Drawing.Point(350, 82);
			this.NewFirstBtn.Margin = new System.Windows.Forms.Padding(0);
			this.NewFirstBtn.Name = "NewFirstBtn";
			this.NewFirstBtn.Size = new System.Drawing.Size(256, 35);
			this.NewFirstBtn.TabIndex = 22;
			this.NewFirstBtn.Text = "automatisch nach Lernfortschritt";
			this.NewFirstBtn.CheckedOn += new System.EventHandler(this.LearnMode_CheckedOn);
			// 
			// ErrorFirstBtn
			// 
			this.ErrorFirstBtn.BackColor = System.Drawing.Color.Transparent;
			this.ErrorFirstBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ErrorFirstBtn.BackgroundImage")));
			this.ErrorFirstBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ErrorFirstBtn.Checked = false;
			this.ErrorFirstBtn.Font = new System.Drawing.Font("Calibri", 11.25F);
			this.ErrorFirstBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ErrorFirstBtn.Location = new System.Drawing.Point(674, 82);
			this.ErrorFirstBtn.Margin = new System.Windows.Forms.Padding(0);
			this.ErrorFirstBtn.Name = "ErrorFirstBtn";
			this.ErrorFirstBtn.Size = new System.Drawing.Size(256, 35);
			this.ErrorFirstBtn.TabIndex = 23;
			this.ErrorFirstBtn.Text = "Fehler wiederholen";
			this.ErrorFirstBtn.CheckedOn += new System.EventHandler(this.LearnMode_CheckedOn);
			this.ErrorFirstBtn.Click += new System.EventHandler(this.LearnMode_CheckedOn);
			// 
			// T11Panel
			// 
			this.T11Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.T11Panel.BackColor = System.Drawing.Color.WhiteSmoke;
			this.T11Panel.Controls.Add(this.T11Count);
			this.T11Panel.Controls.Add(this.T11Errors);
			this.T11Panel.Controls.Add(this.T11Label);
			this.T11Panel.Controls.Add(this.T11Pic);
			this.T11Panel.Location = new System.Drawing.Point(30, 638);
			this.T11Panel.Name = "T11Panel";
			this.T11Panel.Size = new System.Drawing.Size(900, 40);
			this.T11Panel.TabIndex = 22;
			this.T11Panel.Click += new System.EventHandler(this.TxPanel_Click);
			this.T11Panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T11Panel.MouseEnter += new System.EventHandler(this.TxPanel_Enter);
			this.T11Panel.MouseLeave += new System.EventHandler(this.TxPanel_Leave);
			this.T11Panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T11Count
			// 
			this.T11Count.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.T11Count.Font = new System.Drawing.Font("Calibri", 12F);
			this.T11Count.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T11Count.Location = new System.Drawing.Point(748, 11);
			this.T11Count.Name = "T11Count";
			this.T11Count.Size = new System.Drawing.Size(50, 15);
			this.T11Count.TabIndex = 3;
			this.T11Count.Text = "999";
			this.T11Count.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T11Count.Click += new System.EventHandler(this.TxPanel_Click);
			this.T11Count.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T11Count.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T11Errors
			// 
			this.T11Errors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.T11Errors.Font = new System.Drawing.Font("Calibri", 12F);
			this.T11Errors.ForeColor = System.Drawing.Color.Firebrick;
			this.T11Errors.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T11Errors.Location = new System.Drawing.Point(842, 11);
			this.T11Errors.Name = "T11Errors";
			this.T11Errors.Size = new System.Drawing.Size(50, 15);
			this.T11Errors.TabIndex = 2;
			this.T11Errors.Text = "99";
			this.T11Errors.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T11Errors.Click += new System.EventHandler(this.TxPanel_Click);
			this.T11Errors.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T11Errors.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T11Label
			// 
			this.T11Label.AutoSize = true;
			this.T11Label.Font = new System.Drawing.Font("Calibri", 12F);
			this.T11Label.Location = new System.Drawing.Point(80, 11);
			this.T11Label.Name = "T11Label";
			this.T11Label.Size = new System.Drawing.Size(95, 19);
			this.T11Label.TabIndex = 1;
			this.T11Label.Text = "Zahlenfragen";
			this.T11Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.T11Label.Click += new System.EventHandler(this.TxPanel_Click);
			this.T11Label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T11Label.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T11Pic
			// 
			this.T11Pic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.T11Pic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("T11Pic.BackgroundImage")));
			this.T11Pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.T11Pic.Location = new System.Drawing.Point(15, 8);
			this.T11Pic.Margin = new System.Windows.Forms.Padding(0);
			this.T11Pic.Name = "T11Pic";
			this.T11Pic.Size = new System.Drawing.Size(50, 25);
			this.T11Pic.TabIndex = 0;
			this.T11Pic.TabStop = false;
			this.T11Pic.Click += new System.EventHandler(this.TxPanel_Click);
			this.T11Pic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T11Pic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T12Panel
			// 
			this.T12Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.T12Panel.BackColor = System.Drawing.Color.WhiteSmoke;
			this.T12Panel.Controls.Add(this.T12Count);
			this.T12Panel.Controls.Add(this.T12Errors);
			this.T12Panel.Controls.Add(this.T12Label);
			this.T12Panel.Controls.Add(this.T12Pic);
			this.T12Panel.Location = new System.Drawing.Point(30, 682);
			this.T12Panel.Name = "T12Panel";
			this.T12Panel.Size = new System.Drawing.Size(900, 40);
			this.T12Panel.TabIndex = 23;
			this.T12Panel.Click += new System.EventHandler(this.TxPanel_Click);
			this.T12Panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T12Panel.MouseEnter += new System.EventHandler(this.TxPanel_Enter);
			this.T12Panel.MouseLeave += new System.EventHandler(this.TxPanel_Leave);
			this.T12Panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T12Count
			// 
			this.T12Count.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.T12Count.Font = new System.Drawing.Font("Calibri", 12F);
			this.T12Count.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T12Count.Location = new System.Drawing.Point(748, 11);
			this.T12Count.Name = "T12Count";
			this.T12Count.Size = new System.Drawing.Size(50, 15);
			this.T12Count.TabIndex = 3;
			this.T12Count.Text = "999";
			this.T12Count.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T12Count.Click += new System.EventHandler(this.TxPanel_Click);
			this.T12Count.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T12Count.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T12Errors
			// 
			this.T12Errors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.T12Errors.Font = new System.Drawing.Font("Calibri", 12F);
			this.T12Errors.ForeColor = System.Drawing.Color.Firebrick;
			this.T12Errors.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T12Errors.Location = new System.Drawing.Point(842, 11);
			this.T12Errors.Name = "T12Errors";
			this.T12Errors.Size = new System.Drawing.Size(50, 15);
			this.T12Errors.TabIndex = 2;
			this.T12Errors.Text = "99";
			this.T12Errors.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.T12Errors.Click += new System.EventHandler(this.TxPanel_Click);
			this.T12Errors.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T12Errors.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T12Label
			// 
			this.T12Label.AutoSize = true;
			this.T12Label.Font = new System.Drawing.Font("Calibri", 12F);
			this.T12Label.Location = new System.Drawing.Point(80, 11);
			this.T12Label.Name = "T12Label";
			this.T12Label.Size = new System.Drawing.Size(88, 19);
			this.T12Label.TabIndex = 1;
			this.T12Label.Text = "Videofragen";
			this.T12Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.T12Label.Click += new System.EventHandler(this.TxPanel_Click);
			this.T12Label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T12Label.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// T12Pic
			// 
			this.T12Pic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.T12Pic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("T12Pic.BackgroundImage")));
			this.T12Pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.T12Pic.Location = new System.Drawing.Point(15, 7);
			this.T12Pic.Margin = new System.Windows.Forms.Padding(0);
			this.T12Pic.Name = "T12Pic";
			this.T12Pic.Size = new System.Drawing.Size(50, 25);
			this.T12Pic.TabIndex = 0;
			this.T12Pic.TabStop = false;
			this.T12Pic.Click += new System.EventHandler(this.TxPanel_Click);
			this.T12Pic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseDown);
			this.T12Pic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TxPanel_MouseUp);
			// 
			// FskButton
			// 
			this.FskButton.BackColor = System.Drawing.Color.Transparent;
			this.FskButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("FskButton.BackgroundImage")));
			this.FskButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.FskButton.Enabled = false;
			this.FskButton.Font = new System.Drawing.Font("Calibri", 14.25F);
			this.FskButton.Location = new System.Drawing.Point(45, 80);
			this.FskButton.Margin = new System.Windows.Forms.Padding(0);
			this.FskButton.Name = "FskButton";
			this.FskButton.Size = new System.Drawing.Size(50, 50);
			this.FskButton.TabIndex = 39;
			this.FskButton.Visible = false;
			this.FskButton.SelectionChanged += new System.EventHandler(this.FskButton_SelectionChanged);
			// 
			// TopicsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1008, 733);
			this.Controls.Add(this.FskButton);
			this.Controls.Add(this.T12Panel);
			this.Controls.Add(this.T11Panel);
			this.Controls.Add(this.ErrorFirstBtn);
			this.Controls.Add(this.NewFirstBtn);
			this.Controls.Add(this.T10Panel);
			this.Controls.Add(this.HelpBtn);
			this.Controls.Add(this.T01Panel);
			this.Controls.Add(this.TotalCount);
			this.Controls.Add(this.T08Panel);
			this.Controls.Add(this.T07Panel);
			this.Controls.Add(this.T06Panel);
			this.Controls.Add(this.T05Panel);
			this.Controls.Add(this.T04Panel);
			this.Controls.Add(this.T03Panel);
			this.Controls.Add(this.T02Panel);
			this.Name = "TopicsForm";
			this.Text = "Fragen nach Thema auswählen";
			this.Activated += new System.EventHandler(this.TopicsForm_Activated);
			this.Controls.SetChildIndex(this.T02Panel, 0);
			this.Controls.SetChildIndex(this.T03Panel, 0);
			this.Controls.SetChildIndex(this.T04Panel, 0);
			this.Controls.SetChildIndex(this.T05Panel, 0);
			this.Controls.SetChildIndex(this.T06Panel, 0);
			this.Controls.SetChildIndex(this.T07Panel, 0);
			this.Controls.SetChildIndex(this.T08Panel, 0);
			this.Controls.SetChildIndex(this.TotalCount, 0);
			this.Controls.SetChildIndex(this.T01Panel, 0);
			this.Controls.SetChildIndex(this.HelpBtn, 0);
			this.Controls.SetChildIndex(this.T10Panel, 0);
			this.Controls.SetChildIndex(this.NewFirstBtn, 0);
			this.Controls.SetChildIndex(this.ErrorFirstBtn, 0);
			this.Controls.SetChildIndex(this.T11Panel, 0);
			this.Controls.SetChildIndex(this.T12Panel, 0);
			this.Controls.SetChildIndex(this.FskButton, 0);
			this.T01Panel.ResumeLayout(false);
			this.T01Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.T01Pic)).EndInit();
			this.T02Panel.ResumeLayout(false);
			this.T02Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.T02Pic)).EndInit();
			this.T03Panel.ResumeLayout(false);
			this.T03Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.T03Pic)).EndInit();
			this.T04Panel.ResumeLayout(false);
			this.T04Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.T04Pic)).EndInit();
			this.T08Panel.ResumeLayout(false);
			this.T08Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.T08Pic)).EndInit();
			this.T07Panel.ResumeLayout(false);
			this.T07Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.T07Pic)).EndInit();
			this.T06Panel.ResumeLayout(false);
			this.T06Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.T06Pic)).EndInit();
			this.T05Panel.ResumeLayout(false);
			this.T05Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.T05Pic)).EndInit();
			this.T10Panel.ResumeLayout(false);
			this.T10Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.T10Pic)).EndInit();
			this.T11Panel.ResumeLayout(false);
			this.T11Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.T11Pic)).EndInit();
			this.T12Panel.ResumeLayout(false);
			this.T12Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.T12Pic)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
