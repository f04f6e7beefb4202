/*
 * Runs a question set from Theo.QS. Question_Init picks the set, which is the whole unit or, for
 * an evaluated set, only its errors. showQuestion fills every control from the current question
 * while Updating is set. The check-box and input handlers write answers back into that question
 * until Auswerten evaluates it. The navigation buttons go through gotoQuestion, which counts study
 * time before the question changes. finishUnit evaluates the set and lays SummaryForm over the
 * client area, and Move and Resize keep that overlay aligned.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using TheoCore;

namespace LanvaLix
{
	/// <summary>
	/// Learning form: shows the questions of Theo.QS one by one, evaluates each answer into the
	/// learning index and ends the unit with SummaryForm laid over it.
	/// </summary>
	public class QuestionForm : Form
	{
		private QuestionSet QS;          // Theo.QS, or only its errors while reviewing
		private TheoCore.Question Q;
		/// <summary>
		/// The SummaryForm laid over this form once the unit ends. It is null until then and reset
		/// by Question_Init.
		/// </summary>
		private Form Overlay;
		/// <summary>
		/// True when Theo.QS was already evaluated at Question_Init; it hides Später and Auswerten
		/// and makes the position read "Fehler x von y".
		/// </summary>
		private bool Reviewing;
		private bool Updating;           // set while the controls are filled from Q
		/// <summary>
		/// Running total in fractional seconds, seeded from QS.studyTime; collectStudyTime adds to
		/// it and writes it back rounded.
		/// </summary>
		private double StudyTime;
		/// <summary>
		/// Time of the last counted activity; the gap from here to now is added on the next
		/// collection.
		/// </summary>
		private DateTime StudyTimeLastActivity = DateTime.Now;
		/// <summary>
		/// Option1 to Option3 in order, so an index here is also an index into Q.isChecked,
		/// Q.isTrue and Q.answerText.
		/// </summary>
		private CheckBox[] Options;
		private Color BGLightGreen = Color.FromArgb(0xd3, 0xf6, 0xda);
		private Color BGLightRed = Color.FromArgb(0xfa, 0xd4, 0xd4);

		public QuestionForm()
		{
			InitializeComponent();
			Options = new CheckBox[] { Option1, Option2, Option3 };
		}

		private void QuestionForm_Load(object sender, EventArgs e)
		{
			Question_Init();
		}

		/// <summary>
		/// Starts again on Theo.QS: a new unit from its first question; an evaluated set (after
		/// "Fehler ansehen") shows only its wrongly answered questions, evaluated.
		/// </summary>
		public void Question_Init()
		{
			Overlay = null;
			Reviewing = Theo.QS != null && Theo.QS.isEvaluated;
			// Theo.QS itself stays, so SummaryForm finds it synced after the review.
			QS = (Theo.QS == null) ? new QuestionSet() : Reviewing ? Theo.QS.Filter(true, true, false) : Theo.QS;
			TitleLbl.Text = Reviewing ? "Fehler ansehen" : (App.CurrentQSType == "T") ? "Lernen nach Themen" : "Lerneinheit";
			// Counting continues from what the set already holds, so a set stored with 120 seconds
			// resumes at 120.
			StudyTime = QS.studyTime;
			StudyTimeLastActivity = DateTime.Now;
			// An empty set yields no question, and showQuestion handles a null Q with the
			// no-questions text.
			Q = QS.First();
			showQuestion();
		}

		private void showQuestion()
		{
			// While this is true, the CheckedChanged and TextChanged handlers ignore events, so
			// values set here are not written back into Q.
			Updating = true;
			stopVideo();
			if (Q == null) {
				QuestionText.Text = "Für diese Auswahl gibt es keine Fragen.";
				// With no question, every answer, media and navigation control is hidden; only the
				// text and Abbrechen remain.
				foreach (Control c in new Control[] { ImageBox, QuestionTextAddendum, PrefixText, Option1, Option2, Option3, NumAnswerLayout, VideoPlayBtn, ResultLbl, ExplainText, ZurueckBtn, SpaeterBtn, AuswertenBtn, WeiterBtn, MerklisteBtn, SwitchLanguageBtn })
					c.Visible = false;
				Updating = false;
				return;
			}
			ZurueckBtn.Visible = WeiterBtn.Visible = MerklisteBtn.Visible = true;
			SpaeterBtn.Visible = AuswertenBtn.Visible = !Reviewing;
			// Texts are switched only when Theo.Language is not "DEU". The button then names the
			// other language: while "DEU" is shown it offers Theo.Language, and otherwise it
			// offers "DEU".
			if (Theo.Language != "DEU")
				Q.switchLanguage(Theo.LanguageSelected);
			SwitchLanguageBtn.Visible = Theo.Language != "DEU";
			SwitchLanguageBtn.Text = (Theo.LanguageSelected == "DEU") ? Theo.Language : "DEU";
			// Only "ARA" as the selected language gives right-to-left text.
			var rtl = (Theo.LanguageSelected == "ARA") ? RightToLeft.Yes : RightToLeft.No;
			QuestionText.RightToLeft = QuestionTextAddendum.RightToLeft = PrefixText.RightToLeft = NumAnswerLayout.RightToLeft =
				Option1.RightToLeft = Option2.RightToLeft = Option3.RightToLeft = rtl;

			// Position is zero-based, so the first question reads "Frage 1 von N".
			PositionLbl.Text = string.Format(Reviewing ? "Fehler {0} von {1}" : "Frage {0} von {1}", QS.Position + 1, QS.Length);
			PointsLabel.Text = Q.ID + "    Punkte: " + Q.errPoints;
			QuestionText.Text = br2nl(Q.questionText);
			QuestionTextAddendum.Text = br2nl(Q.questionTextAddon);
			QuestionTextAddendum.Visible = QuestionTextAddendum.Text != "";
			PrefixText.Text = br2nl(Q.answerPrefixText);
			PrefixText.Visible = PrefixText.Text != "";

			// A video question shows its start picture until the film has been played.
			if (Q.qType == QuestionType.Picture || Q.qType == QuestionType.NumericPic)
				ImageBox.Image = App.getImage(Q.pictureID);
			else if (Q.qType == QuestionType.Video)
				ImageBox.Image = App.getImage(Q.videoID + ((Q.videoPlayCount == 0 && !Q.videoTaskShown) ? "_anfang" : "_ende"));
			else
				ImageBox.Image = null;
			ImageBox.Visible = ImageBox.Image != null;
			VideoPlayBtn.Visible = Q.qType == QuestionType.Video;

			bool isNumeric = Q.qType == QuestionType.Numeric || Q.qType == QuestionType.NumericPic;
			for (int i = 0; i < Options.Length; i++) {
				var cb = Options[i];
				// A check box shows only for a non-numeric question with an isChecked array and an
				// answer text at its index; two answer texts leave Option3 hidden.
				cb.Visible = !isNumeric && Q.isChecked != null && i < Q.answerText.Length;
				if (!cb.Visible) continue;
				cb.Text = br2nl(Q.answerText[i]);
				cb.Checked = Q.isChecked[i];
				// Once evaluated, a click no longer toggles the box.
				cb.AutoCheck = !Q.isEvaluated;
				// Evaluated: the right answers on green, a wrong tick or a missing one in red.
				cb.BackColor = (Q.isEvaluated && Q.isTrue[i]) ? BGLightGreen : (Q.isEvaluated && Q.isChecked[i]) ? BGLightRed : Color.Transparent;
				// Red text marks a mismatch: ticked but wrong, or right but not ticked.
				cb.ForeColor = (Q.isEvaluated && Q.isChecked[i] != Q.isTrue[i]) ? App.RGBRed : QuestionText.ForeColor;
			}

			NumAnswerLayout.Visible = isNumeric && Q.answerInput != null;
			if (NumAnswerLayout.Visible) {
				// Text between '*' markers goes around the inputs: "Es sind * Meter" gives
				// "Es sind ", input 1, " Meter".
				var parts = (Q.answerText[0] ?? "").Split('*');
				var labels = new Label[] { NumAnswerL0, NumAnswerL1, NumAnswerL2 };
				for (int i = 0; i < labels.Length; i++) {
					// A missing part leaves its label empty and hidden; "Es sind *" gives only L0
					// "Es sind".
					labels[i].Text = (i < parts.Length) ? parts[i].Trim() : "";
					labels[i].Visible = labels[i].Text != "";
				}
				var inputs = new TextBox[] { NumInput1, NumInput2 };
				var oks = new Label[] { OKInput1, OKInput2 };
				for (int i = 0; i < inputs.Length; i++) {
					// The second input shows only when answerInput has two entries. After
					// evaluation each input's OK label shows answerValue in brackets, such as "[
					// 50 ]".
					inputs[i].Visible = i < Q.answerInput.Length;
					inputs[i].Text = inputs[i].Visible ? Q.answerInput[i] : "";
					inputs[i].ReadOnly = Q.isEvaluated;
					oks[i].Visible = inputs[i].Visible && Q.isEvaluated;
					oks[i].Text = oks[i].Visible ? "[ " + Q.answerValue[i] + " ]" : "";
				}
			}

			ResultLbl.Visible = Q.isEvaluated;
			// A blocked question shows its solution in green, whatever was answered.
			ResultLbl.Text = Q.isBlocked ? "Lösung (diese Frage ist zurzeit gesperrt)"
				: Q.isCorrect ? "Richtig!" : isNumeric ? "Leider falsch. Die richtigen Werte stehen in Klammern." : "Leider falsch. Die richtigen Antworten sind grün hinterlegt.";
			ResultLbl.ForeColor = (Q.isCorrect || Q.isBlocked) ? Color.Green : App.RGBRed;
			ExplainText.Visible = Q.isEvaluated && !string.IsNullOrEmpty(Q.explainText);
			if (ExplainText.Visible) {
				// If the HTML cannot be converted to RTF, the explanation is shown as plain text
				// without its HTML.
				try {
					ExplainText.Rtf = App.convertToRTF(Q.explainText, ExplainText.Font, ExplainText.ForeColor);
				} catch (Exception) {
					ExplainText.Text = App.stripHtmlFromText(Q.explainText);
				}
			}
			Updating = false;
			updateButtonControls();
			// Layout runs last because it sizes only visible controls and measures their current
			// text.
			layoutAnswers();
			if (isNumeric && !Q.isEvaluated) NumInput1.Focus();
		}

		private static string br2nl(string s)
		{
			// Both "~" and "<br>" become line breaks. Null or empty gives "", which showQuestion
			// uses to hide empty labels.
			return string.IsNullOrEmpty(s) ? "" : s.Replace("~", "\n").Replace("<br>", "\n");
		}

		private void updateButtonControls()
		{
			ZurueckBtn.Enabled = QS.hasPrevious();
			// Später needs a following question to swap with, and it is off in review and for an
			// evaluated question.
			SpaeterBtn.Enabled = !Reviewing && !Q.isEvaluated && QS.hasNext();
			// Auswerten needs some input first and works once per question.
			AuswertenBtn.Enabled = !Q.isEvaluated && Q.isTouched();
			WeiterBtn.Text = QS.hasNext() ? "Weiter" : "Ende";
			bool marked = Q.isShortlisted();
			MerklisteBtn.Text = marked ? "✔ Merkliste" : "Merkliste";
			MerklisteBtn.BackColor = marked ? App.RGBYellow : Color.White;
		}

		/// <summary>
		/// Stacks prefix, answers, result and explanation beside the picture (or in its place when
		/// there is none), each as high as its wrapped text.
		/// </summary>
		private void layoutAnswers()
		{
			// Guards calls made before the constructor has built Options.
			if (Options == null) return;
			// A visible picture puts the column 16 pixels to its right; otherwise the column
			// starts at the picture's left edge. Width runs to 12 pixels short of the form edge:
			// with the picture at 16 and 480 wide and a client width of 1008, x is 512 and w is
			// 484.
			int x = ImageBox.Visible ? ImageBox.Right + 16 : ImageBox.Left, y = ImageBox.Top,
				w = ClientSize.Width - x - 12;
			foreach (var l in new Label[] { NumAnswerL0, NumAnswerL1, NumAnswerL2, OKInput1, OKInput2 })
				l.MaximumSize = new Size(w - 20, 0);
			foreach (Control c in new Control[] { PrefixText, Option1, Option2, Option3, NumAnswerLayout, ResultLbl }) {
				if (!c.Visible) continue;
				int h;
				if (c == NumAnswerLayout) {
					c.Width = w;
					c.PerformLayout();
					// The flow panel is as high as the lowest bottom of its visible children plus
					// 10, or 10 when none is visible.
					h = c.Controls.Cast<Control>().Where(k => k.Visible).Select(k => k.Bottom).DefaultIfEmpty(0).Max() + 10;
				} else {
					// Other controls are as high as their wrapped text. Check boxes are measured
					// 40 pixels narrower and get 20 added, labels get 6.
					h = App.measureText(c.Text, c.Font, new Size(w - (c is CheckBox ? 40 : 0), int.MaxValue), TextFormatFlags.WordBreak).Height + (c is CheckBox ? 20 : 6);
				}
				c.SetBounds(x, y, w, h);
				y += h + 6;
			}
			// As high as the explanation needs, at most down to the buttons (then it scrolls).
			int eh = (Q == null) ? 0 : App.measureText(App.stripHtmlFromText(Q.explainText ?? ""), ExplainText.Font, new Size(w - 20, int.MaxValue), TextFormatFlags.WordBreak).Height + 12;
			// With y at 400 and NavigationPanel.Top at 673, the cap is 261: a 300-pixel text gets
			// 261 and scrolls, and a 20-pixel text is raised to the minimum of 40.
			ExplainText.SetBounds(x, y + 4, w, Math.Max(40, Math.Min(eh, NavigationPanel.Top - y - 12)));
			// The play button sits under the addendum when that is shown, otherwise right under
			// the picture.
			VideoPlayBtn.Top = QuestionTextAddendum.Visible ? QuestionTextAddendum.Bottom + 6 : ImageBox.Bottom + 6;
		}

		private void Option_CheckedChanged(object sender, EventArgs e)
		{
			// Ignores changes made by showQuestion and any change after evaluation.
			if (Updating || Q == null || Q.isEvaluated) return;
			collectStudyTime();
			// The sender's place in Options gives the answer index.
			Q.isChecked[Array.IndexOf(Options, sender)] = ((CheckBox)sender).Checked;
			updateButtonControls();
		}

		private void NumInput_TextChanged(object sender, EventArgs e)
		{
			if (Updating || Q == null || Q.isEvaluated) return;
			// Any sender other than NumInput1 writes the second input.
			Q.answerInput[sender == NumInput1 ? 0 : 1] = ((TextBox)sender).Text;
			updateButtonControls();
		}

		/// <summary>
		/// Only digits and one decimal separator; ',' and '.' both give the current culture's
		/// separator, which Question.evaluate parses.
		/// </summary>
		private void NumInput_KeyPress(object sender, KeyPressEventArgs e)
		{
			var input = (TextBox)sender;
			string sep = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			// Control keys such as Backspace, and digits, pass through; every other key is
			// swallowed.
			if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
			e.Handled = true;
			// A separator is inserted only after at least one character and only once. Under a
			// comma culture, "3" then "." gives "3,", and a leading "." is dropped.
			if ((e.KeyChar == ',' || e.KeyChar == '.') && input.Text.Length > 0 && !input.Text.Contains(sep)) {
				input.SelectedText = sep;
			}
		}

		private void AuswertenBtn_Click(object sender, EventArgs e)
		{
			if (Q.isEvaluated || !Q.isTouched()) return;
			collectStudyTime();
			if (Theo.Audio) App.speakTextOrPause(null);
			// Updates the learning index of the question.
			if (!Q.evaluate())
				App.playErrorBuzz();
			showQuestion();
		}

		private void WeiterBtn_Click(object sender, EventArgs e)
		{
			// On the last question the button reads "Ende" and ends the unit.
			if (!QS.hasNext()) {
				finishUnit();
				return;
			}
			gotoQuestion(QS.Next());
		}

		private void ZurueckBtn_Click(object sender, EventArgs e)
		{
			gotoQuestion(QS.Previous());
		}

		private void SpaeterBtn_Click(object sender, EventArgs e)
		{
			// Moves the question to the end of the unit; the next one takes its place.
			gotoQuestion(QS.Defer());
		}

		private void gotoQuestion(TheoCore.Question next)
		{
			// Time is counted for the question being left, before Q changes.
			collectStudyTime();
			if (Theo.Audio) App.speakTextOrPause(null);
			Q = next;
			showQuestion();
		}

		private void MerklisteBtn_Click(object sender, EventArgs e)
		{
			collectStudyTime();
			// Adding to the list can fail; the message then names a limit of 30 questions.
			if (Q.isShortlisted())
				Q.shortlist(false);
			else if (!Q.shortlist(true))
				App.showInfoMessage("Die Merkliste ist voll: Sie nimmt höchstens 30 Fragen auf.", "Merkliste");
			updateButtonControls();
		}

		private void AbbrechenBtn_Click(object sender, EventArgs e)
		{
			finishUnit();
		}

		/// <summary>
		/// Ends the unit (also early: SummaryForm counts untouched questions as errors), evaluates
		/// the set and shows SummaryForm over this form. An empty set just goes back.
		/// </summary>
		private void finishUnit()
		{
			collectStudyTime();
			if (Theo.Audio) App.speakTextOrPause(null);
			stopVideo();
			App.clearVideoTempDir();
			// With no set or an empty one there is nothing to evaluate, so Theo.QS is cleared and
			// the app returns to App.ReturnForm, or to MainForm when that is null.
			if (Theo.QS == null || Theo.QS.isEmpty()) {
				Theo.QS = null;
				App.gotoForm(App.ReturnForm ?? typeof(MainForm));
				return;
			}
			// Study time is collected above, before the set is evaluated, because collectStudyTime
			// records nothing for an evaluated set.
			Theo.QS.evaluate();
			Overlay = new SummaryForm();
			App.overlayForm(this, Overlay);
		}

		private void VideoPlayBtn_Click(object sender, EventArgs e)
		{
			collectStudyTime();
			// Without a video path nothing plays and the play count stays unchanged.
			string path = App.getVideo(Q.videoID);
			if (string.IsNullOrEmpty(path))
				return;
			// A counted play makes showQuestion pick the closing picture on its next draw.
			Q.videoPlayCount++;
			// The player takes exactly the picture's place and covers it.
			VideoPlayer.Bounds = ImageBox.Bounds;
			VideoPlayer.Visible = true;
			VideoPlayer.BringToFront();
			VideoPlayer.URL = path;
			VideoPlayer.Ctlcontrols.currentPosition = 0;
			VideoPlayer.Ctlcontrols.play();
		}

		private void VideoPlayer_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
		{
			collectStudyTime();
			// 8 (ended) and 1 (stopped): back to the picture, now the closing one.
			if (e.newState == 8 || e.newState == 1) {
				VideoPlayer.Visible = false;
				ImageBox.Image = App.getImage(Q.videoID + "_ende");
			}
		}

		private void VideoPlayer_ErrorEvent(object sender, EventArgs e)
		{
			stopVideo();
			try {
				Task.Delay(100).Wait(); // wait 0.1 sec.s for win-media-player to release the file
				// A failed delete or lookup is ignored, and the message below is shown in any
				// case.
				if (System.IO.File.Exists(VideoPlayer.URL))
					System.IO.File.Delete(VideoPlayer.URL);
				App.findAndDeleteMediaFile(Q.videoID);
			} catch {}
			App.showErrMessage("Der Windows-Mediaplayer kann die Videodatei nicht abspielen. Sie wurde evtl. während des Downloads beschädigt.\n\nBitte gehen Sie online und starten Sie die LanvaLix neu, damit das Video neu heruntergeladen werden kann.","Fehler in Windows Media-Player");
		}

		private void stopVideo()
		{
			// Only a visible player is stopped; showQuestion calls this before every question.
			if (!VideoPlayer.Visible) return;
			VideoPlayer.Visible = false;
			VideoPlayer.Ctlcontrols.stop();
		}

		private void SwitchLanguageBtn_Click(object sender, EventArgs e)
		{
			// Switches between German and Theo.Language, then redraws the question in the new
			// language.
			Theo.LanguageSelected = (Theo.LanguageSelected == "DEU") ? Theo.Language : "DEU";
			showQuestion();
		}

		private void QuestionText_Click(object sender, EventArgs e)
		{
			collectStudyTime();
			if (Theo.Audio && Q != null) App.speakTextOrPause(Q.questionText);
		}

		private void QuestionTextAddendum_Click(object sender, EventArgs e)
		{
			collectStudyTime();
			if (Theo.Audio && Q != null) App.speakTextOrPause(Q.questionTextAddon);
		}

		private void PrefixText_Click(object sender, EventArgs e)
		{
			collectStudyTime();
			// Reads the prefix followed by all answer texts, joined by spaces.
			if (Theo.Audio && Q != null) App.speakTextOrPause(Q.answerPrefixText + " " + string.Join(" ", Q.answerText));
		}

		private void ExplainText_Click(object sender, EventArgs e)
		{
			collectStudyTime();
			if (Theo.Audio && Q != null) App.speakTextOrPause(Q.explainText);
		}

		// collect study time in seconds
		// call before screen content with question is closed/modified
		private void collectStudyTime()
		{
			// After evaluation of the set no more study time is recorded.
			if (QS != null && !QS.isEvaluated) {
				var now = DateTime.Now;
				// Each interval since the last activity counts at most STUDY_TIME_MAX_IDLE_SECS.
				if (now > StudyTimeLastActivity)
					StudyTime += Math.Min(App.STUDY_TIME_MAX_IDLE_SECS, (now - StudyTimeLastActivity).TotalSeconds);
				// Rounded to whole seconds: 90.4 gives 90 and 90.5 gives 91.
				QS.studyTime = (int)(StudyTime + 0.5);
				// The next gap is measured from here, so no interval is counted twice.
				StudyTimeLastActivity = now;
		}	}

		private void QuestionForm_Activated(object sender, EventArgs e)
		{
			// Time spent in other windows is not counted.
			StudyTimeLastActivity = DateTime.Now;
		}

		private void QuestionForm_Deactivate(object sender, EventArgs e)
		{
			if (Theo.Audio) App.speakTextOrPause(null);
			// Speech stops and time is counted up to the moment the form loses focus.
			collectStudyTime();
		}

		private void QuestionForm_Resize(object sender, EventArgs e)
		{
			// Redoes the layout for the new width, then moves the overlay along.
			layoutAnswers();
			QuestionForm_Move(sender, e);
		}

		private void QuestionForm_Move(object sender, EventArgs e)
		{
			// The summary is a form of its own over the client area.
			if (Overlay != null && !Overlay.IsDisposed) {
				// The overlay matches this form's client area in size and screen position.
				Overlay.Size = this.ClientSize;
				var rect = this.RectangleToScreen(this.ClientRectangle);
				Overlay.Location = new Point(rect.Left, rect.Top);
		}	}

		private void QuestionForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (Theo.Audio) App.speakTextOrPause(null);
			// Runs after every close of this form, and App.checkQuit decides whether the
			// application ends.
			App.checkQuit();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Designer layout at 1008 by 733. ImageBox and VideoPlayer share the same bounds, so the
		/// player can cover the picture.
		/// </summary>
		private void InitializeComponent()
		{
			this.TopBar = new Panel();
			this.TitleLbl = new Label();
			this.PositionLbl = new Label();
			this.PointsLabel = new Label();
			this.QuestionText = new Label();
			this.ImageBox = new PictureBox();
			this.VideoPlayer = new AxWMPLib.AxWindowsMediaPlayer();
			this.QuestionTextAddendum = new Label();
			this.VideoPlayBtn = new Button();
			this.PrefixText = new Label();
			this.Option1 = new CheckBox();
			this.Option2 = new CheckBox();
			this.Option3 = new CheckBox();
			this.NumAnswerLayout = new FlowLayoutPanel();
			this.NumAnswerL0 = new Label();
			this.NumInput1 = new TextBox();
			this.OKInput1 = new Label();
			this.NumAnswerL1 = new Label();
			this.NumInput2 = new TextBox();
			this.OKInput2 = new Label();
			this.NumAnswerL2 = new Label();
			this.ResultLbl = new Label();
			this.ExplainText = new RichTextBox();
			this.NavigationPanel = new Panel();
			this.AbbrechenBtn = new Button();
			this.MerklisteBtn = new Button();
			this.SwitchLanguageBtn = new Button();
			this.ZurueckBtn = new Button();
			this.SpaeterBtn = new Button();
			this.AuswertenBtn = new Button();
			this.WeiterBtn = new Button();
			this.TopBar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ImageBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.VideoPlayer)).BeginInit();
			this.NumAnswerLayout.SuspendLayout();
			this.NavigationPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// TopBar
			// 
			this.TopBar.BackColor = Color.FromArgb(0, 47, 93);
			this.TopBar.Controls.Add(this.TitleLbl);
			this.TopBar.Controls.Add(this.PositionLbl);
			this.TopBar.Controls.Add(this.PointsLabel);
			this.TopBar.Dock = DockStyle.Top;
			this.TopBar.Location = new Point(0, 0);
			this.TopBar.Name = "TopBar";
			this.TopBar.Size = new Size(1008, 38);
			this.TopBar.TabIndex = 0;
			// 
			// TitleLbl
			// 
			this.TitleLbl.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.TitleLbl.ForeColor = Color.White;
			this.TitleLbl.Location = new Point(12, 0);
			this.TitleLbl.Name = "TitleLbl";
			this.TitleLbl.Size = new Size(300, 38);
			this.TitleLbl.TabIndex = 0;
			this.TitleLbl.Text = "Lerneinheit";
			this.TitleLbl.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// PositionLbl
			// 
			this.PositionLbl.Anchor = AnchorStyles.Top;
			this.PositionLbl.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.PositionLbl.ForeColor = Color.White;
			this.PositionLbl.Location = new Point(404, 0);
			this.PositionLbl.Name = "PositionLbl";
			this.PositionLbl.Size = new Size(200, 38);
			this.PositionLbl.TabIndex = 1;
			this.PositionLbl.Text = "Frage 1 von 30";
			this.PositionLbl.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// PointsLabel
			// 
			this.PointsLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.PointsLabel.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.PointsLabel.ForeColor = Color.White;
			this.PointsLabel.Location = new Point(696, 0);
			this.PointsLabel.Name = "PointsLabel";
			this.PointsLabel.Size = new Size(300, 38);
			this.PointsLabel.TabIndex = 2;
			this.PointsLabel.Text = "Punkte: 3";
			this.PointsLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// QuestionText
			// 
			this.QuestionText.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.QuestionText.BackColor = Color.Transparent;
			this.QuestionText.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.QuestionText.ForeColor = Color.FromArgb(10, 50, 60);
			this.QuestionText.Location = new Point(12, 52);
			this.QuestionText.Name = "QuestionText";
			this.QuestionText.Size = new Size(984, 88);
			this.QuestionText.TabIndex = 1;
			this.QuestionText.Text = "Fragetext ...";
			this.QuestionText.Click += new EventHandler(this.QuestionText_Click);
			// 
			// ImageBox
			// 
			this.ImageBox.BackColor = Color.Transparent;
			this.ImageBox.Location = new Point(16, 150);
			this.ImageBox.Name = "ImageBox";
			this.ImageBox.Size = new Size(480, 288);
			this.ImageBox.SizeMode = PictureBoxSizeMode.Zoom;
			this.ImageBox.TabIndex = 2;
			this.ImageBox.TabStop = false;
			// 
			// VideoPlayer
			// 
			this.VideoPlayer.Location = new Point(16, 150);
			this.VideoPlayer.Name = "VideoPlayer";
			this.VideoPlayer.Size = new Size(480, 288);
			this.VideoPlayer.TabIndex = 3;
			this.VideoPlayer.Visible = false;
			this.VideoPlayer.PlayStateChange += new AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler(this.VideoPlayer_PlayStateChange);
			this.VideoPlayer.ErrorEvent += new EventHandler(this.VideoPlayer_ErrorEvent);
			// 
			// QuestionTextAddendum
			// 
			this.QuestionTextAddendum.BackColor = Color.Transparent;
			this.QuestionTextAddendum.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.QuestionTextAddendum.ForeColor = Color.FromArgb(10, 50, 60);
			this.QuestionTextAddendum.Location = new Point(16, 444);
			this.QuestionTextAddendum.Name = "QuestionTextAddendum";
			this.QuestionTextAddendum.Size = new Size(480, 44);
			this.QuestionTextAddendum.TabIndex = 4;
			this.QuestionTextAddendum.Click += new EventHandler(this.QuestionTextAddendum_Click);
			// 
			// VideoPlayBtn
			// 
			this.VideoPlayBtn.BackColor = Color.FromArgb(0, 47, 93);
			this.VideoPlayBtn.FlatAppearance.BorderSize = 0;
			this.VideoPlayBtn.FlatAppearance.MouseDownBackColor = Color.FromArgb(96, 126, 196);
			this.VideoPlayBtn.FlatStyle = FlatStyle.Flat;
			this.VideoPlayBtn.Font = new Font("Arial", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.VideoPlayBtn.ForeColor = Color.White;
			this.VideoPlayBtn.Location = new Point(16, 444);
			this.VideoPlayBtn.Name = "VideoPlayBtn";
			this.VideoPlayBtn.Size = new Size(200, 38);
			this.VideoPlayBtn.TabIndex = 5;
			this.VideoPlayBtn.Text = "▶ Film abspielen";
			this.VideoPlayBtn.UseVisualStyleBackColor = false;
			this.VideoPlayBtn.Click += new EventHandler(this.VideoPlayBtn_Click);
			// 
			// PrefixText
			// 
			this.PrefixText.BackColor = Color.Transparent;
			this.PrefixText.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.PrefixText.ForeColor = Color.FromArgb(10, 50, 60);
			this.PrefixText.Location = new Point(512, 150);
			this.PrefixText.Name = "PrefixText";
			this.PrefixText.Size = new Size(484, 22);
			this.PrefixText.TabIndex = 6;
			this.PrefixText.Click += new EventHandler(this.PrefixText_Click);
			// 
			// Option1
			// 
			this.Option1.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Option1.Location = new Point(512, 180);
			this.Option1.Name = "Option1";
			this.Option1.Padding = new Padding(6, 0, 0, 0);
			this.Option1.Size = new Size(484, 60);
			this.Option1.TabIndex = 7;
			this.Option1.CheckedChanged += new EventHandler(this.Option_CheckedChanged);
			// 
			// Option2
			// 
			this.Option2.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Option2.Location = new Point(512, 246);
			this.Option2.Name = "Option2";
			this.Option2.Padding = new Padding(6, 0, 0, 0);
			this.Option2.Size = new Size(484, 60);
			this.Option2.TabIndex = 8;
			this.Option2.CheckedChanged += new EventHandler(this.Option_CheckedChanged);
			// 
			// Option3
			// 
			this.Option3.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Option3.Location = new Point(512, 312);
			this.Option3.Name = "Option3";
			this.Option3.Padding = new Padding(6, 0, 0, 0);
			this.Option3.Size = new Size(484, 60);
			this.Option3.TabIndex = 9;
			this.Option3.CheckedChanged += new EventHandler(this.Option_CheckedChanged);
			// 
			// NumAnswerLayout
			// 
			this.NumAnswerLayout.BackColor = Color.Transparent;
			this.NumAnswerLayout.Controls.Add(this.NumAnswerL0);
			this.NumAnswerLayout.Controls.Add(this.NumInput1);
			this.NumAnswerLayout.Controls.Add(this.OKInput1);
			this.NumAnswerLayout.Controls.Add(this.NumAnswerL1);
			this.NumAnswerLayout.Controls.Add(this.NumInput2);
			this.NumAnswerLayout.Controls.Add(this.OKInput2);
			this.NumAnswerLayout.Controls.Add(this.NumAnswerL2);
			this.NumAnswerLayout.Location = new Point(512, 180);
			this.NumAnswerLayout.Name = "NumAnswerLayout";
			this.NumAnswerLayout.Padding = new Padding(0, 10, 0, 0);
			this.NumAnswerLayout.Size = new Size(484, 80);
			this.NumAnswerLayout.TabIndex = 10;
			// 
			// NumAnswerL0
			// 
			this.NumAnswerL0.AutoSize = true;
			this.NumAnswerL0.Font = new Font("Arial", 12F, FontStyle.Bold);
			this.NumAnswerL0.ForeColor = Color.FromArgb(10, 50, 60);
			this.NumAnswerL0.Margin = new Padding(0, 4, 0, 4);
			this.NumAnswerL0.Name = "NumAnswerL0";
			// 
			// NumInput1
			// 
			this.NumInput1.Font = new Font("Arial", 12F, FontStyle.Bold);
			this.NumInput1.Margin = new Padding(5, 0, 5, 0);
			this.NumInput1.MaxLength = 5;
			this.NumInput1.Name = "NumInput1";
			this.NumInput1.Size = new Size(80, 26);
			this.NumInput1.TabIndex = 0;
			this.NumInput1.TextAlign = HorizontalAlignment.Center;
			this.NumInput1.TextChanged += new EventHandler(this.NumInput_TextChanged);
			this.NumInput1.KeyPress += new KeyPressEventHandler(this.NumInput_KeyPress);
			// 
			// OKInput1
			// 
			this.OKInput1.AutoSize = true;
			this.OKInput1.Font = new Font("Arial", 12F, FontStyle.Bold);
			this.OKInput1.ForeColor = Color.Green;
			this.OKInput1.Margin = new Padding(0, 4, 5, 4);
			this.OKInput1.Name = "OKInput1";
			// 
			// NumAnswerL1
			// 
			this.NumAnswerL1.AutoSize = true;
			this.NumAnswerL1.Font = new Font("Arial", 12F, FontStyle.Bold);
			this.NumAnswerL1.ForeColor = Color.FromArgb(10, 50, 60);
			this.NumAnswerL1.Margin = new Padding(0, 4, 0, 4);
			this.NumAnswerL1.Name = "NumAnswerL1";
			// 
			// NumInput2
			// 
			this.NumInput2.Font = new Font("Arial", 12F, FontStyle.Bold);
			this.NumInput2.Margin = new Padding(5, 0, 5, 0);
			this.NumInput2.MaxLength = 5;
			this.NumInput2.Name = "NumInput2";
			this.NumInput2.Size = new Size(80, 26);
			this.NumInput2.TabIndex = 1;
			this.NumInput2.TextAlign = HorizontalAlignment.Center;
			this.NumInput2.TextChanged += new EventHandler(this.NumInput_TextChanged);
			this.NumInput2.KeyPress += new KeyPressEventHandler(this.NumInput_KeyPress);
			// 
			// OKInput2
			// 
			this.OKInput2.AutoSize = true;
			this.OKInput2.Font = new Font("Arial", 12F, FontStyle.Bold);
			this.OKInput2.ForeColor = Color.Green;
			this.OKInput2.Margin = new Padding(0, 4, 5, 4);
			this.OKInput2.Name = "OKInput2";
			// 
			// NumAnswerL2
			// 
			this.NumAnswerL2.AutoSize = true;
			this.NumAnswerL2.Font = new Font("Arial", 12F, FontStyle.Bold);
			this.NumAnswerL2.ForeColor = Color.FromArgb(10, 50, 60);
			this.NumAnswerL2.Margin = new Padding(0, 4, 0, 4);
			this.NumAnswerL2.Name = "NumAnswerL2";
			// 
			// ResultLbl
			// 
			this.ResultLbl.BackColor = Color.Transparent;
			this.ResultLbl.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.ResultLbl.Location = new Point(512, 380);
			this.ResultLbl.Name = "ResultLbl";
			this.ResultLbl.Size = new Size(484, 30);
			this.ResultLbl.TabIndex = 11;
			this.ResultLbl.Visible = false;
			// 
			// ExplainText
			// 
			this.ExplainText.BackColor = Color.FromArgb(96, 125, 196);
			this.ExplainText.BorderStyle = BorderStyle.None;
			this.ExplainText.DetectUrls = false;
			this.ExplainText.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ExplainText.ForeColor = Color.White;
			this.ExplainText.Location = new Point(512, 416);
			this.ExplainText.Name = "ExplainText";
			this.ExplainText.ReadOnly = true;
			this.ExplainText.ScrollBars = RichTextBoxScrollBars.Vertical;
			this.ExplainText.Size = new Size(484, 190);
			this.ExplainText.TabIndex = 12;
			this.ExplainText.Text = "";
			this.ExplainText.Visible = false;
			this.ExplainText.Click += new EventHandler(this.ExplainText_Click);
			// 
			// NavigationPanel
			// 
			this.NavigationPanel.BackColor = Color.Transparent;
			this.NavigationPanel.Controls.Add(this.AbbrechenBtn);
			this.NavigationPanel.Controls.Add(this.MerklisteBtn);
			this.NavigationPanel.Controls.Add(this.SwitchLanguageBtn);
			this.NavigationPanel.Controls.Add(this.ZurueckBtn);
			this.NavigationPanel.Controls.Add(this.SpaeterBtn);
			this.NavigationPanel.Controls.Add(this.AuswertenBtn);
			this.NavigationPanel.Controls.Add(this.WeiterBtn);
			this.NavigationPanel.Dock = DockStyle.Bottom;
			this.NavigationPanel.Location = new Point(0, 673);
			this.NavigationPanel.Name = "NavigationPanel";
			this.NavigationPanel.Size = new Size(1008, 60);
			this.NavigationPanel.TabIndex = 13;
			// 
			// AbbrechenBtn
			// 
			this.AbbrechenBtn.BackColor = Color.White;
			this.AbbrechenBtn.FlatAppearance.BorderColor = Color.FromArgb(0, 47, 93);
			this.AbbrechenBtn.FlatStyle = FlatStyle.Flat;
			this.AbbrechenBtn.Font = new Font("Arial", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.AbbrechenBtn.ForeColor = Color.FromArgb(0, 47, 93);
			this.AbbrechenBtn.Location = new Point(12, 11);
			this.AbbrechenBtn.Name = "AbbrechenBtn";
			this.AbbrechenBtn.Size = new Size(130, 38);
			this.AbbrechenBtn.TabIndex = 0;
			this.AbbrechenBtn.Text = "Abbrechen";
			this.AbbrechenBtn.UseVisualStyleBackColor = false;
			this.AbbrechenBtn.Click += new EventHandler(this.AbbrechenBtn_Click);
			// 
			// MerklisteBtn
			// 
			this.MerklisteBtn.BackColor = Color.White;
			this.MerklisteBtn.FlatAppearance.BorderColor = Color.FromArgb(0, 47, 93);
			this.MerklisteBtn.FlatStyle = FlatStyle.Flat;
			this.MerklisteBtn.Font = new Font("Arial", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.MerklisteBtn.ForeColor = Color.FromArgb(0, 47, 93);
			this.MerklisteBtn.Location = new Point(152, 11);
			this.MerklisteBtn.Name = "MerklisteBtn";
			this.MerklisteBtn.Size = new Size(140, 38);
			this.MerklisteBtn.TabIndex = 1;
			this.MerklisteBtn.Text = "Merkliste";
			this.MerklisteBtn.UseVisualStyleBackColor = false;
			this.MerklisteBtn.Click += new EventHandler(this.MerklisteBtn_Click);
			// 
			// SwitchLanguageBtn
			// 
			this.SwitchLanguageBtn.BackColor = Color.White;
			this.SwitchLanguageBtn.FlatAppearance.BorderColor = Color.FromArgb(0, 47, 93);
			this.SwitchLanguageBtn.FlatStyle = FlatStyle.Flat;
			this.SwitchLanguageBtn.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.SwitchLanguageBtn.ForeColor = Color.FromArgb(0, 47, 93);
			this.SwitchLanguageBtn.Location = new Point(302, 11);
			this.SwitchLanguageBtn.Name = "SwitchLanguageBtn";
			this.SwitchLanguageBtn.Size = new Size(70, 38);
			this.SwitchLanguageBtn.TabIndex = 2;
			this.SwitchLanguageBtn.UseVisualStyleBackColor = false;
			this.SwitchLanguageBtn.Visible = false;
			this.SwitchLanguageBtn.Click += new EventHandler(this.SwitchLanguageBtn_Click);
			// 
			// ZurueckBtn
			// 
			this.ZurueckBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.ZurueckBtn.BackColor = Color.FromArgb(0, 47, 93);
			this.ZurueckBtn.FlatAppearance.BorderSize = 0;
			this.ZurueckBtn.FlatAppearance.MouseDownBackColor = Color.FromArgb(96, 126, 196);
			this.ZurueckBtn.FlatStyle = FlatStyle.Flat;
			this.ZurueckBtn.Font = new Font("Arial", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ZurueckBtn.ForeColor = Color.White;
			this.ZurueckBtn.Location = new Point(476, 11);
			this.ZurueckBtn.Name = "ZurueckBtn";
			this.ZurueckBtn.Size = new Size(120, 38);
			this.ZurueckBtn.TabIndex = 3;
			this.ZurueckBtn.Text = "Zurück";
			this.ZurueckBtn.UseVisualStyleBackColor = false;
			this.ZurueckBtn.Click += new EventHandler(this.ZurueckBtn_Click);
			// 
			// SpaeterBtn
			// 
			this.SpaeterBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.SpaeterBtn.BackColor = Color.FromArgb(0, 47, 93);
			this.SpaeterBtn.FlatAppearance.BorderSize = 0;
			this.SpaeterBtn.FlatAppearance.MouseDownBackColor = Color.FromArgb(96, 126, 196);
			this.SpaeterBtn.FlatStyle = FlatStyle.Flat;
			this.SpaeterBtn.Font = new Font("Arial", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.SpaeterBtn.ForeColor = Color.White;
			this.SpaeterBtn.Location = new Point(606, 11);
			this.SpaeterBtn.Name = "SpaeterBtn";
			this.SpaeterBtn.Size = new Size(120, 38);
			this.SpaeterBtn.TabIndex = 4;
			this.SpaeterBtn.Text = "Später";
			this.SpaeterBtn.UseVisualStyleBackColor = false;
			this.SpaeterBtn.Click += new EventHandler(this.SpaeterBtn_Click);
			// 
			// AuswertenBtn
			// 
			this.AuswertenBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.AuswertenBtn.BackColor = Color.FromArgb(255, 111, 33);
			this.AuswertenBtn.FlatAppearance.BorderSize = 0;
			this.AuswertenBtn.FlatAppearance.MouseDownBackColor = Color.FromArgb(96, 126, 196);
			this.AuswertenBtn.FlatStyle = FlatStyle.Flat;
			this.AuswertenBtn.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.AuswertenBtn.ForeColor = Color.White;
			this.AuswertenBtn.Location = new Point(736, 11);
			this.AuswertenBtn.Name = "AuswertenBtn";
			this.AuswertenBtn.Size = new Size(130, 38);
			this.AuswertenBtn.TabIndex = 5;
			this.AuswertenBtn.Text = "Auswerten";
			this.AuswertenBtn.UseVisualStyleBackColor = false;
			this.AuswertenBtn.Click += new EventHandler(this.AuswertenBtn_Click);
			// 
			// WeiterBtn
			// 
			this.WeiterBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.WeiterBtn.BackColor = Color.FromArgb(0, 47, 93);
			this.WeiterBtn.FlatAppearance.BorderSize = 0;
			this.WeiterBtn.FlatAppearance.MouseDownBackColor = Color.FromArgb(96, 126, 196);
			this.WeiterBtn.FlatStyle = FlatStyle.Flat;
			this.WeiterBtn.Font = new Font("Arial", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.WeiterBtn.ForeColor = Color.White;
			this.WeiterBtn.Location = new Point(876, 11);
			this.WeiterBtn.Name = "WeiterBtn";
			this.WeiterBtn.Size = new Size(120, 38);
			this.WeiterBtn.TabIndex = 6;
			this.WeiterBtn.Text = "Weiter";
			this.WeiterBtn.UseVisualStyleBackColor = false;
			this.WeiterBtn.Click += new EventHandler(this.WeiterBtn_Click);
			// 
			// QuestionForm
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.White;
			this.ClientSize = new Size(1008, 733);
			this.Controls.Add(this.VideoPlayer);
			this.Controls.Add(this.ExplainText);
			this.Controls.Add(this.ResultLbl);
			this.Controls.Add(this.NumAnswerLayout);
			this.Controls.Add(this.Option3);
			this.Controls.Add(this.Option2);
			this.Controls.Add(this.Option1);
			this.Controls.Add(this.PrefixText);
			this.Controls.Add(this.VideoPlayBtn);
			this.Controls.Add(this.QuestionTextAddendum);
			this.Controls.Add(this.ImageBox);
			this.Controls.Add(this.QuestionText);
			this.Controls.Add(this.NavigationPanel);
			this.Controls.Add(this.TopBar);
			this.MinimumSize = new Size(1024, 768);
			this.Name = "QuestionForm";
			this.Text = "Lernen";
			this.Activated += new EventHandler(this.QuestionForm_Activated);
			this.Deactivate += new EventHandler(this.QuestionForm_Deactivate);
			this.FormClosed += new FormClosedEventHandler(this.QuestionForm_FormClosed);
			this.Load += new EventHandler(this.QuestionForm_Load);
			this.Move += new EventHandler(this.QuestionForm_Move);
			this.Resize += new EventHandler(this.QuestionForm_Resize);
			this.TopBar.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ImageBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.VideoPlayer)).EndInit();
			this.NumAnswerLayout.ResumeLayout(false);
			this.NumAnswerLayout.PerformLayout();
			this.NavigationPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.ComponentModel.IContainer components = null;
		private Panel TopBar;
		private Label TitleLbl;
		private Label PositionLbl;
		private Label PointsLabel;
		private Label QuestionText;
		private PictureBox ImageBox;
		private AxWMPLib.AxWindowsMediaPlayer VideoPlayer;
		private Label QuestionTextAddendum;
		private Button VideoPlayBtn;
		private Label PrefixText;
		private CheckBox Option1;
		private CheckBox Option2;
		private CheckBox Option3;
		private FlowLayoutPanel NumAnswerLayout;
		private Label NumAnswerL0;
		private TextBox NumInput1;
		private Label OKInput1;
		private Label NumAnswerL1;
		private TextBox NumInput2;
		private Label OKInput2;
		private Label NumAnswerL2;
		private Label ResultLbl;
		private RichTextBox ExplainText;
		private Panel NavigationPanel;
		private Button AbbrechenBtn;
		private Button MerklisteBtn;
		private Button SwitchLanguageBtn;
		private Button ZurueckBtn;
		private Button SpaeterBtn;
		private Button AuswertenBtn;
		private Button WeiterBtn;
	}
}
