/*
 * Runs one practice-test session on screen: it shows the current question of the shared set
 * Theo.QS and takes multiple-choice, numeric and video answers. It lets the user jump between
 * questions, mark them and hand the test in for evaluation. Load and every navigation handler set
 * Q from QS.Current() and then call updateContentControls, updateButtonControls, updateCheckboxes
 * and layout_QA_Elements in that order, because the layout measures texts and reads visibilities
 * that the earlier calls set. Answers are written straight into the Question objects (isChecked,
 * answerInput), so the form keeps no answer state of its own. Section decides which half of the
 * set the numbered buttons address, and collectStudyTime adds capped activity time into
 * QS.studyTime until the set is evaluated.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using TheoCore;
using WMPLib;

namespace LanvaLix
{
	/// <summary>
	/// Expects Theo.QS to be set before the form loads; all controls come from InitializeComponent.
	/// </summary>
	public class TestQuestionForm : Form
	{
		/// <summary>
		/// Local reference to Theo.QS, taken in Load; Q is the question on screen and must be
		/// reloaded from QS.Current() whenever QS.Position changes.
		/// </summary>
		private QuestionSet QS;
		private TheoCore.Question Q;
		/// <summary>
		/// 'G' for positions below QS.cntGrund, 'Z' for the rest; Bx_Click, Bx_Paint and
		/// updateButtonControls map button numbers through it.
		/// </summary>
		private char Section = 'G';
		/// <summary>
		/// Info form laid over the client area when an unevaluated test opens; Overlay_MoveOrResize
		/// keeps it aligned while it is not disposed.
		/// </summary>
		private Form Overlay;
		/// <summary>
		/// Seconds of activity as a double; collectStudyTime rounds it into QS.studyTime.
		/// </summary>
		private double StudyTime;
		/// <summary>
		/// True while the image or video fills the whole client area; Resize re-applies the full
		/// view when it is set.
		/// </summary>
		private bool ImageFullForm;
		/// <summary>
		/// ImageBox bounds captured in Load, restored when switchToFullForm leaves the full view.
		/// </summary>
		private Rectangle ImageVideoStdSize;
		private int OptionCheckbox_X0;
		private int OptionText_X0;
		/// <summary>
		/// Base fonts captured once in Load; layout_QA_Elements starts from these each time, so the
		/// shrink steps of one question do not carry into the next.
		/// </summary>
		private Font QFont;
		private Font AFont;
		/// <summary>
		/// Saved by Btn_MouseDown and restored by Btn_MouseUp; a single pair serves all buttons
		/// that use these handlers.
		/// </summary>
		private Image  Btn_Image;
		private Color  Btn_ForeColor;
		/// <summary>
		/// False only when the selected language is "ARA"; set in updateContentControls and read by
		/// the layout and the explanation display.
		/// </summary>
		private bool l2rLanguage = true;
		private Color BGDarkGreen = Color.FromArgb(0x00, 0x80, 0x00); // = Green
		private Color BGLightGreen = Color.FromArgb(0xd3, 0xf6, 0xda);
		private Color BtnGreen = Color.FromArgb(0x00, 0xa0, 0x00);
		private Color BtnRed = Color.FromArgb(0xf0, 0x00, 0x00);
		private Color BtnHighlight = Color.FromArgb(0xaa, 0xdc, 0xff);
		private Color TextBlue = Color.FromArgb(0x0a, 0x32, 0x3c);
		/// <summary>
		/// Replaces the question text while a video question's task is still hidden.
		/// </summary>
		private string VideoQuestionText = "Bitte starten Sie den Film, um sich mit der Situation vertraut zu machen.";

		public TestQuestionForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// When the set is not yet evaluated, the vehicle info overlay is shown first. Fonts and
		/// geometry are then captured before any layout code changes them.
		/// </summary>
		private void TestQuestionForm_Load(object sender, EventArgs e)
		{
			if (!Theo.QS.isEvaluated) {
				Overlay = new TestRefVehicleInfoForm();
				App.overlayForm(this, Overlay);
				Overlay.Show();
			}
			QFont = QFont ?? QuestionText.Font;
			AFont = AFont ?? Option1Text.Font;
			// Must be read before switchToFullForm can enlarge ImageBox, otherwise the enlarged
			// bounds would become the standard size.
			ImageVideoStdSize = ImageBox.Bounds;
			OptionCheckbox_X0 = Option1CBPic.Left;
			OptionText_X0 = Option1Text.Left;
			QS = Theo.QS;
			Q = QS.Current();
			TabZ.Text = QS.FSK;
			// German needs no toggle; any other base language translates the question into
			// LanguageSelected and offers the switch button.
			switch (Theo.Language) {
				case "DEU":
					SwitchLanguageBtn.Visible = false;
					break;
				default:
					Q.switchLanguage(Theo.LanguageSelected);
					SwitchLanguageBtn.Visible = true;
					break;
			}
			// The decimal key shows the culture's separator, while NumBtn_Click accepts either ","
			// or ".".
			NumBtnDecimal.Text = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			updateContentControls();
			updateButtonControls();
			updateCheckboxes();          // Checkboxen initialisieren und positionieren
			layout_QA_Elements();
		}

		/// <summary>
		/// Turns "~" and "&lt;br&gt;" into line breaks; null or empty text clears and hides the
		/// control and returns false. WinForms reports Visible as false while a parent is hidden,
		/// so a non-empty option label inside a hidden panel reads back false; the check then shows
		/// the parent and sets the label again.
		/// </summary>
		private bool assignControlText(Control ctl, string txt)
		{
			var isEmpty = string.IsNullOrEmpty(txt);
			ctl.Text = (isEmpty)? null : txt.Replace("~","\n").Replace("<br>","\n");
			ctl.Visible = !isEmpty;
			if (ctl.Visible != !isEmpty) {
				ctl.Parent.Visible = !isEmpty;
				ctl.Visible = !isEmpty;
			}
			return !isEmpty;
		}

		/// <summary>
		/// Picks one of three display modes. Video mode applies while a video question's task is
		/// unrevealed and unevaluated, and numeric mode covers Numeric and NumericPic. Every other
		/// case is standard, including revealed video and picture questions.
		/// </summary>
		private void updateContentControls()
		{
			bool isVideoTask = Q.qType == QuestionType.Video && !Q.videoTaskShown && !Q.isEvaluated,
				 isNumeric = !isVideoTask && (Q.qType == QuestionType.Numeric || Q.qType == QuestionType.NumericPic),
				 isStandard = !isVideoTask && !isNumeric;
			// Example: with cntGrund 20, position 19 is the last 'G' question and position 20 the
			// first 'Z'.
			Section = (QS.Position < QS.cntGrund)? 'G' : 'Z';
			GZLabel.Text = (Section == 'G')? "Grundstoff" : "Zusatzstoff " + QS.FSK;
			PointsLabel.Text = "Punkte:  " + Q.errPoints;

			switch (Theo.Language) {
				case "DEU":
					break;
				default:
					Q.switchLanguage(Theo.LanguageSelected);
					break;
			}
			// Arabic is the only right-to-left case; every text control and the numeric layout
			// follow it.
			bool l2r = l2rLanguage = Theo.LanguageSelected != "ARA";
			QuestionText.RightToLeft   = PrefixText.RightToLeft = QuestionTextAddendum.RightToLeft = Option1Text.RightToLeft = Option2Text.RightToLeft = Option3Text.RightToLeft = NumAnswerLayout.RightToLeft =
				(l2r)? RightToLeft.No : RightToLeft.Yes;
			assignControlText(QuestionText, (isVideoTask)? VideoQuestionText : Q.questionText);
			assignControlText(PrefixText, Q.answerPrefixText);
			assignControlText(QuestionTextAddendum, Q.questionTextAddon);
			// In video mode the prefix is hidden even when the question has one.
			PrefixText.Visible = !string.IsNullOrEmpty(PrefixText.Text) && !isVideoTask;

			Option1Panel.Visible = Option2Panel.Visible = Option3Panel.Visible = isStandard;
			NumAnswerLayout.Visible = isNumeric;
			NumInputPanel.Visible = isNumeric && !Q.isEvaluated;
			NumFeedbackHeader.Visible = isNumeric && Q.isEvaluated;
			VideoControlPanel.Visible = isVideoTask;
			ExplainTextFrame.Visible = false;
			ExplainText.Text = "";
			ExplainText.ScrollBars = RichTextBoxScrollBars.None;

			// Options past answerText.Length get null text, so assignControlText hides them, and
			// their panel and checkbox follow. A two-answer question hides Option3.
			if (isStandard) {
				var Options = new Panel[] {Option1Panel,Option2Panel,Option3Panel};
				var OptionCB = new PictureBox[] {Option1CBPic,Option2CBPic,Option3CBPic};
				var OptionTxt = new Label[] {Option1Text,Option2Text,Option3Text};
				for (int i=0; i<Options.Length; i++) {
					assignControlText(OptionTxt[i], (i < Q.answerText.Length)? Q.answerText[i] : null);
					OptionCB[i].Visible = Options[i].Visible = OptionTxt[i].Visible;
				}
			}

			// Video questions show the "_anfang" still before the first play while the task is
			// hidden, and the "_ende" still after that.
			if (Q.qType == QuestionType.Picture || Q.qType == QuestionType.NumericPic)
				ImageBox.Image = App.getImage(Q.pictureID);
			else if (Q.qType == QuestionType.Video)
				ImageBox.Image = App.getImage(Q.videoID + ((Q.videoPlayCount == 0 && !Q.videoTaskShown) ? "_anfang" : "_ende") );
			else
				ImageBox.Image = null;
			VideoPlayEvalBtn.Visible = Q.qType == QuestionType.Video && Q.isEvaluated;

			// AuswertungBtn is visible exactly when AbgabeBtn is hidden, which happens after
			// evaluation.
			WeiterBtn.Enabled = QS.hasNext();
			AbgabeBtn.Visible = MarkBtn.Visible = !QS.isEvaluated;
			ExplainBtn.Visible = QS.isEvaluated;
			AuswertungBtn.Visible = !AbgabeBtn.Visible;
			RefVehicleBtn.Visible = !QS.isEvaluated;
			collectStudyTime();
		}

		/// <summary>
		/// Places prefix, options or numeric input to the right of ImageBox and shrinks fonts until
		/// the texts fit. In video mode it only centres the three-part play-count sentence and
		/// returns. Example: panel width 480 and label widths 294+22+133 give a left edge of
		/// (480-449)/2 = 15.
		/// </summary>
		private void layout_QA_Elements()
		{
			bool isNumeric = Q.qType == QuestionType.Numeric || Q.qType == QuestionType.NumericPic,
				 isStandard = !isNumeric;

			FeedbackHeader.Visible = isStandard && QS.isEvaluated;

			if (Q.qType == QuestionType.Video && !Q.videoTaskShown && !QS.isEvaluated) {
				if (Q.videoPlayCount < Theo.MaxVideoPlay) {
					VideoInfoLabel1.Text = "Sie können sich den Film noch";
					VideoInfoLabel2.Text = (Theo.MaxVideoPlay - Q.videoPlayCount).ToString();
					VideoInfoLabel3.Text = "mal ansehen.";
				} else {
					VideoInfoLabel1.Text = "Sie können sich den Film";
					VideoInfoLabel2.Text = "nicht mehr";
					VideoInfoLabel3.Text = "ansehen.";
				}
				VideoInfoLabel1.Left = (VideoControlPanel.Width - VideoInfoLabel1.Width - VideoInfoLabel2.Width - VideoInfoLabel3.Width) / 2;
				VideoInfoLabel2.Left = VideoInfoLabel1.Left + VideoInfoLabel1.Width;
				VideoInfoLabel3.Left = VideoInfoLabel2.Left + VideoInfoLabel2.Width;
				return;
			}

			// Arabic text takes its fonts from App.scaleFont with 4f; the shrink loops call the
			// same helper with -0.5f.
			if (l2rLanguage)
				QuestionText.Font = QFont;
			else
				QuestionText.Font = App.scaleFont(QFont, 4f);
			
			var prefix = PrefixText; var opt1 = Option1Text; var opt2 = Option2Text; var opt3 = Option3Text;
			// All answer fonts are reset from AFont on every layout before any shrinking.
			NumAnswerL0.Font = NumAnswerL1.Font = NumAnswerL2.Font = NumInput1.Font = NumInput2.Font =
				OKInput1.Font = OKInput2.Font =
				opt3.Font = opt2.Font = opt1.Font = prefix.Font =
				(l2rLanguage)? AFont : App.scaleFont(AFont, 4f);

			// adjust Font-size of QuestionText so that QuestionText fills its bounds but doesn't exceed it
			while (App.measureText(QuestionText.Text, QuestionText.Font, QuestionText.Size, TextFormatFlags.WordBreak).Height > QuestionText.Height)
				QuestionText.Font = App.scaleFont(QuestionText.Font, -0.5f);
		
			// The answer region starts 10 px right of the image and, unless the prefix moves it,
			// spans the image's top and height.
			int top, height,							// y-position and height of the region for prefix and answers
				x0 = ImageBox.Left + ImageBox.Width + 10;		// x-position for left edge of answers, prefix, numeric-input
			// The prefix takes the top of the region and its measured height is subtracted.
			// Example: image top 150, height 288, prefix 22 gives top 172 and height 266.
			if (PrefixText.Visible) {
				int w = this.ClientRectangle.Width - x0 - 10,
				    h = App.measureText(PrefixText.Text, PrefixText.Font, new Size(w, int.MaxValue), TextFormatFlags.WordBreak).Height;
				PrefixText.Location = new Point(x0, top = ImageBox.Top);
				PrefixText.Size = new Size(w, h);
				top += h; height = ImageBox.Height - h;
			} else {
				top = ImageBox.Top; height = ImageBox.Height;
			}

			if (isStandard) {			// Falls Standard-Frage layoute, werden Breite, Position und Zeilenabstände (dh. Panel-Höhe) der Optionen angepasst
				var Ps = new Panel[] {Option1Panel, Option2Panel, Option3Panel};
				var CBs = new PictureBox[] {Option1CBPic, Option2CBPic, Option3CBPic};
				var ls = new Label[] {Option1Text, Option2Text, Option3Text};
				var OptFont = opt1.Font;
				// Gives each visible option an equal slice h = height / n. If any wrapped label is
				// taller than its slice, OptFont shrinks by 0.5 and the pass repeats. The loop
				// ends when a pass leaves OptFont equal to the font it started with. Example: 288
				// px with 3 answers gives 96 px per option.
				do {
					opt3.Font = opt2.Font = opt1.Font = OptFont;
					int n = Q.answerText.Length, h = height / n;
					int w = this.ClientRectangle.Width - x0 - 10, y = top;
					for (int i=0; i<Ps.Length; i++) {			// analyze max. height needed for Panels (lines of text may be wrapped)
						if ((Ps[i].Visible = i < n)) {
							var P = Ps[i]; var CB = CBs[i]; var l = ls[i];
							P.Location = new Point(x0, y);
							P.Size = new Size(w, h);
							// Right-to-left puts the checkbox at the panel's right edge and the
							// text at its left.
							int x = (l2rLanguage)? 0 : P.Width - CB.Width;
							CB.Location = new Point(x, (h - CB.Image.Height) / 2);
							l.Left = (l2rLanguage)? CB.Image.Width + 10 : 0;
							l.Width = (l2rLanguage)? P.Width - l.Left : P.Width - CB.Image.Width - 10;
							l.Height = App.measureText(l.Text, l.Font, new Size(l.Width, int.MaxValue), TextFormatFlags.WordBreak).Height;
							l.Top = (P.Height - l.Height)/2 + 3;
							y += h;
							// Mark too small font for reduction
							if (l.Height > h) OptFont = App.scaleFont(l.Font, -0.5f);
					}	}
				} while (OptFont.Size < ls[0].Font.Size);

	
				if (FeedbackHeader.Visible) {	// align Muster-/Ihre-Lösung over CheckBox-column
					// The checkbox sits inside its panel, so its location is converted via screen
					// coordinates into form coordinates.
					var loc = this.PointToClient(Ps[0].PointToScreen(CBs[0].Location));
					// The header is centred over the checkbox column and sits 15 px above it.
					int fbh_y = loc.Y - FeedbackHeader.Height - 15,
						fbh_x = loc.X - (FeedbackHeader.Width - CBs[0].Width) / 2;
					FeedbackHeader.Location = new Point(fbh_x, fbh_y);
					if (PrefixText.Visible) {		// if Muster-/Ihre-Lösung blocks PrefixText, move PrefixText above
						if (PrefixText.Location.Y + PrefixText.Height > fbh_y) {
							PrefixText.Location = new Point(PrefixText.Location.X, FeedbackHeader.Location.Y - 15 - PrefixText.Height);
			}	}	}	}

			// answerText[0] is a template in which each '*' marks an input field, and the text
			// between stars fills the labels. Example: "ca. * m" gives parts "ca. " and " m", one
			// input, L0 and L1 shown and L2 hidden.
			if (isNumeric) {
				NumAnswerLayout.Top = top+20;
				NumAnswerLayout.Width = this.ClientRectangle.Width - NumAnswerLayout.Left - 10;

				// create NumInputPanel content, assuming max. 3 Labels and up to 2 (2 charcaters wide) Input elements
				int nInputs = Q.answerText[0].Length - Q.answerText[0].Replace("*","").Length;		// count number of input fields
				var parts = Q.answerText[0].Split(new char[]{'*'});
				if (parts.Length == 0)
					return;						// Fall ausschließen in dem gesamter Antworttext aus Wildcards besteht...
				// Up to three text parts are shown and empty parts are hidden, so a template
				// starting with '*' shows no L0.
				Label[] NumLabels = {NumAnswerL0, NumAnswerL1, NumAnswerL2};
				int i;
				for (i=0; i<3; i++) {
					if (parts.Length > i && !string.IsNullOrEmpty(parts[i])) {
						NumLabels[i].Visible = true;
						NumLabels[i].Text = parts[i];
					} else
						NumLabels[i].Visible = false;
				}
				// Better vertical alignment of text- and inputboxes
				int pad_y = (NumInput1.Height - NumAnswerL0.Height)/2;
				// Labels are pushed down only when the text boxes are taller than the labels.
				if (pad_y > 0) {
					var pad = new Padding(0, pad_y, 0, 0);
					foreach (var l in NumLabels)
						l.Padding = pad;
				}
				OKInput1.Padding = OKInput2.Padding = new Padding(0, pad_y, 0, 0);
				// Inputs are refilled from the stored answers, so a revisited question shows what
				// was typed.
				NumInput1.Text = Q.answerInput[0];
				NumInput2.Text = Q.answerInput.Length>1? Q.answerInput[1] : "";
				OKInput1.Visible = OKInput2.Visible = false;
				// After evaluation the expected values appear in brackets beside the disabled
				// inputs.
				if (Q.isEvaluated) {
					OKInput1.Text = "[ "+Q.answerValue[0]+" ]"; OKInput1.Visible = true; NumInput1.Enabled = false;
					if (Q.answerInput.Length >1) {
						OKInput2.Text = "[ "+Q.answerValue[1]+" ]"; OKInput2.Visible = true; NumInput2.Enabled = false;
				}	}

				// Each input is as wide as six "X" characters in the answer font.
				NumInput2.Width = NumInput1.Width = App.measureText("XXXXXX", NumAnswerL0.Font).Width;
				NumInput2.Visible = nInputs > 1;

				// Falls kein Input#2 angezeigt wird und die erste Zeile zu wenig Platz für Teil#1 und Input#1 bietet, wird
				// Teil#1 in zwei Zeilen geteilt
				if (NumAnswerL1.Visible && NumAnswerL1.Top > NumAnswerL0.Top && !NumAnswerL2.Visible) {
					// Greedy word wrap: each word of L1 stays on L1 if the line still fits within
					// maxW, otherwise it goes to L2. A short word after a long one can still land
					// on L1.
					var l1parts = NumAnswerL1.Text.Trim(new char[]{' '}).Split(new char[]{' '});
					NumAnswerL1.Text = NumAnswerL2.Text = "";
					int maxW = NumAnswerLayout.Width - NumInput1.Left - NumInput1.Width - 5;
					foreach (var p in l1parts) {
						if (App.measureText((NumAnswerL1.Text + " " + p).Trim(new char[] { ' ' }), NumAnswerL1.Font).Width < maxW)
						     NumAnswerL1.Text = (NumAnswerL1.Text + " " + p).Trim(new char[] { ' ' });
						else NumAnswerL2.Text = (NumAnswerL2.Text + " " + p).Trim(new char[] { ' ' });
					}
					NumAnswerL2.Visible = !string.IsNullOrEmpty(NumAnswerL2.Text);
				}

				// adapt NumInputPanel Height to labels and input
				int labelHeight = 0;
				// The layout's height follows the lowest visible label or input plus the bottom
				// padding.
				foreach (Label l in NumLabels) {
					if (l.Visible) labelHeight = Math.Max(labelHeight, l.Top + l.Height);
				}
				if (NumInput1.Visible) labelHeight = Math.Max(labelHeight, NumInput1.Top + NumInput1.Height);
				if (NumInput2.Visible) labelHeight = Math.Max(labelHeight, NumInput2.Top + NumInput2.Height);
				NumAnswerLayout.Height = NumAnswerLayout.Padding.Bottom + labelHeight;
				
				if (Q.isEvaluated) {
					// Place NumFeedbackHeader-label with some padding above NumAnswerLayout
					NumFeedbackHeader.Top = NumAnswerLayout.Top - NumFeedbackHeader.Height*3/2;
					NumFeedbackHeader.Left = NumAnswerLayout.Left + NumInput1.Left - NumFeedbackHeader.Width / 2;
					// Hide NumFeedbackHeader-label if NumAnswerLayout overlaps with QuestionText
					if (QuestionText.Top + App.measureText(QuestionText.Text,QuestionText.Font).Height > NumFeedbackHeader.Top)
						NumFeedbackHeader.Visible = false;
				} else {
					// Focus goes to the first input so typing works at once.
					NumInput1.Focus();
				}
			}
		}

		/// <summary>
		/// Only standard questions with an isChecked array get checkbox images. Before evaluation
		/// the image index is 0 or 1 from isChecked. After evaluation 2 is added on a mismatch with
		/// isTrue: checked but wrong gives 3, unchecked and right gives 0.
		/// </summary>
		private void updateCheckboxes()
		{
			if (Q.qType == QuestionType.Numeric || Q.qType == QuestionType.NumericPic || Q.isChecked == null)
				return;

			PictureBox[] OptionCB = {Option1CBPic,Option2CBPic,Option3CBPic};
			for (int i=0; i<Q.answerText.Length; i++) {
				int mi = Q.isChecked[i] ? 1 : 0;
				if (!Q.isEvaluated)
					OptionCB[i].Image = Checkboxes.Images[mi];
				else {
					if (Q.isTrue[i] != Q.isChecked[i]) mi += 2;	// bei Übereinstimmung hellgrüner Hintergrund, andernfalls ein rötlicher
					OptionCB[i].Image = CheckboxesEval.Images[mi];
				}
				// The PictureBox takes the image's size, and the layout centres it by that image
				// height.
				OptionCB[i].Size = OptionCB[i].Image.Size;
			}
		}

		/// <summary>
		/// A number button is shown when its text parses and does not exceed the section's count.
		/// With cntZusatz 10, the Z tab shows B1 to B10. Shown buttons are invalidated so Bx_Paint
		/// redraws their state.
		/// </summary>
		private void updateButtonControls()
		{
			int sn = Section == 'G'? QS.cntGrund : QS.cntZusatz;
			foreach (Control C in ButtonBar.Controls) {
				if (C is Button) {
					int n = 0; C.Visible = int.TryParse(C.Text, out n) && !(n > sn);
					if (C.Visible)
						C.Invalidate();		// force re-paint (logo and colors)
				}
			}
			
			// Zähle markierte und beantwortete Fragen
			int nmarkedG = 0, nmarkedZ = 0, ntouched = 0;
			// Marked questions count toward the G tab when their ID starts with '1', otherwise
			// toward the Z tab.
			for (int i=0; i<QS.Length; i++) {
				if (QS[i].isMarked) {
					if (QS[i].ID[0] == '1') nmarkedG++; else nmarkedZ++;
				}
				if (QS[i].isTouched()) ntouched++;
			}
			TabG.BackColor = (Section == 'G')? BGDarkGreen : Color.White;
			TabZ.BackColor = (Section == 'Z')? BGDarkGreen : Color.White;
			TabG.Image = (nmarkedG > 0)? Properties.Resources.yellowMark : null;
			TabZ.Image = (nmarkedZ > 0)? Properties.Resources.yellowMark : null;
			// TabG sizes itself, so TabZ is moved to sit right after it.
			TabZ.Left = TabG.Left + TabG.Width;
			
			// Fortschrittsanzeige
			if (!QS.isEvaluated) {
				// The counter counts untouched questions and is hidden once none are left.
				int nleft = QS.Length - ntouched;
				StatusLabel.Text = (nleft > 1)? string.Format("noch {0} Aufgaben", nleft) : "noch 1 Aufgabe";
				StatusPanel.Visible = nleft > 0;
			} else StatusPanel.Visible = false;

			// ggf. VideoPlayBtn ausgrauen (spätestens nach dem 5. abspielen)
			if (Q.qType == QuestionType.Video && !Q.videoTaskShown) {
				VideoPlayBtn.Enabled = Q.videoPlayCount < Theo.MaxVideoPlay;
				ShowAnswersBtn.Visible = Q.videoPlayCount > 0;
		}	}

		/// <summary>
		/// Switching tabs jumps to the first question of the new section, because B1 is mapped
		/// through the new Section.
		/// </summary>
		private void TabX_Click(object sender, EventArgs e)
		{
			char newSection = (sender == TabG)? 'G' : 'Z';
			if (newSection != Section) {
				Section = newSection;
				updateButtonControls();
				B1.PerformClick();
		}	}

		/// <summary>
		/// Maps a button number to a set index: G gives n-1, Z gives n-1+cntGrund, so with cntGrund
		/// 20 the Z button 3 opens index 22. An out-of-range index leaves Position unchanged but
		/// still redraws.
		/// </summary>
		private void Bx_Click(object sender, EventArgs e)
		{
			if (int.TryParse(((Button)sender).Text, out int qnr)) {
				qnr = (Section == 'G')? qnr-1 : qnr-1 + QS.cntGrund;
				if (qnr >= 0 && qnr < QS.Length)
					QS.Position = qnr;
			}
			Q = QS.Current();
			if (Theo.LanguageSelected != "DEU") Q.switchLanguage(Theo.LanguageSelected);
			updateContentControls();
			updateButtonControls();
			updateCheckboxes();
			layout_QA_Elements();
			if (Theo.Audio) App.speakTextOrPause(null);
		}

		/// <summary>
		/// Sets the background from BtnBG by state: index 2 while pressed, 0 or 1 for correct or
		/// wrong after evaluation, 0 once touched, none otherwise. Then it overlays a video mark
		/// bottom right, a yellow mark top right, and a black frame for the current or focused
		/// question.
		/// </summary>
		private void Bx_Paint(object sender, PaintEventArgs e)
		{
			Button B = (Button)sender; int qnr = 0;
			if (!int.TryParse(B.Text,out qnr)) return;
			qnr = (Section == 'G')? qnr-1 : qnr-1 + QS.cntGrund;
			if (qnr >= QS.Length) return;
			Graphics g = e.Graphics;
			if (Control.MouseButtons == MouseButtons.Left && B.ClientRectangle.Contains(B.PointToClient(System.Windows.Forms.Cursor.Position))) {
				B.ImageList = BtnBG;
				B.ImageIndex = 2;
			} else if (QS[qnr].isEvaluated) {
				B.ImageList = BtnBG;
				B.ImageIndex = QS[qnr].isCorrect? 0 : 1;
			} else if (QS[qnr].isTouched()) {
				B.ImageList = BtnBG;
				B.ImageIndex = 0;
			} else {
				B.ImageList = null;
			}

			if (QS[qnr].qType == QuestionType.Video) {
				var vMark = Properties.Resources.videoMark;
				var loc = new Point(B.ClientRectangle.Width - vMark.Width - 3, B.ClientRectangle.Height - vMark.Height - 3);
				g.DrawImageUnscaled(vMark, loc);
			}
			if (QS[qnr].isMarked) {
				var yMark = Properties.Resources.yellowMark;
				var loc = new Point(B.ClientRectangle.Width - yMark.Width - B.FlatAppearance.BorderSize, B.FlatAppearance.BorderSize);
				g.DrawImageUnscaled(yMark, loc);
			}

			if (qnr == QS.Position || B.Focused) {
				var r = B.ClientRectangle;
				r.Inflate(-1, -1);
				using (var pen = new Pen(Color.Black,4f))
					g.DrawRectangle(pen, r);
		}	}

		/// <summary>
		/// Counts unanswered and marked questions for the confirmation dialog. Only a Yes evaluates
		/// the set. Storing and archiving need at least one touched question, and TestCount rises
		/// only when archiveTest succeeds. Video playback is stopped either way, but the summary
		/// opens only if the set is now evaluated.
		/// </summary>
		private void AbgabeBtn_Click(object sender, EventArgs e)
		{
			if (Theo.Audio) App.speakTextOrPause(null);
			collectStudyTime();
			using (var SF = new TestSubmitForm()) {
				int nUnanswered = 0, nMarked = 0, i;
				// Prüfe auf unbeantwortete bzw. markierte Fragen
				for (i = 0; i < QS.Length; i++) {
					if (!QS[i].isTouched()) nUnanswered++;
					if (QS[i].isMarked)     nMarked++;
				}

				if (nUnanswered == 0)
					SF.UnAnsweredLbl.Text = "";
				else if (nUnanswered == 1)
					SF.UnAnsweredLbl.Text = String.Format("Es ist noch {0} von {1} Fragen unbeantwortet!", nUnanswered, QS.Length);
				else
					SF.UnAnsweredLbl.Text = String.Format("Es sind noch {0} von {1} Fragen unbeantwortet!", nUnanswered, QS.Length);

				if (nMarked == 0)
					SF.MarkedLbl.Text = "";
				else if (nMarked == 1)
					SF.MarkedLbl.Text = String.Format("Es ist noch {0} Frage markiert!", nMarked);
				else
					SF.MarkedLbl.Text = String.Format("Es sind noch {0} Fragen markiert!", nMarked);

				SF.StartPosition = FormStartPosition.CenterParent;
				SF.ShowDialog(this);
				if (SF.DialogResult == DialogResult.Yes) {
					QS.evaluate();
					if (QS.cntTouched > 0) {
						App.storeQSAsUnit(Theo.QS.Filter(true, false, false));
						App.storeQSAsTest(QS);
						QS.synced = true;
						if (Theo.archiveTest(QS)) {
							Theo.updateTrialTestLimit();
							Theo.TestCount++;
			}	}	}	}
			VideoPlayer.Ctlcontrols.stop();
			App.clearVideoTempDir();
			if (QS.isEvaluated)
				App.gotoForm(typeof(TestSummaryForm));
		}

		private void AuswertungBtn_Click(object sender, EventArgs e)
		{
			if (Theo.Audio) App.speakTextOrPause(null);
			VideoPlayer.Ctlcontrols.stop();
			App.clearVideoTempDir();
			App.gotoForm(typeof(TestSummaryForm));
		}

		/// <summary>
		/// The local Q reads the set's current question, which is the same one the field holds.
		/// </summary>
		private void MarkBtn_Click(object sender, EventArgs e)
		{
			collectStudyTime();
			var Q = QS.Current();
			Q.isMarked = !Q.isMarked;
			updateButtonControls();
		}

		/// <summary>
		/// Moving past cntGrund switches Section to 'Z'; this handler never switches back to 'G'.
		/// </summary>
		private void WeiterBtn_Click(object sender, EventArgs e)
		{
			if (Theo.Audio) App.speakTextOrPause(null);
			if (QS.hasNext()) QS.Next();
			if (QS.Position >= QS.cntGrund) Section = 'Z';
			Q = QS.Current();
			if (Theo.LanguageSelected != "DEU") Q.switchLanguage(Theo.LanguageSelected);

			updateContentControls();
			updateButtonControls();
			updateCheckboxes();
			layout_QA_Elements();
		}

		/// <summary>
		/// Toggles the explanation: a second click or an empty text hides it. Arabic text in
		/// right-to-left mode is converted with a plain-RTF helper in Microsoft Sans Serif. If
		/// conversion throws ArgumentException, the text is shown with its HTML stripped. Alignment
		/// is then applied to the whole content through SelectAll.
		/// </summary>
		private void ExplainBtn_Click(object sender, EventArgs e)
		{
			if (String.IsNullOrEmpty(Q.explainText) || ExplainTextFrame.Visible) {
				ExplainText.Text = "";
				ExplainTextFrame.Visible = false;
				ExplainText.ScrollBars = RichTextBoxScrollBars.None;
				return;
			}
			ExplainText.Text = "";
			ExplainTextFrame.Visible = true; 
			ExplainText.ScrollBars = RichTextBoxScrollBars.None;
			try {
				if (l2rLanguage || !App.hasArabicChars(Q.explainText)) {
					ExplainText.Rtf = App.convertToRTF(Q.explainText, ExplainText.Font, ExplainText.ForeColor);
				} else {
					using (var sansFont = new Font("Microsoft Sans Serif", ExplainText.Font.Size))
						ExplainText.Rtf = App.convertToPlainRTF(Q.explainText, sansFont, ExplainText.ForeColor);
				}
			} catch(ArgumentException) {
				ExplainText.Text = App.stripHtmlFromText(Q.explainText);
			}
			if (!l2rLanguage && App.hasArabicChars(Q.explainText)) {
				ExplainText.RightToLeft = RightToLeft.Yes;
				ExplainText.SelectAll();
				ExplainText.SelectionAlignment = HorizontalAlignment.Right;
			} else {
				ExplainText.RightToLeft = RightToLeft.No;
				ExplainText.SelectAll();
				ExplainText.SelectionAlignment = HorizontalAlignment.Left;
			}
		}

		private void RefVehicleBtn_Click(object sender, EventArgs e)
		{
			// The basic section asks for vehicle "G"; the additional section uses the set's
			// licence class FSK.
			using (TestRefVehicleForm trf = new TestRefVehicleForm( (Section=='Z')? QS.FSK : "G" ))
				trf.ShowDialog();
		}

		private void Btn_MouseDown(object sender, MouseEventArgs e)
		{
			Button B = (Button)sender;
			Btn_Image     = B.BackgroundImage;
			Btn_ForeColor = B.ForeColor;
			B.BackgroundImage = Properties.Resources.lightblueBG;
			B.ForeColor = Color.Black;
		}

		private void Btn_MouseUp(object sender, MouseEventArgs e)
		{
			Button B = (Button)sender;
			B.BackgroundImage = Btn_Image;
			B.ForeColor = Btn_ForeColor;
		}

		/// <summary>
		/// Layout runs only after Load has set QS; an active full view is stretched to the new
		/// size.
		/// </summary>
		private void TestQuestionForm_Resize(object sender, EventArgs e)
		{
			Overlay_MoveOrResize();
			if (QS == null) return;
			layout_QA_Elements();
			if (ImageFullForm) switchToFullForm(true);
		}

		private void TestQuestionForm_Move(object sender, EventArgs e)
		{
			Overlay_MoveOrResize();
		}

		/// <summary>
		/// The overlay is placed over the client area in screen coordinates, so it covers the form
		/// below its title bar.
		/// </summary>
		private void Overlay_MoveOrResize()
		{
			if (Overlay != null && !Overlay.IsDisposed) {
				Overlay.Size = this.ClientSize;
				var rect = this.RectangleToScreen(this.ClientRectangle);
				Overlay.Location = new Point(rect.Left, rect.Top);
		}	}

		/// <summary>
		/// With audio on, a click right of Option1Text's left edge reads the prefix and that answer
		/// aloud and does not toggle. The layout gives all three texts this left edge in
		/// left-to-right mode. Otherwise the answer's isChecked entry is flipped in place, unless
		/// the question is evaluated.
		/// </summary>
		private void Option_Click(int i)
		{
			collectStudyTime();
			if (Theo.Audio) {	// nur Prefix + Antworttext vorlesen, falls einer der Labels angeklickt wurde
				if (System.Windows.Forms.Cursor.Position.X > Option1Text.RectangleToScreen(Option1Text.ClientRectangle).X) {
					App.speakTextOrPause(Q.answerPrefixText + " " + Q.answerText[i]);
					return;
			}	}

			if (i >= 0 && i <= Q.isChecked.Length && !Q.isEvaluated) {
				ref bool sel = ref Q.isChecked[i];
				sel = !sel;
				updateCheckboxes();
				updateButtonControls();
		}	}

		private void Option1_Click(object sender, EventArgs e) { Option_Click(0); }
		private void Option2_Click(object sender, EventArgs e) { Option_Click(1); }
		private void Option3_Click(object sender, EventArgs e) { Option_Click(2); }

		/// <summary>
		/// The play is counted and the UI refreshed before the video path is looked up, so a play
		/// is used up even when no file is returned. VideoPlayEvalBtn shares this handler.
		/// </summary>
		private void VideoPlayBtn_Click(object sender, EventArgs e)
		{
			Q.videoPlayCount++;
			updateButtonControls();
			layout_QA_Elements();
			string path = App.getVideo(Q.videoID);
			if (string.IsNullOrEmpty(path))
				return;
			VideoPlayer.URL = path;
			VideoPlayer.Ctlcontrols.currentPosition = 0;
			VideoPlayer.Ctlcontrols.play();
			VideoPlayer.Visible = true;
			switchToFullForm(true);
		}

		/// <summary>
		/// While plays remain, revealing the task needs confirmation; once the limit is reached it
		/// reveals directly. videoTaskShown is only ever set to true here.
		/// </summary>
		private void ShowAnswersBtn_Click(object sender, EventArgs e)
		{
			if (Q.videoPlayCount < Theo.MaxVideoPlay) {
				using (var STF = new TestShowTaskForm()) {
					if (STF.ShowDialog() != DialogResult.Yes) return;
			}	}
			Q.videoTaskShown = true;
			updateContentControls();
			layout_QA_Elements();
		}

		private void BlueBtn_Down(object sender, MouseEventArgs e)
		{
			((Button)sender).BackgroundImage = Properties.Resources.lightblueBG_long;
			((Button)sender).ForeColor = Color.Black;
		}

		private void BlueBtn_Up(object sender, MouseEventArgs e)
		{
			((Button)sender).BackgroundImage = Properties.Resources.blueBG_long;
			((Button)sender).ForeColor = Color.White;
		}

		/// <summary>
		/// Targets NumInput1 unless the second box was last clicked and the question has two
		/// inputs. A digit is appended while the length is below MaxLength. A separator is appended
		/// once, never first and only with room left. "C" removes the last character, and "Löschen"
		/// clears the box. Example: "12" then "," gives "12,"; "," on an empty box is ignored.
		/// </summary>
		private void NumBtn_Click(object sender, EventArgs e)
		{
			if (Q.isEvaluated) return;
			string symb = ((Button)sender).Text;
			TextBox input = (NumInput == 1 || Q.answerInput.Length < 2)? NumInput1 : NumInput2;
			int actInputLength = input.Text.Length;
			int maxInputLength = input.MaxLength;

			if (symb.CompareTo("0") >= 0 && symb.CompareTo("9") <= 0 && actInputLength < maxInputLength)
				input.Text += symb;

			if (symb == "," || symb == ".")
				if (!input.Text.Contains(",") && !input.Text.Contains(".") && actInputLength > 0 && actInputLength < maxInputLength)
					input.Text += symb;
			
			if (actInputLength > 0 && symb == "C")
				input.Text = input.Text.Substring(0, actInputLength-1);

			if (symb.ToUpper() == "LÖSCHEN")
				input.Text = "";
			input.Focus();
			input.Select(input.Text.Length, 0);
		}

		/// <summary>
		/// Set by NumInput_Click to 1 or 2; NumBtn_Click reads it to choose the box.
		/// </summary>
		private int NumInput = 1;
		private void NumInput_Click(object sender, EventArgs e)
		{
			NumInput = (sender == NumInput1)? 1 : 2;
		}

		/// <summary>
		/// Typing stores the answer at once and redraws the buttons so their touched state updates.
		/// </summary>
		private void NumInput1_TextChanged(object sender, EventArgs e)
		{
			if (!Q.isEvaluated) {
				Q.answerInput[0] = ((TextBox)sender).Text;
				updateButtonControls();
		}	}

		private void NumInput2_TextChanged(object sender, EventArgs e)
		{
			if (!Q.isEvaluated && Q.answerInput.Length > 1) {
				Q.answerInput[1] = ((TextBox)sender).Text;
				updateButtonControls();
		}	}

		/// <summary>
		/// A video question with plays left starts the film; any other image toggles the full view.
		/// </summary>
		private void ImageBox_Click(object sender, EventArgs e)
		{
			if (ImageBox.Image == null)
				return;
			if (Q.qType == QuestionType.Video && !Q.videoTaskShown && Q.videoPlayCount < Theo.MaxVideoPlay)
				VideoPlayBtn.PerformClick();
			else
				switchToFullForm(!ImageFullForm);
		}

		private void VideoPlayer_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
		{
			collectStudyTime();
			// Windows Media Player states 8 (media ended) and 1 (stopped) end the full-screen
			// playback.
			if (e.newState == 8 || e.newState == 1) {
				switchToFullForm(false);
				VideoPlayer.Visible = false;
		}	}

		/// <summary>
		/// Deletes the unplayable file and the cached media entry so it can be downloaded again.
		/// File errors are swallowed so the message still appears.
		/// </summary>
		private void VideoPlayer_ErrorEvent(object sender, EventArgs e)
		{
			switchToFullForm(false);
			try {
				VideoPlayer.Ctlcontrols.stop();
				Task.Delay(100).Wait(); // wait 0.1 sec.s for win-media-player to release the file
				if (System.IO.File.Exists(VideoPlayer.URL))
					System.IO.File.Delete(VideoPlayer.URL);
				App.findAndDeleteMediaFile(Q.videoID);
			} catch {}
			App.showErrMessage("Der Windows-Mediaplayer kann die Videodatei nicht abspielen. Sie wurde evtl. während des Downloads beschädigt.\n\nBitte gehen Sie online und starten Sie die LanvaLix neu, damit das Video neu heruntergeladen werden kann.","Fehler in Windows Media-Player");
		}

		/// <summary>
		/// The full view paints the form black and stretches the player, if visible, or the image
		/// over the client area. Leaving restores the standard bounds and reruns content and
		/// layout.
		/// </summary>
		private void switchToFullForm(bool full)
		{
			collectStudyTime();
			if (full) {
				this.BackColor = Color.Black;
				if (VideoPlayer.Visible) {
					VideoPlayer.Location = this.ClientRectangle.Location;
					VideoPlayer.Size = new Size(this.ClientRectangle.Width, this.ClientRectangle.Height);
					VideoPlayer.BringToFront();
				} else {
					ImageBox.Location = this.ClientRectangle.Location;
					ImageBox.Size = new Size(this.ClientRectangle.Width, this.ClientRectangle.Height);
					ImageBox.BringToFront();
				}
			} else {
				this.BackColor = BGLightGreen;
				if (VideoPlayer.Visible) {
					VideoPlayer.Bounds = ImageVideoStdSize;
				} else {
					ImageBox.Bounds = ImageVideoStdSize;
					ImageBox.BringToFront();
				}
				updateContentControls();
				layout_QA_Elements();
			}
			ImageFullForm = full;
		}

		/// <summary>
		/// Puts the explanation frame under the image, plus the caption when shown, and caps its
		/// height at the space left above the bottom of ButtonBar. Example: 641+92-5 = 728 and
		/// 150+288+10+22 = 470 give 258 px. Minus 20 px of frame padding that allows 238 px before
		/// a vertical scrollbar appears.
		/// </summary>
		private void ExplainText_ContentsResized(object sender, ContentsResizedEventArgs e)
		{
			if (sender is RichTextBox Rtxt) if (!Rtxt.Enabled || !Rtxt.Visible) return;
			int imgYBottom = ImageBox.Top;
			if (ImageBox.Visible && ImageBox.Image != null) {
				imgYBottom += ImageBox.Height + 10;
				if (QuestionTextAddendum.Visible)
					imgYBottom += QuestionTextAddendum.Height;
			}
			int vertFreeSpace = ButtonBar.Top + ButtonBar.Height - ButtonBar.Padding.Bottom - imgYBottom;
			var rect = e.NewRectangle;
			int otherFrameElements = ExplainText.Parent.Padding.Top + ExplainText.Parent.Padding.Bottom;
			int maxHeight = vertFreeSpace - otherFrameElements;
			if (rect.Height > maxHeight) {
				ExplainText.ScrollBars = RichTextBoxScrollBars.Vertical;
				ExplainText.Height = maxHeight;
			} else {
				ExplainText.Height = rect.Height;
			}
			ExplainText.Parent.Top = imgYBottom;
			ExplainText.Parent.Height = ExplainText.Height + otherFrameElements;
		}

		/// <summary>
		/// Clears the shared set and returns to App.ReturnForm, or to MainForm when that is null.
		/// </summary>
		private void ExitBtn_Click(object sender, EventArgs e)
		{
			if (Theo.Audio) App.speakTextOrPause(null);
			Theo.QS = null;
			App.gotoForm(App.ReturnForm ?? typeof(MainForm));
		}

		/// <summary>
		/// Toggles between German and the base language and redraws content and layout only.
		/// </summary>
		private void SwitchLanguageBtn_Click(object sender, EventArgs e)
		{
			Theo.LanguageSelected = (Theo.LanguageSelected.Equals("DEU"))? Theo.Language : "DEU";
			updateContentControls();
			layout_QA_Elements();
		}

		private void TestQuestionForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			App.checkQuit();
		}

		// collect study time in seconds
		// call before screen content with question is closed/modified
		private void collectStudyTime()
		{
			// Adds the time since the last activity, capped at 60 s per gap: 90 s of idling adds
			// 60. QS.studyTime gets the total rounded to whole seconds. Nothing is counted once
			// the set is evaluated.
			if (!QS.isEvaluated) {
				var now = DateTime.Now;
				if (now > StudyTimeLastActivity)
					StudyTime += Math.Min(60d, (now-StudyTimeLastActivity).TotalSeconds);
				QS.studyTime = (int) (StudyTime + 0.5);
				StudyTimeLastActivity = now;
		}	}

		/// <summary>
		/// Reset whenever the form is activated, so time spent in other windows is not counted.
		/// </summary>
		private DateTime StudyTimeLastActivity = DateTime.Now;
		private void TestQuestionForm_Activated(object sender, EventArgs e)
		{
			StudyTimeLastActivity = DateTime.Now;
		}

		private void TestQuestionForm_Deactivate(object sender, EventArgs e)
		{
			if (Theo.Audio) App.speakTextOrPause(null);
			collectStudyTime();
		}

		private void QuestionText_Click(object sender, EventArgs e)
		{
			if (Theo.Audio) App.speakTextOrPause(QuestionText.Text);
			collectStudyTime();
		}

		private void ExplainText_Click(object sender, EventArgs e)
		{
			if (Theo.Audio) App.speakTextOrPause(Q.explainText);
			collectStudyTime();
		}

		/// <summary>
		/// Digit keys and the numeric keypad go through the keypad buttons, Decimal and Oemcomma
		/// through the separator button, and Backspace through "C". SuppressKeyPress drops every
		/// key, so text changes only via NumBtn_Click. Only NumInput1 subscribes to this handler.
		/// </summary>
		private void NumInput_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.NumPad0 || e.KeyCode == Keys.D0)
				NumBtn0.PerformClick();
			else
			if (e.KeyCode == Keys.NumPad1 || e.KeyCode == Keys.D1)
				NumBtn1.PerformClick();
			else
			if (e.KeyCode == Keys.NumPad2 || e.KeyCode == Keys.D2)
				NumBtn2.PerformClick();
			else
			if (e.KeyCode == Keys.NumPad3 || e.KeyCode == Keys.D3)
				NumBtn3.PerformClick();
			else
			if (e.KeyCode == Keys.NumPad4 || e.KeyCode == Keys.D4)
				NumBtn4.PerformClick();
			else
			if (e.KeyCode == Keys.NumPad5 || e.KeyCode == Keys.D5)
				NumBtn5.PerformClick();
			else
			if (e.KeyCode == Keys.NumPad6 || e.KeyCode == Keys.D6)
				NumBtn6.PerformClick();
			else
			if (e.KeyCode == Keys.NumPad7 || e.KeyCode == Keys.D7)
				NumBtn7.PerformClick();
			else
			if (e.KeyCode == Keys.NumPad8 || e.KeyCode == Keys.D8)
				NumBtn8.PerformClick();
			else
			if (e.KeyCode == Keys.NumPad9 || e.KeyCode == Keys.D9)
				NumBtn9.PerformClick();
			else
			if (e.KeyCode == Keys.Decimal || e.KeyCode == Keys.Oemcomma)
				NumBtnDecimal.PerformClick();
			else
			if (e.KeyCode == Keys.Back)
				NumBtnBack.PerformClick();
			e.SuppressKeyPress = true;
		}

		private void QuestionTextAddendum_Click(object sender, EventArgs e)
		{
			if (Theo.Audio) App.speakTextOrPause(Q.questionTextAddon);
			collectStudyTime();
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
		/// Designer layout. B1 to B40 share Bx_Click and Bx_Paint and carry their question number
		/// as text.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(TestQuestionForm));
			this.TopBar = new Panel();
			this.IDLbl = new Label();
			this.ExitBtn = new Button();
			this.PointsLabel = new Label();
			this.GZLabel = new Label();
			this.NavigationPanel = new Panel();
			this.TabZ = new Button();
			this.TabG = new Button();
			this.StatusPanel = new FlowLayoutPanel();
			this.yellowWarning = new PictureBox();
			this.StatusLabel = new Label();
			this.ExplainBtn = new Button();
			this.RefVehicleBtn = new Button();
			this.WeiterBtn = new Button();
			this.MarkBtn = new Button();
			this.AbgabeBtn = new Button();
			this.AuswertungBtn = new Button();
			this.SwitchLanguageBtn = new Button();
			this.QuestionText = new Label();
			this.Checkboxes = new ImageList(this.components);
			this.Option1Text = new Label();
			this.Option2Text = new Label();
			this.Option3Text = new Label();
			this.Option3Panel = new Panel();
			this.Option3CBPic = new PictureBox();
			this.Option2Panel = new Panel();
			this.Option2CBPic = new PictureBox();
			this.Option1Panel = new Panel();
			this.Option1CBPic = new PictureBox();
			this.NumInputPanel = new Panel();
			this.NumBtnClear = new Button();
			this.NumBtnBack = new Button();
			this.NumBtnDecimal = new Button();
			this.NumBtn0 = new Button();
			this.NumBtn9 = new Button();
			this.NumBtn8 = new Button();
			this.NumBtn7 = new Button();
			this.NumBtn6 = new Button();
			this.NumBtn5 = new Button();
			this.NumBtn4 = new Button();
			this.NumBtn3 = new Button();
			this.NumBtn2 = new Button();
			this.NumBtn1 = new Button();
			this.NumAnswerLayout = new FlowLayoutPanel();
			this.NumAnswerL0 = new Label();
			this.OKInput1 = new Label();
			this.NumInput1 = new TextBox();
			this.NumAnswerL1 = new Label();
			this.OKInput2 = new Label();
			this.NumInput2 = new TextBox();
			this.NumAnswerL2 = new Label();
			this.PrefixText = new Label();
			this.VideoControlPanel = new Panel();
			this.VideoInfoLabel3 = new Label();
			this.VideoInfoLabel2 = new Label();
			this.VideoInfoLabel1 = new Label();
			this.ShowAnswersBtn = new Button();
			this.VideoPlayBtn = new Button();
			this.QuestionTextAddendum = new Label();
			this.VideoPlayer = new AxWMPLib.AxWindowsMediaPlayer();
			this.CheckboxesEval = new ImageList(this.components);
			this.FeedbackHeader = new Panel();
			this.label3 = new Label();
			this.label2 = new Label();
			this.VideoPlayEvalBtn = new Button();
			this.ImageBox = new PictureBox();
			this.ExplainTextFrame = new FlowLayoutPanel();
			this.ExplainText = new RichTextBox();
			this.BtnBG = new ImageList(this.components);
			this.NumFeedbackHeader = new Panel();
			this.label1 = new Label();
			this.label4 = new Label();
			this.ButtonBar = new MyFlowLayoutPanel();
			this.B1 = new Button();
			this.B2 = new Button();
			this.B3 = new Button();
			this.B4 = new Button();
			this.B5 = new Button();
			this.B6 = new Button();
			this.B7 = new Button();
			this.B8 = new Button();
			this.B9 = new Button();
			this.B10 = new Button();
			this.B11 = new Button();
			this.B12 = new Button();
			this.B13 = new Button();
			this.B14 = new Button();
			this.B15 = new Button();
			this.B16 = new Button();
			this.B17 = new Button();
			this.B18 = new Button();
			this.B19 = new Button();
			this.B20 = new Button();
			this.B21 = new Button();
			this.B22 = new Button();
			this.B23 = new Button();
			this.B24 = new Button();
			this.B25 = new Button();
			this.B26 = new Button();
			this.B27 = new Button();
			this.B28 = new Button();
			this.B29 = new Button();
			this.B30 = new Button();
			this.B31 = new Button();
			this.B32 = new Button();
			this.B33 = new Button();
			this.B34 = new Button();
			this.B35 = new Button();
			this.B36 = new Button();
			this.B37 = new Button();
			this.B38 = new Button();
			this.B39 = new Button();
			this.B40 = new Button();
			this.TopBar.SuspendLayout();
			this.NavigationPanel.SuspendLayout();
			this.StatusPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.yellowWarning)).BeginInit();
			this.Option3Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Option3CBPic)).BeginInit();
			this.Option2Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Option2CBPic)).BeginInit();
			this.Option1Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Option1CBPic)).BeginInit();
			this.NumInputPanel.SuspendLayout();
			this.NumAnswerLayout.SuspendLayout();
			this.VideoControlPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.VideoPlayer)).BeginInit();
			this.FeedbackHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ImageBox)).BeginInit();
			this.ExplainTextFrame.SuspendLayout();
			this.NumFeedbackHeader.SuspendLayout();
			this.ButtonBar.SuspendLayout();
			this.SuspendLayout();
			// 
			// TopBar
			// 
			this.TopBar.BackColor = Color.Green;
			this.TopBar.Controls.Add(this.IDLbl);
			this.TopBar.Controls.Add(this.ExitBtn);
			this.TopBar.Controls.Add(this.PointsLabel);
			this.TopBar.Controls.Add(this.GZLabel);
			this.TopBar.Dock = DockStyle.Top;
			this.TopBar.Location = new Point(0, 0);
			this.TopBar.Margin = new Padding(5);
			this.TopBar.Name = "TopBar";
			this.TopBar.Size = new Size(1008, 38);
			this.TopBar.TabIndex = 0;
			// 
			// IDLbl
			// 
			this.IDLbl.Anchor = AnchorStyles.None;
			this.IDLbl.AutoSize = true;
			this.IDLbl.Font = new Font("Calibri", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.IDLbl.ForeColor = Color.White;
			this.IDLbl.Location = new Point(469, 10);
			this.IDLbl.Margin = new Padding(0, 0, 0, 3);
			this.IDLbl.Name = "IDLbl";
			this.IDLbl.Size = new Size(70, 18);
			this.IDLbl.TabIndex = 3;
			this.IDLbl.Text = "1.1.01-001";
			this.IDLbl.TextAlign = ContentAlignment.MiddleCenter;
			this.IDLbl.Visible = false;
			// 
			// ExitBtn
			// 
			this.ExitBtn.FlatAppearance.BorderSize = 0;
			this.ExitBtn.FlatAppearance.MouseDownBackColor = Color.DarkGreen;
			this.ExitBtn.FlatAppearance.MouseOverBackColor = Color.SeaGreen;
			this.ExitBtn.FlatStyle = FlatStyle.Flat;
			this.ExitBtn.Font = new Font("Arial Narrow", 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.ExitBtn.ForeColor = Color.White;
			this.ExitBtn.Location = new Point(0, 0);
			this.ExitBtn.Name = "ExitBtn";
			this.ExitBtn.Size = new Size(38, 38);
			this.ExitBtn.TabIndex = 2;
			this.ExitBtn.Text = "✖";
			this.ExitBtn.UseVisualStyleBackColor = true;
			this.ExitBtn.Click += new EventHandler(this.ExitBtn_Click);
			// 
			// PointsLabel
			// 
			this.PointsLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
			this.PointsLabel.AutoSize = true;
			this.PointsLabel.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.PointsLabel.ForeColor = Color.White;
			this.PointsLabel.Location = new Point(904, 10);
			this.PointsLabel.Margin = new Padding(5);
			this.PointsLabel.Name = "PointsLabel";
			this.PointsLabel.Size = new Size(90, 19);
			this.PointsLabel.TabIndex = 1;
			this.PointsLabel.Text = "Punkte:   7";
			this.PointsLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// GZLabel
			// 
			this.GZLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			this.GZLabel.AutoSize = true;
			this.GZLabel.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.GZLabel.ForeColor = Color.White;
			this.GZLabel.Location = new Point(47, 8);
			this.GZLabel.Margin = new Padding(5);
			this.GZLabel.Name = "GZLabel";
			this.GZLabel.Size = new Size(110, 22);
			this.GZLabel.TabIndex = 0;
			this.GZLabel.Text = "Grundstoff";
			this.GZLabel.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// NavigationPanel
			// 
			this.NavigationPanel.BackColor = Color.Transparent;
			this.NavigationPanel.Controls.Add(this.TabZ);
			this.NavigationPanel.Controls.Add(this.TabG);
			this.NavigationPanel.Controls.Add(this.StatusPanel);
			this.NavigationPanel.Controls.Add(this.ExplainBtn);
			this.NavigationPanel.Controls.Add(this.RefVehicleBtn);
			this.NavigationPanel.Controls.Add(this.WeiterBtn);
			this.NavigationPanel.Controls.Add(this.MarkBtn);
			this.NavigationPanel.Controls.Add(this.AbgabeBtn);
			this.NavigationPanel.Controls.Add(this.AuswertungBtn);
			this.NavigationPanel.Dock = DockStyle.Bottom;
			this.NavigationPanel.Location = new Point(0, 588);
			this.NavigationPanel.Name = "NavigationPanel";
			this.NavigationPanel.Size = new Size(1008, 53);
			this.NavigationPanel.TabIndex = 8;
			// 
			// TabZ
			// 
			this.TabZ.AutoSize = true;
			this.TabZ.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.TabZ.BackColor = Color.White;
			this.TabZ.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
			this.TabZ.FlatStyle = FlatStyle.Flat;
			this.TabZ.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.TabZ.Location = new Point(114, 20);
			this.TabZ.Margin = new Padding(0);
			this.TabZ.Name = "TabZ";
			this.TabZ.Padding = new Padding(5, 2, 5, 2);
			this.TabZ.Size = new Size(43, 35);
			this.TabZ.TabIndex = 3;
			this.TabZ.Text = "B";
			this.TabZ.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.TabZ.UseVisualStyleBackColor = false;
			this.TabZ.Click += new EventHandler(this.TabX_Click);
			// 
			// TabG
			// 
			this.TabG.AutoSize = true;
			this.TabG.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.TabG.BackColor = Color.White;
			this.TabG.BackgroundImageLayout = ImageLayout.None;
			this.TabG.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
			this.TabG.FlatStyle = FlatStyle.Flat;
			this.TabG.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.TabG.ImageAlign = ContentAlignment.MiddleLeft;
			this.TabG.Location = new Point(0, 20);
			this.TabG.Margin = new Padding(0);
			this.TabG.Name = "TabG";
			this.TabG.Padding = new Padding(5, 2, 5, 2);
			this.TabG.Size = new Size(113, 35);
			this.TabG.TabIndex = 2;
			this.TabG.Text = "Grundstoff";
			this.TabG.TextAlign = ContentAlignment.MiddleRight;
			this.TabG.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.TabG.UseVisualStyleBackColor = false;
			this.TabG.Click += new EventHandler(this.TabX_Click);
			// 
			// StatusPanel
			// 
			this.StatusPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.StatusPanel.AutoSize = true;
			this.StatusPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.StatusPanel.Controls.Add(this.yellowWarning);
			this.StatusPanel.Controls.Add(this.StatusLabel);
			this.StatusPanel.Location = new Point(270, 10);
			this.StatusPanel.Margin = new Padding(0);
			this.StatusPanel.Name = "StatusPanel";
			this.StatusPanel.Size = new Size(159, 16);
			this.StatusPanel.TabIndex = 46;
			// 
			// yellowWarning
			// 
			this.yellowWarning.Image = Properties.Resources.yellowWarning;
			this.yellowWarning.Location = new Point(0, 0);
			this.yellowWarning.Margin = new Padding(0);
			this.yellowWarning.Name = "yellowWarning";
			this.yellowWarning.Size = new Size(16, 15);
			this.yellowWarning.TabIndex = 46;
			this.yellowWarning.TabStop = false;
			// 
			// StatusLabel
			// 
			this.StatusLabel.AutoSize = true;
			this.StatusLabel.Font = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.StatusLabel.ForeColor = Color.FromArgb(10, 50, 60);
			this.StatusLabel.ImageAlign = ContentAlignment.MiddleLeft;
			this.StatusLabel.Location = new Point(26, 0);
			this.StatusLabel.Margin = new Padding(10, 0, 0, 0);
			this.StatusLabel.Name = "StatusLabel";
			this.StatusLabel.Size = new Size(133, 16);
			this.StatusLabel.TabIndex = 8;
			this.StatusLabel.Text = "noch 30 Aufgaben";
			this.StatusLabel.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// ExplainBtn
			// 
			this.ExplainBtn.BackgroundImage = (Image)resources.GetObject("ExplainBtn.BackgroundImage");
			this.ExplainBtn.BackgroundImageLayout = ImageLayout.Stretch;
			this.ExplainBtn.FlatAppearance.BorderSize = 0;
			this.ExplainBtn.FlatAppearance.MouseDownBackColor = Color.FromArgb(192, 192, 255);
			this.ExplainBtn.FlatStyle = FlatStyle.Flat;
			this.ExplainBtn.Font = new Font("Arial", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ExplainBtn.ForeColor = Color.White;
			this.ExplainBtn.Location = new Point(647, 0);
			this.ExplainBtn.Name = "ExplainBtn";
			this.ExplainBtn.Size = new Size(130, 35);
			this.ExplainBtn.TabIndex = 10;
			this.ExplainBtn.Text = "Erklären";
			this.ExplainBtn.UseVisualStyleBackColor = true;
			this.ExplainBtn.Visible = false;
			this.ExplainBtn.Click += new EventHandler(this.ExplainBtn_Click);
			this.ExplainBtn.MouseDown += new MouseEventHandler(this.Btn_MouseDown);
			this.ExplainBtn.MouseUp += new MouseEventHandler(this.Btn_MouseUp);
			// 
			// RefVehicleBtn
			// 
			this.RefVehicleBtn.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.RefVehicleBtn.BackColor = Color.Transparent;
			this.RefVehicleBtn.BackgroundImage = Properties.Resources.blueBG_long;
			this.RefVehicleBtn.BackgroundImageLayout = ImageLayout.Stretch;
			this.RefVehicleBtn.FlatAppearance.BorderSize = 0;
			this.RefVehicleBtn.FlatStyle = FlatStyle.Flat;
			this.RefVehicleBtn.Font = new Font("Arial", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.RefVehicleBtn.ForeColor = Color.White;
			this.RefVehicleBtn.Location = new Point(833, 0);
			this.RefVehicleBtn.Margin = new Padding(0);
			this.RefVehicleBtn.Name = "RefVehicleBtn";
			this.RefVehicleBtn.Size = new Size(160, 35);
			this.RefVehicleBtn.TabIndex = 42;
			this.RefVehicleBtn.Text = "Bezugsfahrzeug";
			this.RefVehicleBtn.UseVisualStyleBackColor = false;
			this.RefVehicleBtn.Click += new EventHandler(this.RefVehicleBtn_Click);
			this.RefVehicleBtn.MouseDown += new MouseEventHandler(this.Btn_MouseDown);
			this.RefVehicleBtn.MouseUp += new MouseEventHandler(this.Btn_MouseUp);
			// 
			// WeiterBtn
			// 
			this.WeiterBtn.BackgroundImage = (Image)resources.GetObject("WeiterBtn.BackgroundImage");
			this.WeiterBtn.BackgroundImageLayout = ImageLayout.Stretch;
			this.WeiterBtn.FlatAppearance.BorderSize = 0;
			this.WeiterBtn.FlatAppearance.MouseDownBackColor = Color.FromArgb(192, 192, 255);
			this.WeiterBtn.FlatStyle = FlatStyle.Flat;
			this.WeiterBtn.Font = new Font("Arial", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.WeiterBtn.ForeColor = Color.White;
			this.WeiterBtn.Location = new Point(505, 0);
			this.WeiterBtn.Name = "WeiterBtn";
			this.WeiterBtn.Size = new Size(90, 35);
			this.WeiterBtn.TabIndex = 7;
			this.WeiterBtn.Text = "Weiter";
			this.WeiterBtn.UseVisualStyleBackColor = true;
			this.WeiterBtn.Click += new EventHandler(this.WeiterBtn_Click);
			this.WeiterBtn.MouseDown += new MouseEventHandler(this.Btn_MouseDown);
			this.WeiterBtn.MouseUp += new MouseEventHandler(this.Btn_MouseUp);
			// 
			// MarkBtn
			// 
			this.MarkBtn.BackgroundImage = (Image)resources.GetObject("MarkBtn.BackgroundImage");
			this.MarkBtn.BackgroundImageLayout = ImageLayout.Stretch;
			this.MarkBtn.FlatAppearance.BorderSize = 0;
			this.MarkBtn.FlatAppearance.MouseDownBackColor = Color.FromArgb(192, 192, 255);
			this.MarkBtn.FlatStyle = FlatStyle.Flat;
			this.MarkBtn.Font = new Font("Arial", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.MarkBtn.ForeColor = Color.Black;
			this.MarkBtn.Location = new Point(611, 0);
			this.MarkBtn.Name = "MarkBtn";
			this.MarkBtn.Size = new Size(100, 35);
			this.MarkBtn.TabIndex = 6;
			this.MarkBtn.Text = "Markieren";
			this.MarkBtn.UseVisualStyleBackColor = true;
			this.MarkBtn.Click += new EventHandler(this.MarkBtn_Click);
			this.MarkBtn.MouseDown += new MouseEventHandler(this.Btn_MouseDown);
			this.MarkBtn.MouseUp += new MouseEventHandler(this.Btn_MouseUp);
			// 
			// AbgabeBtn
			// 
			this.AbgabeBtn.BackgroundImage = (Image)resources.GetObject("AbgabeBtn.BackgroundImage");
			this.AbgabeBtn.BackgroundImageLayout = ImageLayout.Stretch;
			this.AbgabeBtn.FlatAppearance.BorderSize = 0;
			this.AbgabeBtn.FlatStyle = FlatStyle.Flat;
			this.AbgabeBtn.Font = new Font("Arial", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.AbgabeBtn.ForeColor = Color.White;
			this.AbgabeBtn.Location = new Point(727, 0);
			this.AbgabeBtn.Name = "AbgabeBtn";
			this.AbgabeBtn.Size = new Size(90, 35);
			this.AbgabeBtn.TabIndex = 5;
			this.AbgabeBtn.Text = "Abgabe";
			this.AbgabeBtn.UseVisualStyleBackColor = true;
			this.AbgabeBtn.Click += new EventHandler(this.AbgabeBtn_Click);
			this.AbgabeBtn.MouseDown += new MouseEventHandler(this.Btn_MouseDown);
			this.AbgabeBtn.MouseUp += new MouseEventHandler(this.Btn_MouseUp);
			// 
			// AuswertungBtn
			// 
			this.AuswertungBtn.BackgroundImage = (Image)resources.GetObject("AuswertungBtn.BackgroundImage");
			this.AuswertungBtn.BackgroundImageLayout = ImageLayout.Stretch;
			this.AuswertungBtn.FlatAppearance.BorderSize = 0;
			this.AuswertungBtn.FlatStyle = FlatStyle.Flat;
			this.AuswertungBtn.Font = new Font("Arial", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.AuswertungBtn.ForeColor = Color.White;
			this.AuswertungBtn.Location = new Point(830, 0);
			this.AuswertungBtn.Name = "AuswertungBtn";
			this.AuswertungBtn.Size = new Size(125, 35);
			this.AuswertungBtn.TabIndex = 9;
			this.AuswertungBtn.Text = "Auswertung";
			this.AuswertungBtn.UseVisualStyleBackColor = true;
			this.AuswertungBtn.Click += new EventHandler(this.AuswertungBtn_Click);
			this.AuswertungBtn.MouseDown += new MouseEventHandler(this.Btn_MouseDown);
			this.AuswertungBtn.MouseUp += new MouseEventHandler(this.Btn_MouseUp);
			// 
			// SwitchLanguageBtn
			// 
			this.SwitchLanguageBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.SwitchLanguageBtn.AutoSize = true;
			this.SwitchLanguageBtn.BackgroundImage = (Image)resources.GetObject("SwitchLanguageBtn.BackgroundImage");
			this.SwitchLanguageBtn.BackgroundImageLayout = ImageLayout.Zoom;
			this.SwitchLanguageBtn.DialogResult = DialogResult.Cancel;
			this.SwitchLanguageBtn.FlatAppearance.BorderSize = 0;
			this.SwitchLanguageBtn.FlatAppearance.MouseDownBackColor = Color.LightBlue;
			this.SwitchLanguageBtn.FlatAppearance.MouseOverBackColor = Color.FromArgb(224, 224, 224);
			this.SwitchLanguageBtn.FlatStyle = FlatStyle.Flat;
			this.SwitchLanguageBtn.Location = new Point(505, 534);
			this.SwitchLanguageBtn.Margin = new Padding(0);
			this.SwitchLanguageBtn.Name = "SwitchLanguageBtn";
			this.SwitchLanguageBtn.Size = new Size(40, 40);
			this.SwitchLanguageBtn.TabIndex = 17;
			this.SwitchLanguageBtn.UseVisualStyleBackColor = true;
			this.SwitchLanguageBtn.Click += new EventHandler(this.SwitchLanguageBtn_Click);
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
			this.QuestionText.TabIndex = 9;
			this.QuestionText.Text = "Fragetext ...\r\n...\r\n...\r\n...";
			this.QuestionText.Click += new EventHandler(this.QuestionText_Click);
			// 
			// Checkboxes
			// 
			this.Checkboxes.ImageStream = (ImageListStreamer)resources.GetObject("Checkboxes.ImageStream");
			this.Checkboxes.TransparentColor = Color.Transparent;
			this.Checkboxes.Images.SetKeyName(0, "Test_CB0.png");
			this.Checkboxes.Images.SetKeyName(1, "Test_CB1.png");
			// 
			// Option1Text
			// 
			this.Option1Text.BackColor = Color.Transparent;
			this.Option1Text.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Option1Text.ForeColor = Color.FromArgb(10, 50, 60);
			this.Option1Text.Location = new Point(80, 6);
			this.Option1Text.Margin = new Padding(0);
			this.Option1Text.Name = "Option1Text";
			this.Option1Text.Size = new Size(390, 69);
			this.Option1Text.TabIndex = 1;
			this.Option1Text.Text = "- mit Schrittgeschwindigkeit rechts vorbeifahren, wenn Fahrgäste nicht behindert werden und eine Gefährdung ausgeschlossen ist";
			this.Option1Text.Click += new EventHandler(this.Option1_Click);
			// 
			// Option2Text
			// 
			this.Option2Text.BackColor = Color.Transparent;
			this.Option2Text.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Option2Text.ForeColor = Color.FromArgb(10, 50, 60);
			this.Option2Text.Location = new Point(80, 25);
			this.Option2Text.Margin = new Padding(3, 10, 10, 10);
			this.Option2Text.Name = "Option2Text";
			this.Option2Text.Size = new Size(364, 25);
			this.Option2Text.TabIndex = 1;
			this.Option2Text.Text = "- hupen und durchbrettern";
			this.Option2Text.Click += new EventHandler(this.Option2_Click);
			// 
			// Option3Text
			// 
			this.Option3Text.BackColor = Color.Transparent;
			this.Option3Text.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.Option3Text.ForeColor = Color.FromArgb(10, 50, 60);
			this.Option3Text.Location = new Point(80, 25);
			this.Option3Text.Margin = new Padding(3, 10, 10, 10);
			this.Option3Text.Name = "Option3Text";
			this.Option3Text.Size = new Size(131, 23);
			this.Option3Text.TabIndex = 1;
			this.Option3Text.Text = "- nichts machen";
			this.Option3Text.Click += new EventHandler(this.Option3_Click);
			// 
			// Option3Panel
			// 
			this.Option3Panel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.Option3Panel.BackColor = Color.Transparent;
			this.Option3Panel.Controls.Add(this.Option3CBPic);
			this.Option3Panel.Controls.Add(this.Option3Text);
			this.Option3Panel.Location = new Point(516, 385);
			this.Option3Panel.Margin = new Padding(0);
			this.Option3Panel.Name = "Option3Panel";
			this.Option3Panel.Padding = new Padding(0, 10, 10, 10);
			this.Option3Panel.Size = new Size(480, 80);
			this.Option3Panel.TabIndex = 23;
			this.Option3Panel.Click += new EventHandler(this.Option3_Click);
			// 
			// Option3CBPic
			// 
			this.Option3CBPic.BackgroundImageLayout = ImageLayout.None;
			this.Option3CBPic.Location = new Point(0, 15);
			this.Option3CBPic.Margin = new Padding(0);
			this.Option3CBPic.Name = "Option3CBPic";
			this.Option3CBPic.Size = new Size(50, 50);
			this.Option3CBPic.TabIndex = 4;
			this.Option3CBPic.TabStop = false;
			this.Option3CBPic.Click += new EventHandler(this.Option3_Click);
			// 
			// Option2Panel
			// 
			this.Option2Panel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.Option2Panel.BackColor = Color.Transparent;
			this.Option2Panel.Controls.Add(this.Option2CBPic);
			this.Option2Panel.Controls.Add(this.Option2Text);
			this.Option2Panel.Location = new Point(516, 268);
			this.Option2Panel.Margin = new Padding(0);
			this.Option2Panel.Name = "Option2Panel";
			this.Option2Panel.Padding = new Padding(0, 10, 10, 10);
			this.Option2Panel.Size = new Size(480, 80);
			this.Option2Panel.TabIndex = 22;
			this.Option2Panel.Click += new EventHandler(this.Option2_Click);
			// 
			// Option2CBPic
			// 
			this.Option2CBPic.BackgroundImageLayout = ImageLayout.None;
			this.Option2CBPic.Location = new Point(0, 13);
			this.Option2CBPic.Margin = new Padding(0);
			this.Option2CBPic.Name = "Option2CBPic";
			this.Option2CBPic.Size = new Size(50, 50);
			this.Option2CBPic.TabIndex = 3;
			this.Option2CBPic.TabStop = false;
			this.Option2CBPic.Click += new EventHandler(this.Option2_Click);
			// 
			// Option1Panel
			// 
			this.Option1Panel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.Option1Panel.BackColor = Color.Transparent;
			this.Option1Panel.Controls.Add(this.Option1CBPic);
			this.Option1Panel.Controls.Add(this.Option1Text);
			this.Option1Panel.Location = new Point(516, 163);
			this.Option1Panel.Margin = new Padding(0);
			this.Option1Panel.Name = "Option1Panel";
			this.Option1Panel.Padding = new Padding(0, 10, 10, 10);
			this.Option1Panel.Size = new Size(480, 80);
			this.Option1Panel.TabIndex = 20;
			this.Option1Panel.Click += new EventHandler(this.Option1_Click);
			// 
			// Option1CBPic
			// 
			this.Option1CBPic.BackgroundImageLayout = ImageLayout.None;
			this.Option1CBPic.Location = new Point(0, 16);
			this.Option1CBPic.Margin = new Padding(0);
			this.Option1CBPic.Name = "Option1CBPic";
			this.Option1CBPic.Size = new Size(50, 50);
			this.Option1CBPic.TabIndex = 2;
			this.Option1CBPic.TabStop = false;
			this.Option1CBPic.Click += new EventHandler(this.Option1_Click);
			// 
			// NumInputPanel
			// 
			this.NumInputPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.NumInputPanel.BackColor = Color.Transparent;
			this.NumInputPanel.Controls.Add(this.NumBtnClear);
			this.NumInputPanel.Controls.Add(this.NumBtnBack);
			this.NumInputPanel.Controls.Add(this.NumBtnDecimal);
			this.NumInputPanel.Controls.Add(this.NumBtn0);
			this.NumInputPanel.Controls.Add(this.NumBtn9);
			this.NumInputPanel.Controls.Add(this.NumBtn8);
			this.NumInputPanel.Controls.Add(this.NumBtn7);
			this.NumInputPanel.Controls.Add(this.NumBtn6);
			this.NumInputPanel.Controls.Add(this.NumBtn5);
			this.NumInputPanel.Controls.Add(this.NumBtn4);
			this.NumInputPanel.Controls.Add(this.NumBtn3);
			this.NumInputPanel.Controls.Add(this.NumBtn2);
			this.NumInputPanel.Controls.Add(this.NumBtn1);
			this.NumInputPanel.Location = new Point(821, 348);
			this.NumInputPanel.Margin = new Padding(0);
			this.NumInputPanel.Name = "NumInputPanel";
			this.NumInputPanel.Size = new Size(175, 220);
			this.NumInputPanel.TabIndex = 24;
			// 
			// NumBtnClear
			// 
			this.NumBtnClear.BackColor = Color.White;
			this.NumBtnClear.BackgroundImageLayout = ImageLayout.Center;
			this.NumBtnClear.FlatAppearance.MouseDownBackColor = Color.FromArgb(220, 220, 255);
			this.NumBtnClear.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
			this.NumBtnClear.FlatStyle = FlatStyle.Flat;
			this.NumBtnClear.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.NumBtnClear.ForeColor = Color.FromArgb(10, 50, 60);
			this.NumBtnClear.Location = new Point(0, 180);
			this.NumBtnClear.Margin = new Padding(0);
			this.NumBtnClear.Name = "NumBtnClear";
			this.NumBtnClear.Size = new Size(175, 40);
			this.NumBtnClear.TabIndex = 36;
			this.NumBtnClear.Text = "Löschen";
			this.NumBtnClear.UseVisualStyleBackColor = false;
			this.NumBtnClear.Click += new EventHandler(this.NumBtn_Click);
			// 
			// NumBtnBack
			// 
			this.NumBtnBack.BackColor = Color.White;
			this.NumBtnBack.BackgroundImageLayout = ImageLayout.Center;
			this.NumBtnBack.FlatAppearance.MouseDownBackColor = Color.FromArgb(220, 220, 255);
			this.NumBtnBack.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
			this.NumBtnBack.FlatStyle = FlatStyle.Flat;
			this.NumBtnBack.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.NumBtnBack.ForeColor = Color.FromArgb(10, 50, 60);
			this.NumBtnBack.Location = new Point(120, 135);
			this.NumBtnBack.Margin = new Padding(5);
			this.NumBtnBack.Name = "NumBtnBack";
			this.NumBtnBack.Size = new Size(55, 40);
			this.NumBtnBack.TabIndex = 35;
			this.NumBtnBack.Text = "C";
			this.NumBtnBack.UseVisualStyleBackColor = false;
			this.NumBtnBack.Click += new EventHandler(this.NumBtn_Click);
			// 
			// NumBtnDecimal
			// 
			this.NumBtnDecimal.BackColor = Color.White;
			this.NumBtnDecimal.BackgroundImageLayout = ImageLayout.Center;
			this.NumBtnDecimal.FlatAppearance.MouseDownBackColor = Color.FromArgb(220, 220, 255);
			this.NumBtnDecimal.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
			this.NumBtnDecimal.FlatStyle = FlatStyle.Flat;
			this.NumBtnDecimal.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.NumBtnDecimal.ForeColor = Color.FromArgb(10, 50, 60);
			this.NumBtnDecimal.Location = new Point(60, 135);
			this.NumBtnDecimal.Margin = new Padding(0);
			this.NumBtnDecimal.Name = "NumBtnDecimal";
			this.NumBtnDecimal.Size = new Size(55, 40);
			this.NumBtnDecimal.TabIndex = 34;
			this.NumBtnDecimal.Text = ",";
			this.NumBtnDecimal.UseVisualStyleBackColor = false;
			this.NumBtnDecimal.Click += new EventHandler(this.NumBtn_Click);
			// 
			// NumBtn0
			// 
			this.NumBtn0.BackColor = Color.White;
			this.NumBtn0.BackgroundImageLayout = ImageLayout.Center;
			this.NumBtn0.FlatAppearance.MouseDownBackColor = Color.FromArgb(220, 220, 255);
			this.NumBtn0.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
			this.NumBtn0.FlatStyle = FlatStyle.Flat;
			this.NumBtn0.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.NumBtn0.ForeColor = Color.FromArgb(10, 50, 60);
			this.NumBtn0.Location = new Point(0, 135);
			this.NumBtn0.Margin = new Padding(0);
			this.NumBtn0.Name = "NumBtn0";
			this.NumBtn0.Size = new Size(55, 40);
			this.NumBtn0.TabIndex = 33;
			this.NumBtn0.Text = "0";
			this.NumBtn0.UseVisualStyleBackColor = false;
			this.NumBtn0.Click += new EventHandler(this.NumBtn_Click);
			// 
			// NumBtn9
			// 
			this.NumBtn9.BackColor = Color.White;
			this.NumBtn9.BackgroundImageLayout = ImageLayout.Center;
			this.NumBtn9.FlatAppearance.MouseDownBackColor = Color.FromArgb(220, 220, 255);
			this.NumBtn9.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
			this.NumBtn9.FlatStyle = FlatStyle.Flat;
			this.NumBtn9.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.NumBtn9.ForeColor = Color.FromArgb(10, 50, 60);
			this.NumBtn9.Location = new Point(120, 90);
			this.NumBtn9.Margin = new Padding(5);
			this.NumBtn9.Name = "NumBtn9";
			this.NumBtn9.Size = new Size(55, 40);
			this.NumBtn9.TabIndex = 32;
			this.NumBtn9.Text = "9";
			this.NumBtn9.UseVisualStyleBackColor = false;
			this.NumBtn9.Click += new EventHandler(this.NumBtn_Click);
			// 
			// NumBtn8
			// 
			this.NumBtn8.BackColor = Color.White;
			this.NumBtn8.BackgroundImageLayout = ImageLayout.Center;
			this.NumBtn8.FlatAppearance.MouseDownBackColor = Color.FromArgb(220, 220, 255);
			this.NumBtn8.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
			this.NumBtn8.FlatStyle = FlatStyle.Flat;
			this.NumBtn8.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.NumBtn8.ForeColor = Color.FromArgb(10, 50, 60);
			this.NumBtn8.Location = new Point(60, 90);
			this.NumBtn8.Margin = new Padding(0);
			this.NumBtn8.Name = "NumBtn8";
			this.NumBtn8.Size = new Size(55, 40);
			this.NumBtn8.TabIndex = 31;
			this.NumBtn8.Text = "8";
			this.NumBtn8.UseVisualStyleBackColor = false;
			this.NumBtn8.Click += new EventHandler(this.NumBtn_Click);
			// 
			// NumBtn7
			// 
			this.NumBtn7.BackColor = Color.White;
			this.NumBtn7.BackgroundImageLayout = ImageLayout.Center;
			this.NumBtn7.FlatAppearance.MouseDownBackColor = Color.FromArgb(220, 220, 255);
			this.NumBtn7.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
			this.NumBtn7.FlatStyle = FlatStyle.Flat;
			this.NumBtn7.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.NumBtn7.ForeColor = Color.FromArgb(10, 50, 60);
			this.NumBtn7.Location = new Point(0, 90);
			this.NumBtn7.Margin = new Padding(0);
			this.NumBtn7.Name = "NumBtn7";
			this.NumBtn7.Size = new Size(55, 40);
			this.NumBtn7.TabIndex = 30;
			this.NumBtn7.Text = "7";
			this.NumBtn7.UseVisualStyleBackColor = false;
			this.NumBtn7.Click += new EventHandler(this.NumBtn_Click);
			// 
			// NumBtn6
			// 
			this.NumBtn6.BackColor = Color.White;
			this.NumBtn6.BackgroundImageLayout = ImageLayout.Center;
			this.NumBtn6.FlatAppearance.MouseDownBackColor = Color.FromArgb(220, 220, 255);
			this.NumBtn6.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
			this.NumBtn6.FlatStyle = FlatStyle.Flat;
			this.NumBtn6.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.NumBtn6.ForeColor = Color.FromArgb(10, 50, 60);
			this.NumBtn6.Location = new Point(120, 45);
			this.NumBtn6.Margin = new Padding(5);
			this.NumBtn6.Name = "NumBtn6";
			this.NumBtn6.Size = new Size(55, 40);
			this.NumBtn6.TabIndex = 29;
			this.NumBtn6.Text = "6";
			this.NumBtn6.UseVisualStyleBackColor = false;
			this.NumBtn6.Click += new EventHandler(this.NumBtn_Click);
			// 
			// NumBtn5
			// 
			this.NumBtn5.BackColor = Color.White;
			this.NumBtn5.BackgroundImageLayout = ImageLayout.Center;
			this.NumBtn5.FlatAppearance.MouseDownBackColor = Color.FromArgb(220, 220, 255);
			this.NumBtn5.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
			this.NumBtn5.FlatStyle = FlatStyle.Flat;
			this.NumBtn5.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.NumBtn5.ForeColor = Color.FromArgb(10, 50, 60);
			this.NumBtn5.Location = new Point(60, 45);
			this.NumBtn5.Margin = new Padding(0);
			this.NumBtn5.Name = "NumBtn5";
			this.NumBtn5.Size = new Size(55, 40);
			this.NumBtn5.TabIndex = 28;
			this.NumBtn5.Text = "5";
			this.NumBtn5.UseVisualStyleBackColor = false;
			this.NumBtn5.Click += new EventHandler(this.NumBtn_Click);
			// 
			// NumBtn4
			// 
			this.NumBtn4.BackColor = Color.White;
			this.NumBtn4.BackgroundImageLayout = ImageLayout.Center;
			this.NumBtn4.FlatAppearance.MouseDownBackColor = Color.FromArgb(220, 220, 255);
			this.NumBtn4.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
			this.NumBtn4.FlatStyle = FlatStyle.Flat;
			this.NumBtn4.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.NumBtn4.ForeColor = Color.FromArgb(10, 50, 60);
			this.NumBtn4.Location = new Point(0, 45);
			this.NumBtn4.Margin = new Padding(0);
			this.NumBtn4.Name = "NumBtn4";
			this.NumBtn4.Size = new Size(55, 40);
			this.NumBtn4.TabIndex = 27;
			this.NumBtn4.Text = "4";
			this.NumBtn4.UseVisualStyleBackColor = false;
			this.NumBtn4.Click += new EventHandler(this.NumBtn_Click);
			// 
			// NumBtn3
			// 
			this.NumBtn3.BackColor = Color.White;
			this.NumBtn3.BackgroundImageLayout = ImageLayout.Center;
			this.NumBtn3.FlatAppearance.MouseDownBackColor = Color.FromArgb(220, 220, 255);
			this.NumBtn3.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
			this.NumBtn3.FlatStyle = FlatStyle.Flat;
			this.NumBtn3.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.NumBtn3.ForeColor = Color.FromArgb(10, 50, 60);
			this.NumBtn3.Location = new Point(120, 0);
			this.NumBtn3.Margin = new Padding(5);
			this.NumBtn3.Name = "NumBtn3";
			this.NumBtn3.Size = new Size(55, 40);
			this.NumBtn3.TabIndex = 26;
			this.NumBtn3.Text = "3";
			this.NumBtn3.UseVisualStyleBackColor = false;
			this.NumBtn3.Click += new EventHandler(this.NumBtn_Click);
			// 
			// NumBtn2
			// 
			this.NumBtn2.BackColor = Color.White;
			this.NumBtn2.BackgroundImageLayout = ImageLayout.Center;
			this.NumBtn2.FlatAppearance.MouseDownBackColor = Color.FromArgb(220, 220, 255);
			this.NumBtn2.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
			this.NumBtn2.FlatStyle = FlatStyle.Flat;
			this.NumBtn2.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.NumBtn2.ForeColor = Color.FromArgb(10, 50, 60);
			this.NumBtn2.Location = new Point(60, 0);
			this.NumBtn2.Margin = new Padding(0);
			this.NumBtn2.Name = "NumBtn2";
			this.NumBtn2.Size = new Size(55, 40);
			this.NumBtn2.TabIndex = 25;
			this.NumBtn2.Text = "2";
			this.NumBtn2.UseVisualStyleBackColor = false;
			this.NumBtn2.Click += new EventHandler(this.NumBtn_Click);
			// 
			// NumBtn1
			// 
			this.NumBtn1.BackColor = Color.White;
			this.NumBtn1.BackgroundImageLayout = ImageLayout.Center;
			this.NumBtn1.FlatAppearance.MouseDownBackColor = Color.FromArgb(220, 220, 255);
			this.NumBtn1.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
			this.NumBtn1.FlatStyle = FlatStyle.Flat;
			this.NumBtn1.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.NumBtn1.ForeColor = Color.FromArgb(10, 50, 60);
			this.NumBtn1.Location = new Point(0, 0);
			this.NumBtn1.Margin = new Padding(0);
			this.NumBtn1.Name = "NumBtn1";
			this.NumBtn1.Size = new Size(55, 40);
			this.NumBtn1.TabIndex = 24;
			this.NumBtn1.Text = "1";
			this.NumBtn1.UseVisualStyleBackColor = false;
			this.NumBtn1.Click += new EventHandler(this.NumBtn_Click);
			// 
			// NumAnswerLayout
			// 
			this.NumAnswerLayout.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.NumAnswerLayout.BackColor = Color.Transparent;
			this.NumAnswerLayout.Controls.Add(this.NumAnswerL0);
			this.NumAnswerLayout.Controls.Add(this.OKInput1);
			this.NumAnswerLayout.Controls.Add(this.NumInput1);
			this.NumAnswerLayout.Controls.Add(this.NumAnswerL1);
			this.NumAnswerLayout.Controls.Add(this.OKInput2);
			this.NumAnswerLayout.Controls.Add(this.NumInput2);
			this.NumAnswerLayout.Controls.Add(this.NumAnswerL2);
			this.NumAnswerLayout.Location = new Point(516, 150);
			this.NumAnswerLayout.Margin = new Padding(0);
			this.NumAnswerLayout.Name = "NumAnswerLayout";
			this.NumAnswerLayout.Padding = new Padding(10);
			this.NumAnswerLayout.Size = new Size(480, 109);
			this.NumAnswerLayout.TabIndex = 37;
			// 
			// NumAnswerL0
			// 
			this.NumAnswerL0.AutoSize = true;
			this.NumAnswerL0.BackColor = Color.Transparent;
			this.NumAnswerL0.Font = new Font("Arial", 12F, FontStyle.Bold);
			this.NumAnswerL0.ForeColor = Color.FromArgb(10, 50, 60);
			this.NumAnswerL0.Location = new Point(10, 10);
			this.NumAnswerL0.Margin = new Padding(0);
			this.NumAnswerL0.Name = "NumAnswerL0";
			this.NumAnswerL0.Size = new Size(99, 19);
			this.NumAnswerL0.TabIndex = 2;
			this.NumAnswerL0.Text = "TeilString#0";
			// 
			// OKInput1
			// 
			this.OKInput1.AutoSize = true;
			this.OKInput1.BackColor = Color.Transparent;
			this.OKInput1.Font = new Font("Arial", 12F, FontStyle.Bold);
			this.OKInput1.ForeColor = Color.DarkRed;
			this.OKInput1.Location = new Point(109, 10);
			this.OKInput1.Margin = new Padding(0);
			this.OKInput1.Name = "OKInput1";
			this.OKInput1.Size = new Size(46, 19);
			this.OKInput1.TabIndex = 7;
			this.OKInput1.Text = "(123)";
			// 
			// NumInput1
			// 
			this.NumInput1.Font = new Font("Arial", 12F, FontStyle.Bold);
			this.NumInput1.ForeColor = Color.Black;
			this.NumInput1.Location = new Point(160, 10);
			this.NumInput1.Margin = new Padding(5, 0, 5, 0);
			this.NumInput1.MaxLength = 5;
			this.NumInput1.Name = "NumInput1";
			this.NumInput1.Size = new Size(100, 26);
			this.NumInput1.TabIndex = 5;
			this.NumInput1.TextAlign = HorizontalAlignment.Center;
			this.NumInput1.Click += new EventHandler(this.NumInput_Click);
			this.NumInput1.TextChanged += new EventHandler(this.NumInput1_TextChanged);
			this.NumInput1.KeyDown += new KeyEventHandler(this.NumInput_KeyDown);
			// 
			// NumAnswerL1
			// 
			this.NumAnswerL1.AutoSize = true;
			this.NumAnswerL1.BackColor = Color.Transparent;
			this.NumAnswerL1.Font = new Font("Arial", 12F, FontStyle.Bold);
			this.NumAnswerL1.ForeColor = Color.FromArgb(10, 50, 60);
			this.NumAnswerL1.Location = new Point(265, 10);
			this.NumAnswerL1.Margin = new Padding(0);
			this.NumAnswerL1.Name = "NumAnswerL1";
			this.NumAnswerL1.Size = new Size(99, 19);
			this.NumAnswerL1.TabIndex = 3;
			this.NumAnswerL1.Text = "TeilString#1";
			// 
			// OKInput2
			// 
			this.OKInput2.AutoSize = true;
			this.OKInput2.BackColor = Color.Transparent;
			this.OKInput2.Font = new Font("Arial", 12F, FontStyle.Bold);
			this.OKInput2.ForeColor = Color.DarkRed;
			this.OKInput2.Location = new Point(364, 10);
			this.OKInput2.Margin = new Padding(0);
			this.OKInput2.Name = "OKInput2";
			this.OKInput2.Size = new Size(46, 19);
			this.OKInput2.TabIndex = 8;
			this.OKInput2.Text = "(123)";
			// 
			// NumInput2
			// 
			this.NumInput2.Font = new Font("Arial", 12F, FontStyle.Bold);
			this.NumInput2.ForeColor = Color.Black;
			this.NumInput2.Location = new Point(15, 36);
			this.NumInput2.Margin = new Padding(5, 0, 5, 0);
			this.NumInput2.MaxLength = 5;
			this.NumInput2.Name = "NumInput2";
			this.NumInput2.Size = new Size(100, 26);
			this.NumInput2.TabIndex = 6;
			this.NumInput2.TextAlign = HorizontalAlignment.Center;
			this.NumInput2.Click += new EventHandler(this.NumInput_Click);
			this.NumInput2.TextChanged += new EventHandler(this.NumInput2_TextChanged);
			// 
			// NumAnswerL2
			// 
			this.NumAnswerL2.AutoSize = true;
			this.NumAnswerL2.BackColor = Color.Transparent;
			this.NumAnswerL2.Font = new Font("Arial", 12F, FontStyle.Bold);
			this.NumAnswerL2.ForeColor = Color.FromArgb(10, 50, 60);
			this.NumAnswerL2.Location = new Point(120, 36);
			this.NumAnswerL2.Margin = new Padding(0);
			this.NumAnswerL2.Name = "NumAnswerL2";
			this.NumAnswerL2.Size = new Size(99, 19);
			this.NumAnswerL2.TabIndex = 4;
			this.NumAnswerL2.Text = "TeilString#2";
			// 
			// PrefixText
			// 
			this.PrefixText.BackColor = Color.Transparent;
			this.PrefixText.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.PrefixText.ForeColor = Color.FromArgb(10, 50, 60);
			this.PrefixText.Location = new Point(512, 128);
			this.PrefixText.Margin = new Padding(0);
			this.PrefixText.Name = "PrefixText";
			this.PrefixText.Size = new Size(482, 22);
			this.PrefixText.TabIndex = 38;
			this.PrefixText.Text = "Dies ist der Vortext";
			// 
			// VideoControlPanel
			// 
			this.VideoControlPanel.Controls.Add(this.VideoInfoLabel3);
			this.VideoControlPanel.Controls.Add(this.VideoInfoLabel2);
			this.VideoControlPanel.Controls.Add(this.VideoInfoLabel1);
			this.VideoControlPanel.Controls.Add(this.ShowAnswersBtn);
			this.VideoControlPanel.Controls.Add(this.VideoPlayBtn);
			this.VideoControlPanel.Location = new Point(516, 177);
			this.VideoControlPanel.Name = "VideoControlPanel";
			this.VideoControlPanel.Size = new Size(480, 160);
			this.VideoControlPanel.TabIndex = 39;
			// 
			// VideoInfoLabel3
			// 
			this.VideoInfoLabel3.AutoSize = true;
			this.VideoInfoLabel3.BackColor = Color.Transparent;
			this.VideoInfoLabel3.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.VideoInfoLabel3.ForeColor = Color.FromArgb(10, 50, 60);
			this.VideoInfoLabel3.Location = new Point(335, 133);
			this.VideoInfoLabel3.Margin = new Padding(0);
			this.VideoInfoLabel3.Name = "VideoInfoLabel3";
			this.VideoInfoLabel3.Size = new Size(133, 22);
			this.VideoInfoLabel3.TabIndex = 41;
			this.VideoInfoLabel3.Text = "mal ansehen.";
			this.VideoInfoLabel3.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// VideoInfoLabel2
			// 
			this.VideoInfoLabel2.AutoSize = true;
			this.VideoInfoLabel2.BackColor = Color.Transparent;
			this.VideoInfoLabel2.Font = new Font("Arial", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.VideoInfoLabel2.ForeColor = Color.Red;
			this.VideoInfoLabel2.Location = new Point(309, 131);
			this.VideoInfoLabel2.Margin = new Padding(0);
			this.VideoInfoLabel2.Name = "VideoInfoLabel2";
			this.VideoInfoLabel2.Size = new Size(22, 24);
			this.VideoInfoLabel2.TabIndex = 40;
			this.VideoInfoLabel2.Text = "5";
			// 
			// VideoInfoLabel1
			// 
			this.VideoInfoLabel1.AutoSize = true;
			this.VideoInfoLabel1.BackColor = Color.Transparent;
			this.VideoInfoLabel1.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.VideoInfoLabel1.ForeColor = Color.FromArgb(10, 50, 60);
			this.VideoInfoLabel1.Location = new Point(15, 133);
			this.VideoInfoLabel1.Margin = new Padding(0);
			this.VideoInfoLabel1.Name = "VideoInfoLabel1";
			this.VideoInfoLabel1.Size = new Size(294, 22);
			this.VideoInfoLabel1.TabIndex = 39;
			this.VideoInfoLabel1.Text = "Sie können sich den Film noch";
			this.VideoInfoLabel1.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// ShowAnswersBtn
			// 
			this.ShowAnswersBtn.BackColor = Color.Transparent;
			this.ShowAnswersBtn.BackgroundImage = Properties.Resources.blueBG_long;
			this.ShowAnswersBtn.FlatAppearance.BorderSize = 0;
			this.ShowAnswersBtn.FlatStyle = FlatStyle.Flat;
			this.ShowAnswersBtn.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.ShowAnswersBtn.ForeColor = Color.White;
			this.ShowAnswersBtn.Location = new Point(70, 60);
			this.ShowAnswersBtn.Margin = new Padding(0);
			this.ShowAnswersBtn.Name = "ShowAnswersBtn";
			this.ShowAnswersBtn.Size = new Size(340, 40);
			this.ShowAnswersBtn.TabIndex = 1;
			this.ShowAnswersBtn.Text = "Zur Aufgabenstellung";
			this.ShowAnswersBtn.UseVisualStyleBackColor = false;
			this.ShowAnswersBtn.Click += new EventHandler(this.ShowAnswersBtn_Click);
			this.ShowAnswersBtn.MouseDown += new MouseEventHandler(this.BlueBtn_Down);
			this.ShowAnswersBtn.MouseUp += new MouseEventHandler(this.BlueBtn_Up);
			// 
			// VideoPlayBtn
			// 
			this.VideoPlayBtn.BackColor = Color.Transparent;
			this.VideoPlayBtn.BackgroundImage = Properties.Resources.blueBG_long;
			this.VideoPlayBtn.FlatAppearance.BorderSize = 0;
			this.VideoPlayBtn.FlatStyle = FlatStyle.Flat;
			this.VideoPlayBtn.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.VideoPlayBtn.ForeColor = Color.White;
			this.VideoPlayBtn.Location = new Point(70, 0);
			this.VideoPlayBtn.Margin = new Padding(0);
			this.VideoPlayBtn.Name = "VideoPlayBtn";
			this.VideoPlayBtn.Size = new Size(340, 40);
			this.VideoPlayBtn.TabIndex = 0;
			this.VideoPlayBtn.Text = "Film starten";
			this.VideoPlayBtn.UseVisualStyleBackColor = false;
			this.VideoPlayBtn.Click += new EventHandler(this.VideoPlayBtn_Click);
			this.VideoPlayBtn.MouseDown += new MouseEventHandler(this.BlueBtn_Down);
			this.VideoPlayBtn.MouseUp += new MouseEventHandler(this.BlueBtn_Up);
			// 
			// QuestionTextAddendum
			// 
			this.QuestionTextAddendum.BackColor = Color.Transparent;
			this.QuestionTextAddendum.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.QuestionTextAddendum.ForeColor = Color.FromArgb(10, 50, 60);
			this.QuestionTextAddendum.Location = new Point(16, 440);
			this.QuestionTextAddendum.Margin = new Padding(0);
			this.QuestionTextAddendum.Name = "QuestionTextAddendum";
			this.QuestionTextAddendum.Size = new Size(480, 22);
			this.QuestionTextAddendum.TabIndex = 40;
			this.QuestionTextAddendum.Text = "( Bildunterschrift )";
			this.QuestionTextAddendum.TextAlign = ContentAlignment.MiddleCenter;
			this.QuestionTextAddendum.Click += new EventHandler(this.QuestionTextAddendum_Click);
			// 
			// VideoPlayer
			// 
			this.VideoPlayer.Enabled = true;
			this.VideoPlayer.Location = new Point(16, 150);
			this.VideoPlayer.Margin = new Padding(0);
			this.VideoPlayer.MinimumSize = new Size(480, 288);
			this.VideoPlayer.Name = "VideoPlayer";
			this.VideoPlayer.OcxState = (AxHost.State)resources.GetObject("VideoPlayer.OcxState");
			this.VideoPlayer.Size = new Size(480, 288);
			this.VideoPlayer.TabIndex = 42;
			this.VideoPlayer.Visible = false;
			this.VideoPlayer.PlayStateChange += new AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler(this.VideoPlayer_PlayStateChange);
			this.VideoPlayer.ErrorEvent += new EventHandler(this.VideoPlayer_ErrorEvent);
			// 
			// CheckboxesEval
			// 
			this.CheckboxesEval.ImageStream = (ImageListStreamer)resources.GetObject("CheckboxesEval.ImageStream");
			this.CheckboxesEval.TransparentColor = Color.Transparent;
			this.CheckboxesEval.Images.SetKeyName(0, "Test_CB_OK0.png");
			this.CheckboxesEval.Images.SetKeyName(1, "Test_CB_OK1.png");
			this.CheckboxesEval.Images.SetKeyName(2, "Test_CB_Err1.png");
			this.CheckboxesEval.Images.SetKeyName(3, "Test_CB_Err2.png");
			// 
			// FeedbackHeader
			// 
			this.FeedbackHeader.AutoSize = true;
			this.FeedbackHeader.BackColor = Color.Transparent;
			this.FeedbackHeader.Controls.Add(this.label3);
			this.FeedbackHeader.Controls.Add(this.label2);
			this.FeedbackHeader.Location = new Point(516, 149);
			this.FeedbackHeader.Margin = new Padding(0);
			this.FeedbackHeader.Name = "FeedbackHeader";
			this.FeedbackHeader.Size = new Size(110, 37);
			this.FeedbackHeader.TabIndex = 43;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new Font("Calibri", 11.25F, FontStyle.Italic, GraphicsUnit.Point, 0);
			this.label3.ForeColor = Color.FromArgb(208, 0, 0);
			this.label3.Location = new Point(53, 0);
			this.label3.Margin = new Padding(0);
			this.label3.Name = "label3";
			this.label3.Size = new Size(57, 36);
			this.label3.TabIndex = 1;
			this.label3.Text = "Muster-\nlösung";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new Font("Calibri", 11.25F, FontStyle.Italic, GraphicsUnit.Point, 0);
			this.label2.Location = new Point(0, 0);
			this.label2.Margin = new Padding(0);
			this.label2.Name = "label2";
			this.label2.Size = new Size(52, 36);
			this.label2.TabIndex = 0;
			this.label2.Text = "Ihre\r\nLösung";
			// 
			// VideoPlayEvalBtn
			// 
			this.VideoPlayEvalBtn.BackColor = Color.Transparent;
			this.VideoPlayEvalBtn.BackgroundImage = Properties.Resources.blueBG_long;
			this.VideoPlayEvalBtn.FlatAppearance.BorderSize = 0;
			this.VideoPlayEvalBtn.FlatStyle = FlatStyle.Flat;
			this.VideoPlayEvalBtn.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.VideoPlayEvalBtn.ForeColor = Color.White;
			this.VideoPlayEvalBtn.Location = new Point(88, 532);
			this.VideoPlayEvalBtn.Margin = new Padding(0);
			this.VideoPlayEvalBtn.Name = "VideoPlayEvalBtn";
			this.VideoPlayEvalBtn.Size = new Size(340, 40);
			this.VideoPlayEvalBtn.TabIndex = 44;
			this.VideoPlayEvalBtn.Text = "Film starten";
			this.VideoPlayEvalBtn.UseVisualStyleBackColor = false;
			this.VideoPlayEvalBtn.Visible = false;
			this.VideoPlayEvalBtn.Click += new EventHandler(this.VideoPlayBtn_Click);
			// 
			// ImageBox
			// 
			this.ImageBox.BackColor = Color.Transparent;
			this.ImageBox.BackgroundImageLayout = ImageLayout.Zoom;
			this.ImageBox.Location = new Point(16, 150);
			this.ImageBox.Margin = new Padding(0);
			this.ImageBox.Name = "ImageBox";
			this.ImageBox.Size = new Size(480, 288);
			this.ImageBox.SizeMode = PictureBoxSizeMode.Zoom;
			this.ImageBox.TabIndex = 10;
			this.ImageBox.TabStop = false;
			this.ImageBox.Click += new EventHandler(this.ImageBox_Click);
			// 
			// ExplainTextFrame
			// 
			this.ExplainTextFrame.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			this.ExplainTextFrame.AutoSize = true;
			this.ExplainTextFrame.BackColor = Color.FromArgb(96, 125, 196);
			this.ExplainTextFrame.Controls.Add(this.ExplainText);
			this.ExplainTextFrame.Location = new Point(16, 472);
			this.ExplainTextFrame.Margin = new Padding(0, 10, 0, 0);
			this.ExplainTextFrame.Name = "ExplainTextFrame";
			this.ExplainTextFrame.Padding = new Padding(10);
			this.ExplainTextFrame.Size = new Size(480, 252);
			this.ExplainTextFrame.TabIndex = 10;
			this.ExplainTextFrame.Visible = false;
			// 
			// ExplainText
			// 
			this.ExplainText.BackColor = Color.FromArgb(96, 125, 196);
			this.ExplainText.BorderStyle = BorderStyle.None;
			this.ExplainText.DetectUrls = false;
			this.ExplainText.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ExplainText.ForeColor = Color.White;
			this.ExplainText.Location = new Point(10, 10);
			this.ExplainText.Margin = new Padding(0);
			this.ExplainText.MinimumSize = new Size(400, 0);
			this.ExplainText.Name = "ExplainText";
			this.ExplainText.ReadOnly = true;
			this.ExplainText.ScrollBars = RichTextBoxScrollBars.None;
			this.ExplainText.Size = new Size(460, 232);
			this.ExplainText.TabIndex = 9;
			this.ExplainText.Text = "";
			this.ExplainText.ContentsResized += new ContentsResizedEventHandler(this.ExplainText_ContentsResized);
			this.ExplainText.Click += new EventHandler(this.ExplainText_Click);
			// 
			// BtnBG
			// 
			this.BtnBG.ImageStream = (ImageListStreamer)resources.GetObject("BtnBG.ImageStream");
			this.BtnBG.TransparentColor = Color.Transparent;
			this.BtnBG.Images.SetKeyName(0, "greenBtn.png");
			this.BtnBG.Images.SetKeyName(1, "redBtn.png");
			this.BtnBG.Images.SetKeyName(2, "lightblueBtn.png");
			// 
			// NumFeedbackHeader
			// 
			this.NumFeedbackHeader.AutoSize = true;
			this.NumFeedbackHeader.BackColor = Color.Transparent;
			this.NumFeedbackHeader.Controls.Add(this.label1);
			this.NumFeedbackHeader.Controls.Add(this.label4);
			this.NumFeedbackHeader.Location = new Point(617, 80);
			this.NumFeedbackHeader.Margin = new Padding(0);
			this.NumFeedbackHeader.Name = "NumFeedbackHeader";
			this.NumFeedbackHeader.Size = new Size(112, 36);
			this.NumFeedbackHeader.TabIndex = 45;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Calibri", 11.25F, FontStyle.Italic, GraphicsUnit.Point, 0);
			this.label1.ForeColor = Color.DarkRed;
			this.label1.Location = new Point(0, 0);
			this.label1.Margin = new Padding(0);
			this.label1.Name = "label1";
			this.label1.Size = new Size(57, 36);
			this.label1.TabIndex = 1;
			this.label1.Text = "Muster-\nlösung";
			this.label1.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new Font("Calibri", 11.25F, FontStyle.Italic, GraphicsUnit.Point, 0);
			this.label4.Location = new Point(60, 0);
			this.label4.Margin = new Padding(0);
			this.label4.Name = "label4";
			this.label4.Size = new Size(52, 36);
			this.label4.TabIndex = 0;
			this.label4.Text = "Ihre\r\nLösung";
			this.label4.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// ButtonBar
			// 
			this.ButtonBar.AutoSize = true;
			this.ButtonBar.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.ButtonBar.BackColor = Color.Green;
			this.ButtonBar.Controls.Add(this.B1);
			this.ButtonBar.Controls.Add(this.B2);
			this.ButtonBar.Controls.Add(this.B3);
			this.ButtonBar.Controls.Add(this.B4);
			this.ButtonBar.Controls.Add(this.B5);
			this.ButtonBar.Controls.Add(this.B6);
			this.ButtonBar.Controls.Add(this.B7);
			this.ButtonBar.Controls.Add(this.B8);
			this.ButtonBar.Controls.Add(this.B9);
			this.ButtonBar.Controls.Add(this.B10);
			this.ButtonBar.Controls.Add(this.B11);
			this.ButtonBar.Controls.Add(this.B12);
			this.ButtonBar.Controls.Add(this.B13);
			this.ButtonBar.Controls.Add(this.B14);
			this.ButtonBar.Controls.Add(this.B15);
			this.ButtonBar.Controls.Add(this.B16);
			this.ButtonBar.Controls.Add(this.B17);
			this.ButtonBar.Controls.Add(this.B18);
			this.ButtonBar.Controls.Add(this.B19);
			this.ButtonBar.Controls.Add(this.B20);
			this.ButtonBar.Controls.Add(this.B21);
			this.ButtonBar.Controls.Add(this.B22);
			this.ButtonBar.Controls.Add(this.B23);
			this.ButtonBar.Controls.Add(this.B24);
			this.ButtonBar.Controls.Add(this.B25);
			this.ButtonBar.Controls.Add(this.B26);
			this.ButtonBar.Controls.Add(this.B27);
			this.ButtonBar.Controls.Add(this.B28);
			this.ButtonBar.Controls.Add(this.B29);
			this.ButtonBar.Controls.Add(this.B30);
			this.ButtonBar.Controls.Add(this.B31);
			this.ButtonBar.Controls.Add(this.B32);
			this.ButtonBar.Controls.Add(this.B33);
			this.ButtonBar.Controls.Add(this.B34);
			this.ButtonBar.Controls.Add(this.B35);
			this.ButtonBar.Controls.Add(this.B36);
			this.ButtonBar.Controls.Add(this.B37);
			this.ButtonBar.Controls.Add(this.B38);
			this.ButtonBar.Controls.Add(this.B39);
			this.ButtonBar.Controls.Add(this.B40);
			this.ButtonBar.Dock = DockStyle.Bottom;
			this.ButtonBar.Location = new Point(0, 641);
			this.ButtonBar.Margin = new Padding(0);
			this.ButtonBar.Name = "ButtonBar";
			this.ButtonBar.Padding = new Padding(10, 5, 10, 5);
			this.ButtonBar.Size = new Size(1008, 92);
			this.ButtonBar.TabIndex = 1;
			// 
			// B1
			// 
			this.B1.BackColor = Color.White;
			this.B1.BackgroundImageLayout = ImageLayout.Center;
			this.B1.FlatStyle = FlatStyle.Flat;
			this.B1.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B1.Location = new Point(13, 8);
			this.B1.Name = "B1";
			this.B1.Size = new Size(43, 35);
			this.B1.TabIndex = 1;
			this.B1.Text = "1";
			this.B1.UseVisualStyleBackColor = false;
			this.B1.Click += new EventHandler(this.Bx_Click);
			this.B1.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B2
			// 
			this.B2.BackColor = Color.White;
			this.B2.FlatStyle = FlatStyle.Flat;
			this.B2.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B2.Location = new Point(62, 8);
			this.B2.Name = "B2";
			this.B2.Size = new Size(43, 35);
			this.B2.TabIndex = 2;
			this.B2.Text = "2";
			this.B2.UseVisualStyleBackColor = false;
			this.B2.Click += new EventHandler(this.Bx_Click);
			this.B2.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B3
			// 
			this.B3.BackColor = Color.White;
			this.B3.FlatStyle = FlatStyle.Flat;
			this.B3.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B3.Location = new Point(111, 8);
			this.B3.Name = "B3";
			this.B3.Size = new Size(43, 35);
			this.B3.TabIndex = 3;
			this.B3.Text = "3";
			this.B3.UseVisualStyleBackColor = false;
			this.B3.Click += new EventHandler(this.Bx_Click);
			this.B3.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B4
			// 
			this.B4.BackColor = Color.White;
			this.B4.FlatStyle = FlatStyle.Flat;
			this.B4.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B4.Location = new Point(160, 8);
			this.B4.Name = "B4";
			this.B4.Size = new Size(43, 35);
			this.B4.TabIndex = 4;
			this.B4.Text = "4";
			this.B4.UseVisualStyleBackColor = false;
			this.B4.Click += new EventHandler(this.Bx_Click);
			this.B4.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B5
			// 
			this.B5.BackColor = Color.White;
			this.B5.FlatStyle = FlatStyle.Flat;
			this.B5.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B5.Location = new Point(209, 8);
			this.B5.Name = "B5";
			this.B5.Size = new Size(43, 35);
			this.B5.TabIndex = 5;
			this.B5.Text = "5";
			this.B5.UseVisualStyleBackColor = false;
			this.B5.Click += new EventHandler(this.Bx_Click);
			this.B5.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B6
			// 
			this.B6.BackColor = Color.White;
			this.B6.FlatStyle = FlatStyle.Flat;
			this.B6.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B6.Location = new Point(258, 8);
			this.B6.Name = "B6";
			this.B6.Size = new Size(43, 35);
			this.B6.TabIndex = 6;
			this.B6.Text = "6";
			this.B6.UseVisualStyleBackColor = false;
			this.B6.Click += new EventHandler(this.Bx_Click);
			this.B6.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B7
			// 
			this.B7.BackColor = Color.White;
			this.B7.FlatStyle = FlatStyle.Flat;
			this.B7.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B7.Location = new Point(307, 8);
			this.B7.Name = "B7";
			this.B7.Size = new Size(43, 35);
			this.B7.TabIndex = 7;
			this.B7.Text = "7";
			this.B7.UseVisualStyleBackColor = false;
			this.B7.Click += new EventHandler(this.Bx_Click);
			this.B7.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B8
			// 
			this.B8.BackColor = Color.White;
			this.B8.FlatStyle = FlatStyle.Flat;
			this.B8.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B8.Location = new Point(356, 8);
			this.B8.Name = "B8";
			this.B8.Size = new Size(43, 35);
			this.B8.TabIndex = 8;
			this.B8.Text = "8";
			this.B8.UseVisualStyleBackColor = false;
			this.B8.Click += new EventHandler(this.Bx_Click);
			this.B8.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B9
			// 
			this.B9.BackColor = Color.White;
			this.B9.FlatStyle = FlatStyle.Flat;
			this.B9.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B9.Location = new Point(405, 8);
			this.B9.Name = "B9";
			this.B9.Size = new Size(43, 35);
			this.B9.TabIndex = 9;
			this.B9.Text = "9";
			this.B9.UseVisualStyleBackColor = false;
			this.B9.Click += new EventHandler(this.Bx_Click);
			this.B9.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B10
			// 
			this.B10.BackColor = Color.White;
			this.B10.FlatStyle = FlatStyle.Flat;
			this.B10.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B10.Location = new Point(454, 8);
			this.B10.Name = "B10";
			this.B10.Size = new Size(43, 35);
			this.B10.TabIndex = 10;
			this.B10.Text = "10";
			this.B10.UseVisualStyleBackColor = false;
			this.B10.Click += new EventHandler(this.Bx_Click);
			this.B10.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B11
			// 
			this.B11.BackColor = Color.White;
			this.B11.FlatStyle = FlatStyle.Flat;
			this.B11.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B11.Location = new Point(503, 8);
			this.B11.Name = "B11";
			this.B11.Size = new Size(43, 35);
			this.B11.TabIndex = 11;
			this.B11.Text = "11";
			this.B11.UseVisualStyleBackColor = false;
			this.B11.Click += new EventHandler(this.Bx_Click);
			this.B11.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B12
			// 
			this.B12.BackColor = Color.White;
			this.B12.FlatStyle = FlatStyle.Flat;
			this.B12.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B12.Location = new Point(552, 8);
			this.B12.Name = "B12";
			this.B12.Size = new Size(43, 35);
			this.B12.TabIndex = 12;
			this.B12.Text = "12";
			this.B12.UseVisualStyleBackColor = false;
			this.B12.Click += new EventHandler(this.Bx_Click);
			this.B12.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B13
			// 
			this.B13.BackColor = Color.White;
			this.B13.FlatStyle = FlatStyle.Flat;
			this.B13.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B13.Location = new Point(601, 8);
			this.B13.Name = "B13";
			this.B13.Size = new Size(43, 35);
			this.B13.TabIndex = 13;
			this.B13.Text = "13";
			this.B13.UseVisualStyleBackColor = false;
			this.B13.Click += new EventHandler(this.Bx_Click);
			this.B13.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B14
			// 
			this.B14.BackColor = Color.White;
			this.B14.FlatStyle = FlatStyle.Flat;
			this.B14.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B14.Location = new Point(650, 8);
			this.B14.Name = "B14";
			this.B14.Size = new Size(43, 35);
			this.B14.TabIndex = 14;
			this.B14.Text = "14";
			this.B14.UseVisualStyleBackColor = false;
			this.B14.Click += new EventHandler(this.Bx_Click);
			this.B14.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B15
			// 
			this.B15.BackColor = Color.White;
			this.B15.FlatStyle = FlatStyle.Flat;
			this.B15.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B15.Location = new Point(699, 8);
			this.B15.Name = "B15";
			this.B15.Size = new Size(43, 35);
			this.B15.TabIndex = 15;
			this.B15.Text = "15";
			this.B15.UseVisualStyleBackColor = false;
			this.B15.Click += new EventHandler(this.Bx_Click);
			this.B15.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B16
			// 
			this.B16.BackColor = Color.White;
			this.B16.FlatStyle = FlatStyle.Flat;
			this.B16.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B16.Location = new Point(748, 8);
			this.B16.Name = "B16";
			this.B16.Size = new Size(43, 35);
			this.B16.TabIndex = 16;
			this.B16.Text = "16";
			this.B16.UseVisualStyleBackColor = false;
			this.B16.Click += new EventHandler(this.Bx_Click);
			this.B16.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B17
			// 
			this.B17.BackColor = Color.White;
			this.B17.FlatStyle = FlatStyle.Flat;
			this.B17.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B17.Location = new Point(797, 8);
			this.B17.Name = "B17";
			this.B17.Size = new Size(43, 35);
			this.B17.TabIndex = 17;
			this.B17.Text = "17";
			this.B17.UseVisualStyleBackColor = false;
			this.B17.Click += new EventHandler(this.Bx_Click);
			this.B17.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B18
			// 
			this.B18.BackColor = Color.White;
			this.B18.FlatStyle = FlatStyle.Flat;
			this.B18.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B18.Location = new Point(846, 8);
			this.B18.Name = "B18";
			this.B18.Size = new Size(43, 35);
			this.B18.TabIndex = 18;
			this.B18.Text = "18";
			this.B18.UseVisualStyleBackColor = false;
			this.B18.Click += new EventHandler(this.Bx_Click);
			this.B18.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B19
			// 
			this.B19.BackColor = Color.White;
			this.B19.FlatStyle = FlatStyle.Flat;
			this.B19.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B19.Location = new Point(895, 8);
			this.B19.Name = "B19";
			this.B19.Size = new Size(43, 35);
			this.B19.TabIndex = 19;
			this.B19.Text = "19";
			this.B19.UseVisualStyleBackColor = false;
			this.B19.Click += new EventHandler(this.Bx_Click);
			this.B19.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B20
			// 
			this.B20.BackColor = Color.White;
			this.B20.FlatStyle = FlatStyle.Flat;
			this.B20.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B20.Location = new Point(944, 8);
			this.B20.Name = "B20";
			this.B20.Size = new Size(43, 35);
			this.B20.TabIndex = 20;
			this.B20.Text = "20";
			this.B20.UseVisualStyleBackColor = false;
			this.B20.Click += new EventHandler(this.Bx_Click);
			this.B20.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B21
			// 
			this.B21.BackColor = Color.White;
			this.B21.FlatStyle = FlatStyle.Flat;
			this.B21.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B21.Location = new Point(13, 49);
			this.B21.Name = "B21";
			this.B21.Size = new Size(43, 35);
			this.B21.TabIndex = 21;
			this.B21.Text = "21";
			this.B21.UseVisualStyleBackColor = false;
			this.B21.Click += new EventHandler(this.Bx_Click);
			this.B21.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B22
			// 
			this.B22.BackColor = Color.White;
			this.B22.FlatStyle = FlatStyle.Flat;
			this.B22.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B22.Location = new Point(62, 49);
			this.B22.Name = "B22";
			this.B22.Size = new Size(43, 35);
			this.B22.TabIndex = 22;
			this.B22.Text = "22";
			this.B22.UseVisualStyleBackColor = false;
			this.B22.Click += new EventHandler(this.Bx_Click);
			this.B22.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B23
			// 
			this.B23.BackColor = Color.White;
			this.B23.FlatStyle = FlatStyle.Flat;
			this.B23.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B23.Location = new Point(111, 49);
			this.B23.Name = "B23";
			this.B23.Size = new Size(43, 35);
			this.B23.TabIndex = 23;
			this.B23.Text = "23";
			this.B23.UseVisualStyleBackColor = false;
			this.B23.Click += new EventHandler(this.Bx_Click);
			this.B23.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B24
			// 
			this.B24.BackColor = Color.White;
			this.B24.FlatStyle = FlatStyle.Flat;
			this.B24.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B24.Location = new Point(160, 49);
			this.B24.Name = "B24";
			this.B24.Size = new Size(43, 35);
			this.B24.TabIndex = 24;
			this.B24.Text = "24";
			this.B24.UseVisualStyleBackColor = false;
			this.B24.Click += new EventHandler(this.Bx_Click);
			this.B24.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B25
			// 
			this.B25.BackColor = Color.White;
			this.B25.FlatStyle = FlatStyle.Flat;
			this.B25.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B25.Location = new Point(209, 49);
			this.B25.Name = "B25";
			this.B25.Size = new Size(43, 35);
			this.B25.TabIndex = 25;
			this.B25.Text = "25";
			this.B25.UseVisualStyleBackColor = false;
			this.B25.Click += new EventHandler(this.Bx_Click);
			this.B25.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B26
			// 
			this.B26.BackColor = Color.White;
			this.B26.FlatStyle = FlatStyle.Flat;
			this.B26.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B26.Location = new Point(258, 49);
			this.B26.Name = "B26";
			this.B26.Size = new Size(43, 35);
			this.B26.TabIndex = 26;
			this.B26.Text = "26";
			this.B26.UseVisualStyleBackColor = false;
			this.B26.Click += new EventHandler(this.Bx_Click);
			this.B26.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B27
			// 
			this.B27.BackColor = Color.White;
			this.B27.FlatStyle = FlatStyle.Flat;
			this.B27.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B27.Location = new Point(307, 49);
			this.B27.Name = "B27";
			this.B27.Size = new Size(43, 35);
			this.B27.TabIndex = 27;
			this.B27.Text = "27";
			this.B27.UseVisualStyleBackColor = false;
			this.B27.Click += new EventHandler(this.Bx_Click);
			this.B27.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B28
			// 
			this.B28.BackColor = Color.White;
			this.B28.FlatStyle = FlatStyle.Flat;
			this.B28.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B28.Location = new Point(356, 49);
			this.B28.Name = "B28";
			this.B28.Size = new Size(43, 35);
			this.B28.TabIndex = 28;
			this.B28.Text = "28";
			this.B28.UseVisualStyleBackColor = false;
			this.B28.Click += new EventHandler(this.Bx_Click);
			this.B28.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B29
			// 
			this.B29.BackColor = Color.White;
			this.B29.FlatStyle = FlatStyle.Flat;
			this.B29.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B29.Location = new Point(405, 49);
			this.B29.Name = "B29";
			this.B29.Size = new Size(43, 35);
			this.B29.TabIndex = 29;
			this.B29.Text = "29";
			this.B29.UseVisualStyleBackColor = false;
			this.B29.Click += new EventHandler(this.Bx_Click);
			this.B29.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B30
			// 
			this.B30.BackColor = Color.White;
			this.B30.FlatStyle = FlatStyle.Flat;
			this.B30.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B30.Location = new Point(454, 49);
			this.B30.Name = "B30";
			this.B30.Size = new Size(43, 35);
			this.B30.TabIndex = 30;
			this.B30.Text = "30";
			this.B30.UseVisualStyleBackColor = false;
			this.B30.Click += new EventHandler(this.Bx_Click);
			this.B30.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B31
			// 
			this.B31.BackColor = Color.White;
			this.B31.FlatStyle = FlatStyle.Flat;
			this.B31.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B31.Location = new Point(503, 49);
			this.B31.Name = "B31";
			this.B31.Size = new Size(43, 35);
			this.B31.TabIndex = 31;
			this.B31.Text = "31";
			this.B31.UseVisualStyleBackColor = false;
			this.B31.Click += new EventHandler(this.Bx_Click);
			this.B31.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B32
			// 
			this.B32.BackColor = Color.White;
			this.B32.FlatStyle = FlatStyle.Flat;
			this.B32.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B32.Location = new Point(552, 49);
			this.B32.Name = "B32";
			this.B32.Size = new Size(43, 35);
			this.B32.TabIndex = 32;
			this.B32.Text = "32";
			this.B32.UseVisualStyleBackColor = false;
			this.B32.Click += new EventHandler(this.Bx_Click);
			this.B32.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B33
			// 
			this.B33.BackColor = Color.White;
			this.B33.FlatStyle = FlatStyle.Flat;
			this.B33.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B33.Location = new Point(601, 49);
			this.B33.Name = "B33";
			this.B33.Size = new Size(43, 35);
			this.B33.TabIndex = 33;
			this.B33.Text = "33";
			this.B33.UseVisualStyleBackColor = false;
			this.B33.Click += new EventHandler(this.Bx_Click);
			this.B33.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B34
			// 
			this.B34.BackColor = Color.White;
			this.B34.FlatStyle = FlatStyle.Flat;
			this.B34.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B34.Location = new Point(650, 49);
			this.B34.Name = "B34";
			this.B34.Size = new Size(43, 35);
			this.B34.TabIndex = 34;
			this.B34.Text = "34";
			this.B34.UseVisualStyleBackColor = false;
			this.B34.Click += new EventHandler(this.Bx_Click);
			this.B34.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B35
			// 
			this.B35.BackColor = Color.White;
			this.B35.FlatStyle = FlatStyle.Flat;
			this.B35.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B35.Location = new Point(699, 49);
			this.B35.Name = "B35";
			this.B35.Size = new Size(43, 35);
			this.B35.TabIndex = 35;
			this.B35.Text = "35";
			this.B35.UseVisualStyleBackColor = false;
			this.B35.Click += new EventHandler(this.Bx_Click);
			this.B35.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B36
			// 
			this.B36.BackColor = Color.White;
			this.B36.FlatStyle = FlatStyle.Flat;
			this.B36.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B36.Location = new Point(748, 49);
			this.B36.Name = "B36";
			this.B36.Size = new Size(43, 35);
			this.B36.TabIndex = 36;
			this.B36.Text = "36";
			this.B36.UseVisualStyleBackColor = false;
			this.B36.Click += new EventHandler(this.Bx_Click);
			this.B36.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B37
			// 
			this.B37.BackColor = Color.White;
			this.B37.FlatStyle = FlatStyle.Flat;
			this.B37.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B37.Location = new Point(797, 49);
			this.B37.Name = "B37";
			this.B37.Size = new Size(43, 35);
			this.B37.TabIndex = 37;
			this.B37.Text = "37";
			this.B37.UseVisualStyleBackColor = false;
			this.B37.Click += new EventHandler(this.Bx_Click);
			this.B37.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B38
			// 
			this.B38.BackColor = Color.White;
			this.B38.FlatStyle = FlatStyle.Flat;
			this.B38.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B38.Location = new Point(846, 49);
			this.B38.Name = "B38";
			this.B38.Size = new Size(43, 35);
			this.B38.TabIndex = 38;
			this.B38.Text = "38";
			this.B38.UseVisualStyleBackColor = false;
			this.B38.Click += new EventHandler(this.Bx_Click);
			this.B38.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B39
			// 
			this.B39.BackColor = Color.White;
			this.B39.FlatStyle = FlatStyle.Flat;
			this.B39.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B39.Location = new Point(895, 49);
			this.B39.Name = "B39";
			this.B39.Size = new Size(43, 35);
			this.B39.TabIndex = 39;
			this.B39.Text = "39";
			this.B39.UseVisualStyleBackColor = false;
			this.B39.Click += new EventHandler(this.Bx_Click);
			this.B39.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// B40
			// 
			this.B40.BackColor = Color.White;
			this.B40.FlatStyle = FlatStyle.Flat;
			this.B40.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.B40.Location = new Point(944, 49);
			this.B40.Name = "B40";
			this.B40.Size = new Size(43, 35);
			this.B40.TabIndex = 40;
			this.B40.Text = "40";
			this.B40.UseVisualStyleBackColor = false;
			this.B40.Click += new EventHandler(this.Bx_Click);
			this.B40.Paint += new PaintEventHandler(this.Bx_Paint);
			// 
			// TestQuestionForm
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.FromArgb(211, 246, 218);
			this.BackgroundImageLayout = ImageLayout.Center;
			this.ClientSize = new Size(1008, 733);
			this.Controls.Add(this.ExplainTextFrame);
			this.Controls.Add(this.NumFeedbackHeader);
			this.Controls.Add(this.VideoPlayEvalBtn);
			this.Controls.Add(this.SwitchLanguageBtn);
			this.Controls.Add(this.NumAnswerLayout);
			this.Controls.Add(this.FeedbackHeader);
			this.Controls.Add(this.QuestionTextAddendum);
			this.Controls.Add(this.PrefixText);
			this.Controls.Add(this.Option1Panel);
			this.Controls.Add(this.Option2Panel);
			this.Controls.Add(this.Option3Panel);
			this.Controls.Add(this.NumInputPanel);
			this.Controls.Add(this.VideoControlPanel);
			this.Controls.Add(this.ImageBox);
			this.Controls.Add(this.QuestionText);
			this.Controls.Add(this.NavigationPanel);
			this.Controls.Add(this.ButtonBar);
			this.Controls.Add(this.TopBar);
			this.Controls.Add(this.VideoPlayer);
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.MinimumSize = new Size(1024, 768);
			this.Name = "TestQuestionForm";
			this.Text = "Probeprüfung";
			this.Activated += new EventHandler(this.TestQuestionForm_Activated);
			this.Deactivate += new EventHandler(this.TestQuestionForm_Deactivate);
			this.FormClosed += new FormClosedEventHandler(this.TestQuestionForm_FormClosed);
			this.Load += new EventHandler(this.TestQuestionForm_Load);
			this.Move += new EventHandler(this.TestQuestionForm_Move);
			this.Resize += new EventHandler(this.TestQuestionForm_Resize);
			this.TopBar.ResumeLayout(false);
			this.TopBar.PerformLayout();
			this.NavigationPanel.ResumeLayout(false);
			this.NavigationPanel.PerformLayout();
			this.StatusPanel.ResumeLayout(false);
			this.StatusPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.yellowWarning)).EndInit();
			this.Option3Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Option3CBPic)).EndInit();
			this.Option2Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Option2CBPic)).EndInit();
			this.Option1Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Option1CBPic)).EndInit();
			this.NumInputPanel.ResumeLayout(false);
			this.NumAnswerLayout.ResumeLayout(false);
			this.NumAnswerLayout.PerformLayout();
			this.VideoControlPanel.ResumeLayout(false);
			this.VideoControlPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.VideoPlayer)).EndInit();
			this.FeedbackHeader.ResumeLayout(false);
			this.FeedbackHeader.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ImageBox)).EndInit();
			this.ExplainTextFrame.ResumeLayout(false);
			this.NumFeedbackHeader.ResumeLayout(false);
			this.NumFeedbackHeader.PerformLayout();
			this.ButtonBar.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.ComponentModel.IContainer components;
		private Panel TopBar;
		private Label PointsLabel;
		private Label GZLabel;
		/// <summary>
		/// Holds B1 to B40; handlers map each button to a question by parsing its Text.
		/// </summary>
		private MyFlowLayoutPanel ButtonBar;
		private Button B1;
		private Button B2;
		private Button B3;
		private Button B4;
		private Button B5;
		private Button B6;
		private Button B7;
		private Button B8;
		private Button B9;
		private Button B10;
		private Button B11;
		private Button B12;
		private Button B13;
		private Button B14;
		private Button B15;
		private Button B16;
		private Button B17;
		private Button B18;
		private Button B19;
		private Button B20;
		private Button B21;
		private Button B22;
		private Button B23;
		private Button B24;
		private Button B25;
		private Button B26;
		private Button B27;
		private Button B28;
		private Button B29;
		private Button B30;
		private Button B31;
		private Button B32;
		private Button B33;
		private Button B34;
		private Button B35;
		private Button B36;
		private Button B37;
		private Button B38;
		private Button B39;
		private Button B40;
		private Button TabG;
		private Button TabZ;
		private Button AbgabeBtn;
		private Button MarkBtn;
		private Button WeiterBtn;
		private Panel NavigationPanel;
		private Label StatusLabel;
		private Label QuestionText;
		private PictureBox ImageBox;
		private Label Option1Text;
		/// <summary>
		/// Indexed 0 or 1 by updateCheckboxes before evaluation.
		/// </summary>
		private ImageList Checkboxes;
		private Label Option2Text;
		private Label Option3Text;
		private Panel Option3Panel;
		private Panel Option2Panel;
		private Panel Option1Panel;
		private PictureBox Option3CBPic;
		private PictureBox Option2CBPic;
		private PictureBox Option1CBPic;
		private Panel NumInputPanel;
		private Button NumBtn1;
		private Button NumBtnClear;
		private Button NumBtnBack;
		private Button NumBtnDecimal;
		private Button NumBtn0;
		private Button NumBtn9;
		private Button NumBtn8;
		private Button NumBtn7;
		private Button NumBtn6;
		private Button NumBtn5;
		private Button NumBtn4;
		private Button NumBtn3;
		private Button NumBtn2;
		private FlowLayoutPanel NumAnswerLayout;
		private Label NumAnswerL0;
		private Label OKInput1;
		/// <summary>
		/// MaxLength 5 caps both digits and separator in NumBtn_Click.
		/// </summary>
		private TextBox NumInput1;
		private Label NumAnswerL1;
		private Label OKInput2;
		private TextBox NumInput2;
		private Label NumAnswerL2;
		private Label PrefixText;
		private Panel VideoControlPanel;
		private Button VideoPlayBtn;
		private Button ShowAnswersBtn;
		private Label VideoInfoLabel2;
		private Label VideoInfoLabel1;
		private Label QuestionTextAddendum;
		private Label VideoInfoLabel3;
		private AxWMPLib.AxWindowsMediaPlayer VideoPlayer;
		/// <summary>
		/// Four images, indexed 0 to 3 by updateCheckboxes after evaluation.
		/// </summary>
		private ImageList CheckboxesEval;
		private Panel FeedbackHeader;
		private Label label3;
		private Label label2;
		private Button VideoPlayEvalBtn;
		private Button AuswertungBtn;
		private Button ExplainBtn;
		private FlowLayoutPanel ExplainTextFrame;
		private RichTextBox ExplainText;
		/// <summary>
		/// Backgrounds for the number buttons: 0 and 1 for evaluated or touched states, 2 while
		/// pressed.
		/// </summary>
		private ImageList BtnBG;
		private Button ExitBtn;
		private Button SwitchLanguageBtn;
		private Panel NumFeedbackHeader;
		private Label label1;
		private Label label4;
		private Button RefVehicleBtn;
		private PictureBox yellowWarning;
		private FlowLayoutPanel StatusPanel;
		private Label IDLbl;
	}
}
