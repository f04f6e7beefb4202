/*
 * Builds the summary screen shown after a learn unit and draws its two charts. On Load it stores
 * and syncs the finished question set once, then computes statistics for the selected class into
 * Stats. It also fills the title, trend and effort labels and, for sets of type "E", draws the
 * error-trend and progress charts into bitmaps that the two PictureBoxes display. Both drawing
 * methods depend on state that Load sets first. Each of the three buttons closes and disposes the
 * form, then moves on through the shared Theo/App state: a new unit, a second look at the same
 * set, or a return to the previous or main form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using TheoCore;
using Index = TheoCore.IndexMap;

namespace LanvaLix
{
	/// <summary>
	/// Summary screen after each learn unit.
	/// </summary>
	public partial class SummaryForm : Form
	{
		/// <summary>
		/// Filled once in Load; only row 0 is read, indexed by Index.StatCnt columns, and
		/// drawProgressChart must not run before it is set.
		/// </summary>
		private int[,] Stats; // For the current Fahrerlaubnisklasse...

		/// <summary>
		/// True while activation is Provisional or Expired; it hides NextUnit and makes Exit go to
		/// MainForm instead of App.ReturnForm.
		/// </summary>
		private bool MustReturnToMain;

		private System.Windows.Forms.Button Exit;
		private System.Windows.Forms.Label TitleLbl;
		private System.Windows.Forms.Button ReviewErrors;
		private System.Windows.Forms.Button NextUnit;
		private System.Windows.Forms.PictureBox ErrorChart;
		private System.Windows.Forms.Label TrendLbl;
		private System.Windows.Forms.Label NoTrendLbl;
		private System.Windows.Forms.Label ProgressLbl;
		private System.Windows.Forms.PictureBox ProgressChart;
		private System.Windows.Forms.Label FSKInfoLbl;
		private System.Windows.Forms.Label TotalEffortLbl;
		private System.Windows.Forms.Label ChartCaptionLbl;


		/// <summary>
		/// Constructor and Designer initialisation
		/// </summary>
		public SummaryForm() { InitializeComponent(); }


		/// <summary>
		/// Initialisation and preparation of the labels according to the learn unit statistics.
		/// </summary>
		private void SummaryForm_Load(object sender, EventArgs e)
		{
			// Refreshes the activation state so that the next line reads a current value.
			Theo.updateActivationState("");

			MustReturnToMain = (Theo.Activation == ActivationState.Provisional || Theo.Activation == ActivationState.Expired);

      // The synced flag makes this block run once per question set, so reloading the summary does
      // not store, sync or add the set to the error trend a second time.
      if (!Theo.QS.synced)    // TQS hasn't been passed already
      {
        App.storeQSAsUnit(Theo.QS.Filter(true, false, true));
        Theo.QS.synced = true;  								// that's for this very TQS session

        if (App.isINConnected(0, false))
        {
          // Server sync runs on a background task so the form is not blocked; the task is not
          // awaited and its result is not observed here.
          Task.Factory.StartNew(() => Server.synchronize(false));
				}

        // Only sets of type "E" feed the error trend that the chart draws below.
        if (App.CurrentQSType == "E")
			    Theo.ErrorTrend.add(Theo.QS);
      }

			Stats = Theo.Index.computeStats(Theo.addGrundstoff(Theo.FSKSelection));

			int cntError = 0;

			if (Theo.QS.cntTouched > 0)  // i.e. no "jump-to" or "Abbrechen" in a first session
			{
				// Subtracts the untouched count from the error count; for example Length 30,
				// cntTouched 27 and cntError 8 give 8 - 3 = 5.
				cntError = Theo.QS.cntError - (Theo.QS.Length - Theo.QS.cntTouched);	// consider jump-over questions as errors
				// The "(!)" marker is added only for an error-free unit.
				string excl = (cntError == 0) ? "(!)  " : "";
				TitleLbl.Text = string.Format("{0} Fehler {1}in {2} Fragen", cntError, excl, Theo.QS.cntTouched);
			}
			else
			{
				TitleLbl.Text = "keine Fragen beantwortet";
			}

			if (App.CurrentQSType == "E")
			{
				NoTrendLbl.Visible = false;
				ErrorChart.Visible = ProgressChart.Visible = true;

				// Both charts read state that is set above: the trend updated in the sync block,
				// and Stats.
				drawErrorTrendChart();
				drawProgressChart();

				TrendLbl.Visible = true;

				// If there were enough questions answered already, error trend analysis will be computed:
				//-----------------------------------------------------------------------------------------

				if (Theo.ErrorTrend.Last() >= 0)  // check if errorTrendLastPoint was computed and has some value
				{
					string arrow = "";

					// The sign of Interpretation chooses the arrow here, and the same sign mapping
					// chooses the line color and smiley in drawErrorTrendChart.
					if (Theo.ErrorTrend.Interpretation < 0)
						arrow = "↘";
					else if (Theo.ErrorTrend.Interpretation > 0)
						arrow = "↗";
					else
						arrow = "→";

					TrendLbl.Text = string.Format("Fehlerpunkte aktuell {0}%,  Trend  {1}", Theo.ErrorTrend.Last(), arrow);

					ChartCaptionLbl.Text = string.Format("letzte {0} Fragen", Theo.ErrorTrend.QuestionCount);
					ChartCaptionLbl.Visible = true;
				}
				else
				{
					TrendLbl.Text = "Fehlertrend-Analyse beginnt ab den ersten 30 beantworteten Fragen ...";
					ChartCaptionLbl.Visible = false;
				}

				ProgressLbl.Text = string.Format("Gesamtlernfortschritt: {0}%", Stats[0, (int)Index.StatCnt.PctLearned]);
				FSKInfoLbl.Text = string.Format("FS-Klasse {0}: {1} Fragen", Theo.FSKSelection, Stats[0, (int)Index.StatCnt.Questions]);

				ProgressLbl.Visible = FSKInfoLbl.Visible = true;

				// Visible only when activation allows it.
				NextUnit.Visible = !MustReturnToMain;
			}
			else
			{
				// Other set types hide the chart area, and NoTrendLbl takes its place at the same
				// location and size.
				TrendLbl.Visible = ErrorChart.Visible = ProgressChart.Visible =
					ProgressLbl.Visible = FSKInfoLbl.Visible = ChartCaptionLbl.Visible = false;

				NoTrendLbl.Visible = true;

				NextUnit.Visible = false;
			}

			// Time total ...
			//---------------

			TotalEffortLbl.Text = Theo.cntTotalQuestions.ToString() + " Fragen beantwortet";

			// The total is split as seconds: 5430 gives Hr 1 and Mn 30, so the text reads "in 1
			// Std. 30 Min."; leftover seconds are dropped, and under 60 seconds no " in " part is
			// added.
			int Hr = Theo.cntTotalStudyTime / 3600;
			int Mn = (Theo.cntTotalStudyTime % 3600) / 60;

			if (Hr > 0 || Mn > 0)
				TotalEffortLbl.Text += " in ";

			if (Hr > 0) TotalEffortLbl.Text += Hr.ToString() + " Std. ";
			if (Mn > 0) TotalEffortLbl.Text += Mn.ToString() + " Min.";

			
			// Review errors only if there were some ...
			//-------------------------------------------

			ReviewErrors.Visible = cntError > 0;
		}


		/// <summary>
		/// Draws the chart of the error percentage trend over the last questions.
		/// </summary>
		private void drawErrorTrendChart()
		{
			int cx = ErrorChart.Width;
			int cy = ErrorChart.Height;

			Bitmap bmp = new Bitmap(cx, cy);

			Graphics painter = Graphics.FromImage(bmp);

			painter.SmoothingMode = SmoothingMode.AntiAlias;
			painter.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

			// Determine scales ...
			//---------------------

			// height percentage taken for a 100%-block:

			float relHeightMax = (float)Math.Min(2, Math.Max(0.9, 2-Theo.ErrorTrend.Max()*0.0125));  // if max. error percent is small, we amplify this picture
			// scY is pixels per percent point. relHeightMax = 2 - Max*0.0125, clamped to 0.9..2,
			// so with Max 40 and cy 200 it is 1.5, scY is 3, and the 40% column is 120 px plus hp.
			float scY = relHeightMax * cy / 100;

			// left margin:

			float xL = cx * 0.15f;

			// total width and width of each from 1 to n (from h/s is a space between each two)

			float cumW = cx * 0.6f;
			float s = cumW * 0.01f;
			// Width for ERR_HIST_SIZE columns with one gap less than the number of columns, so
			// together they fill cumW (60% of the width, starting at xL).
			float w = (cumW - (ErrorTrend.ERR_HIST_SIZE-1)*s) / ErrorTrend.ERR_HIST_SIZE;   // between n columns there are n-1 intermediate spaces

			float p = w * 0.1f;  // width of line-drawn border = 10 percent of whole block width
			const float minBlockHeight = 3;  // minimum height of a block, in border widths
			// hp is added to every column height so that a 0% value still shows a small block; the
			// trend line subtracts the same hp so it lines up with column tops.
			float hp = minBlockHeight * p;
			// define pens and brushes ...
			//----------------------------

			Brush bBlue      = new SolidBrush(App.RGBDarkBlueCI);
			Brush bWhite     = new SolidBrush(Color.White);
	   	Brush bOrange    = new SolidBrush(App.RGBOrangeCI);

			HatchBrush bHB   = new HatchBrush(HatchStyle.Percent20, App.RGBOrangeCI, App.RGBDarkBlueCI);  // +20% orange

			// Draw cumulative chart of error percentage ...
			//----------------------------------------------

			// remember min/max points:

			float xMx   = 0,
						yMx   = 0,
						xMn   = 0,
						yMn   = 0;

			// Columns step right from xL by w+s, and each is drawn bottom-up from cy-1.
			for (int idx=0; idx<Theo.ErrorTrend.Length; idx++)
			{
				float h = scY * Theo.ErrorTrend[idx] + hp;
				float  x = xL + idx * (w + s);

				// Determine upper corner:

				float Y  = cy-1-h;

				// Remember minimum and maximum points:

				if (Theo.ErrorTrend[idx] <= Theo.ErrorTrend.Min())
				{
					// The comparison uses <=, so when values tie the later column wins; the right
					// edge and top of that column anchor the min/max dash line.
					xMn = x + w;
					yMn = Y+1;
				}
				
				if (Theo.ErrorTrend[idx] >= Theo.ErrorTrend.Max())
				{
					xMx = x + w;
					yMx = Y+1;
				}

				// Titled rectangle with filled border & void/hatched inside ...
				//--------------------------------------------------------------

				RectangleF r  = new RectangleF(x, Y, w, h);
				// Insetting by p leaves an orange frame of width p around the inner fill.
				RectangleF ir = RectangleF.Inflate(r, -p, -p);

				painter.FillRectangle(bOrange, r);

				Brush inner = bBlue;
								
				// A zero value gets a white inner fill even when it is the last column; otherwise
				// the last column is hatched.
				if (Theo.ErrorTrend[idx] == 0)
					inner = bWhite;
				else if (idx == Theo.ErrorTrend.Length-1)
					inner = bHB;  // hatched

				painter.FillRectangle(inner, ir);

	    } // for idx ...  (each column)

			// Min/max-line and text:
			//-----------------------

			if (Theo.ErrorTrend.Length > 1)
			{
				// The pen is at least 1 px wide, even for narrow columns.
				Pen pDash = new Pen(App.RGBOrangeCI, Math.Max(p / 2, 1));  // dash lines
				pDash.DashStyle = DashStyle.Dash;

				Font f = new Font(TitleLbl.Font.FontFamily, (float)Math.Truncate(TitleLbl.Font.Size - 2), FontStyle.Bold);

				// Lines start two column widths left of the first column, in the margin where the
				// percent labels are written.
				float lx = xL - 2 * w;

				// The min line is drawn only when max and min differ by at least 10 points,
				// because close values would put both labels on top of each other; the max line is
				// always drawn.
				if (Theo.ErrorTrend.Max() - Theo.ErrorTrend.Min() >= 10)
				{
					painter.DrawLine(pDash, lx, yMn, xMn, yMn);
					painter.DrawString(string.Format("{0}%", Theo.ErrorTrend.Min()), f, bBlue, lx, yMn-1*f.GetHeight());
				}

				painter.DrawLine(pDash, lx, yMx, xMx, yMx);
				painter.DrawString(string.Format("{0}%", Theo.ErrorTrend.Max()), f, bBlue, lx, yMx-1*f.GetHeight());

			} // if >1 ...

			// line with arrow for the trend:
			//-------------------------------

			if (Theo.ErrorTrend.Length > 1)
			{
				// color depends on the trend interpretation:
				
				Color clr;
				
				if (Theo.ErrorTrend.Interpretation < 0)
					clr = Color.FromArgb(0, 200, 0);		 // lime for gently better error percentage
				else if (Theo.ErrorTrend.Interpretation > 0)
					clr = Color.FromArgb(210, 0, 0);     // red
				else
					clr = Color.FromArgb(255, 216, 0);   // yellow

				Pen pTrend = new Pen(clr, p);
				pTrend.DashStyle = DashStyle.Dot;

				// Dotted line slanted along the trend coefficients ...
				//-----------------------------------------------------

				// width ...

				int n = Theo.ErrorTrend.Length;
				
				float xTrendL = xL + w / 2;   // here the line will start
				// The line runs from the middle of the first column to half a column past the
				// right edge of the last column.
				float xTrendR = xTrendL + n * w + (n - 1) * s;  // and end
				
				// height ...

				float yTrendL = (float)Theo.ErrorTrend.Intercept;
				// The trend is evaluated as Intercept + x*Slope, in percent, at x = 0 and x = n.
				float yTrendR = (float)(Theo.ErrorTrend.Intercept + n * Theo.ErrorTrend.Slope);

				// to pixel coordinates...

				float pyTrendL = cy - 1 - yTrendL * scY - hp;

				// Uses the same mapping as the column tops (cy-1 - value*scY - hp), so the line
				// sits on the chart scale.
				float pyTrendR = cy - 1 - yTrendR * scY - hp;

				painter.DrawLine(pTrend, xTrendL, pyTrendL, xTrendR, pyTrendR);

				// Fat triangle as arrowhead:

				float slope = (pyTrendR - pyTrendL) / (xTrendR - xTrendL);  // slope of the trend line

				// For a horizontal line, 999999 stands in as the perpendicular slope, giving a
				// nearly vertical head base without dividing by zero.
				float normSlope = slope != 0 ? -1 / slope : 999999;   // normal slope: -1/m

				// (sx, sy) is a vector of length w/2 along the line, and (hx, hy) one of length
				// w/4 along the normal, so the head is w/2 long and w/2 wide.
				float sx = w / 2 / (float)Math.Sqrt(1 + slope * slope);  // x-leg of half of the width along the trend line
				float sy = sx * slope;  // y-leg along the trend line
				
				float hx = w/4 / (float)Math.Sqrt(1 + normSlope * normSlope);  // x-leg of half the width of the head
				float hy = hx * normSlope;  // y-leg of half the width of the head

				PointF p2 = new PointF(xTrendR+sx, pyTrendR+sy);  // tip of arrowhead

				// If the tip falls outside the bitmap vertically, it is moved back along the line
				// to the top or bottom edge.
				if (p2.Y < 0)
				{
					p2.X -= p2.Y / slope;  // delta y -> delta x through slope
					p2.Y = 0;
				}
				else if (p2.Y > cy-1)
				{
					p2.X -= (p2.Y-cy+1) / slope;  // delta y -> delta x through slope
					p2.Y = cy-1;
				}

				// The base corners are taken back from the possibly clamped tip, so the head keeps
				// its shape after clamping.
				PointF p1 = new PointF(p2.X-sx+hx, p2.Y-sy+hy);  // one base corner of the head
				PointF p3 = new PointF(p2.X-sx-hx, p2.Y-sy-hy);  // other side

				painter.FillPolygon(new SolidBrush(clr), new PointF[] { p2, p1, p3 });  // x,y of each polygon

				// Smiley ...
				//-----------
				
				Image smiley;
				
				if (Theo.ErrorTrend.Interpretation < 0)
					smiley = Properties.Resources.SmileyGreen;
				else if (Theo.ErrorTrend.Interpretation > 0)
					smiley = Properties.Resources.SmileyRed;
				else
					smiley = Properties.Resources.SmileyYellow;

		  	// make it 2x wider ...

		  	float sw = 2*w;
		  	// Height is scaled by the same factor as the width 2w, which keeps the image's aspect
		  	// ratio.
		  	float sh = smiley.Height*sw/smiley.Width;
		  	
		  	// The smiley starts half a column to the right of whichever reaches further, the line
		  	// end or the arrow tip.
		  	float sx1 = Math.Max(xTrendR, p2.X) + w/2;  // draw it after right corner of trend line/arrow head
		  	float sx2 = sx1 + sw/2;  // horizontal center of the smiley
		  	// The trend line is extended to the smiley's center, and the smiley is raised by half
		  	// its height there; the two checks below keep it inside the bitmap.
		  	float smileyY = pyTrendR + slope * (sx2-xTrendR) - sh/2;  // raise by half of its height
		  	
		  	if (smileyY < 0)
		  		smileyY = 0;
		  	
		  	if (smileyY + sh > cy)
		  		smileyY -= smileyY+sh-cy;
		  	
		  	painter.DrawImage(smiley, sx1, smileyY, sw, sh);
		  	

	  } // if >1 ...

			// The Graphics is released before the finished bitmap is handed to the PictureBox.
			painter.Dispose();
			ErrorChart.Image = bmp;
			ErrorChart.Visible = true;
	}


	/// <summary>
	/// Draws chart of learning progress state (number of questions that are still to learn)
	/// </summary>
	private void drawProgressChart()
	{
		// standard procedure: bars of different lengths, each with text

		SolidBrush grünBrush = new SolidBrush(Color.FromArgb(10, 128, 10));
		SolidBrush hellGrünBrush = new SolidBrush(Color.FromArgb(10, 255, 10));
		SolidBrush gelbBrush = new SolidBrush(Color.FromArgb(255, 220, 0));
		SolidBrush rotBrush = new SolidBrush(Color.FromArgb(230, 0, 0));
		SolidBrush weißBrush = new SolidBrush(Color.FromArgb(255, 255, 255));
		SolidBrush blauBrush = new SolidBrush(App.RGBDarkBlueCI);
		Font f = new Font(ProgressLbl.Font.FontFamily, ProgressLbl.Font.Size - 2.0f, FontStyle.Bold);

		// Bars start at the horizontal middle, category text goes to their left and counts to
		// their right; a class's full question count would be maxW, a quarter of the width.
		float maxW = ProgressChart.Width * 0.25f;
		float BalH = f.Height*0.8f;

		float barGap = BalH/2;
		// minBarW keeps a nonzero count visible; for example with cStat 1000 and maxW 100, a count
		// of 1 would be 0.1 px and is raised to BalH/4.
		float minBarW = BalH/4;

		Pen blauRand = new Pen(new SolidBrush(App.RGBDarkBlueCI), Math.Max(BalH/20, 1));

		Bitmap bmp = new Bitmap(ProgressChart.Width, ProgressChart.Height);

    Graphics painter = Graphics.FromImage(bmp);

			painter.SmoothingMode = SmoothingMode.AntiAlias;
			painter.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

    // draw the balks at the form to show the progress ...
  	// x,y are the left and top coordinates of the balk ...

  	float x = ProgressChart.Width/2f;
  	float y = 0;
  	float w = 0;
  	
  	// Number of all questions in this FSK category:

  	float cStat = Stats[0,(int)Index.StatCnt.Questions];
  	// The bar is 80% of the font height, so the text is shifted up by half the difference to
  	// center it on the bar.
  	float hVer = (f.Height-BalH)/2;
    
  	// Questions that are prüfungsreif:  
		w = Stats[0,(int)Index.StatCnt.Reif];
		if (w>0){
  		// Example: 250 of 1000 questions with maxW 100 give a 25 px bar.
  		w = Math.Max(w/cStat*maxW, minBarW);
      painter.FillRectangle(grünBrush, x, y, w, BalH);
			painter.DrawRectangle(blauRand, x, y, w, BalH);
			painter.DrawString(Stats[0,(int)Index.StatCnt.Reif].ToString(), f, blauBrush, x+w+BalH/2, y-hVer);
			painter.DrawString("prüfungsreif", f, blauBrush, x-painter.MeasureString("prüfungsreif", f).Width-BalH/2, y-hVer);
			// y moves down only after a bar is drawn, so empty categories leave no gap.
			y += BalH + barGap;
		}

		// Questions to repeat 1x:
		w = Stats[0,(int)Index.StatCnt.Repeat1a] + Stats[0,(int)Index.StatCnt.Repeat1b];
		// Both Repeat1 counters share a single bar, and its label shows their sum.
		if (w>0){
  		w = Math.Max(w/cStat*maxW, minBarW);
      painter.FillRectangle(hellGrünBrush, x, y, w, BalH);
			painter.DrawRectangle(blauRand, x, y, w, BalH);
			painter.DrawString((Stats[0,(int)Index.StatCnt.Repeat1a]+Stats[0,(int)Index.StatCnt.Repeat1b]).ToString(), f, blauBrush, x+w+BalH/2, y-hVer);
			painter.DrawString("noch 1x zu wiederholen", f, blauBrush, x-painter.MeasureString("noch 1x zu wiederholen", f).Width-BalH/2, y-hVer);
			y += BalH + barGap;
		}

		// Questions to repeat 2x:
		w = Stats[0,(int)Index.StatCnt.Repeat2];
		if (w>0){
	  	w = Math.Max(w/cStat*maxW, minBarW);
		  painter.FillRectangle(gelbBrush, x, y, w, BalH);
			painter.DrawRectangle(blauRand, x, y, w, BalH);
			painter.DrawString(Stats[0,(int)Index.StatCnt.Repeat2].ToString(), f, blauBrush, x+w+BalH/2, y-hVer);
			painter.DrawString("noch 2x zu wiederholen", f, blauBrush, x-painter.MeasureString("noch 2x zu wiederholen", f).Width-BalH/2, y-hVer);
			y += BalH + barGap;
		}

		// Questions answered wrong:
		w = Stats[0,(int)Index.StatCnt.New];
		if (w>0){
	  	w = Math.Max(w/cStat*maxW, minBarW);
		  painter.FillRectangle(rotBrush, x, y, w, BalH);
			painter.DrawRectangle(blauRand, x, y, w, BalH);
			painter.DrawString(Stats[0,(int)Index.StatCnt.New].ToString(), f, blauBrush, x+w+BalH/2, y-hVer);
			painter.DrawString("falsch beantwortet", f, blauBrush, x-painter.MeasureString("falsch beantwortet", f).Width-BalH/2, y-hVer);
			y += BalH + barGap;
		}

		// Questions still unanswered:
		w = Stats[0,(int)Index.StatCnt.Repeat0];
		if (w>0){
	  	w = Math.Max(w/cStat*maxW, minBarW);
		  painter.FillRectangle(weißBrush, x, y, w, BalH);
			painter.DrawRectangle(blauRand, x, y, w, BalH);
			painter.DrawString(Stats[0,(int)Index.StatCnt.Repeat0].ToString(), f, blauBrush, x+w+BalH/2, y-hVer);
			painter.DrawString("noch unbeantwortet", f, blauBrush, x-painter.MeasureString("noch unbeantwortet", f).Width-BalH/2, y-hVer);
			y += BalH + barGap;
		}
		
		ProgressChart.Image = bmp;
	}


	private void NextUnit_Click(object sender, EventArgs e)
	{
		// The form is closed and disposed first; the code after it uses only static Theo/App
		// state.
		Close();
		Dispose();

		App.checkAndShowDemoWarning('E');

		// Create next learn unit with 30 questions ...
		//---------------------------------------------

		if (Theo.GZG[Theo.FSKSelection].LastMile)
		{
			// A class flagged LastMile gets a last-mile unit; otherwise an automatic exercise unit
			// of QSetStdSize questions is built.
			Theo.QS = Theo.Index.createLastMileUnit(Theo.FSKSelection);
		}
		else
		{
			Theo.QS = Theo.Index.createExerciseUnit(LearnMode.Automatic, Theo.FSKSelection, 0, Theo.QSetStdSize);
		}

		// Marks the new set as type "E", so the next summary will update and draw the trend.
		App.CurrentQSType = "E";

		((QuestionForm)App.getActiveFormInstance(typeof(QuestionForm))).Question_Init();

		// QuestionForm is re-initialized for the new Theo.QS before it is shown.
		App.gotoForm(typeof(QuestionForm)); // View first question
	}


	private void Exit_Click(object sender, EventArgs e)
	{
		// Drops the finished set before leaving.
		Theo.QS = null;

		Close();
		Dispose();

		// Clearing ReturnForm makes the ?? fallback below open MainForm.
		if (MustReturnToMain)
            App.ReturnForm = null;   // set return code as marker for MainForm ...

		App.gotoForm(App.ReturnForm ?? typeof(MainForm));
	}


	private void ReviewErrors_Click(object sender, EventArgs e)
	{
		// Theo.QS is kept, so QuestionForm is re-initialized on the same finished set.
		Close();
		Dispose();

		((QuestionForm)App.getActiveFormInstance(typeof(QuestionForm))).Question_Init();

		App.gotoForm(typeof(QuestionForm)); // Ansehen der Fehler
	}


	#region Windows Designer stuff ...


		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
    private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose( bool disposing ) 
		{
			// Releases designer components only on an explicit dispose, and always passes the call
			// on to the base Form.
			if( disposing && components != null )
			{
				components.Dispose();
			}
		    base.Dispose(disposing);
		}


		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent() 
		{
			this.Exit = new System.Windows.Forms.Button();
			this.TitleLbl = new System.Windows.Forms.Label();
			this.ReviewErrors = new System.Windows.Forms.Button();
			this.NextUnit = new System.Windows.Forms.Button();
			this.ErrorChart = new System.Windows.Forms.PictureBox();
			this.TrendLbl = new System.Windows.Forms.Label();
			this.NoTrendLbl = new System.Windows.Forms.Label();
			this.ProgressLbl = new System.Windows.Forms.Label();
			this.ProgressChart = new System.Windows.Forms.PictureBox();
			this.FSKInfoLbl = new System.Windows.Forms.Label();
			this.TotalEffortLbl = new System.Windows.Forms.Label();
			this.ChartCaptionLbl = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.ErrorChart)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ProgressChart)).BeginInit();
      this.SuspendLayout();
			// 
			// Exit
			// 
			this.Exit.Anchor = AnchorStyles.Top;
      this.Exit.BackColor = System.Drawing.Color.Transparent;
			this.Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Exit.FlatAppearance.BorderSize = 0;
			this.Exit.FlatAppearance.CheckedBackColor = System.Drawing.Color.Maroon;
			this.Exit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lavender;
			this.Exit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Bisque;
			this.Exit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Exit.Font = new System.Drawing.Font("Arial Narrow", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Exit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(64)))), ((int)(((byte)(13)))));
			this.Exit.Location = new System.Drawing.Point(413, 338);
			this.Exit.Margin = new System.Windows.Forms.Padding(0);
			this.Exit.Name = "Exit";
			this.Exit.Size = new System.Drawing.Size(75, 62);
			this.Exit.TabIndex = 0;
			this.Exit.Text = "✖";
			this.Exit.UseVisualStyleBackColor = false;
			this.Exit.Click += new System.EventHandler(this.Exit_Click);
			// 
			// TitleLbl
			// 
			this.TitleLbl.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
      this.TitleLbl.BackColor = System.Drawing.Color.Transparent;
			this.TitleLbl.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TitleLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(47)))), ((int)(((byte)(93)))));
			this.TitleLbl.Location = new System.Drawing.Point(250, 23);
			this.TitleLbl.Name = "TitleLbl";
			this.TitleLbl.Size = new System.Drawing.Size(400, 33);
			this.TitleLbl.TabIndex = 7;
			this.TitleLbl.Text = "0 Fehler in 30 Fragen!";
			this.TitleLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ReviewErrors
			// 
			this.ReviewErrors.Anchor = AnchorStyles.Top;
      this.ReviewErrors.BackColor = System.Drawing.Color.Transparent;
			this.ReviewErrors.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ReviewErrors.FlatAppearance.BorderSize = 0;
			this.ReviewErrors.FlatAppearance.CheckedBackColor = System.Drawing.Color.Maroon;
			this.ReviewErrors.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lavender;
			this.ReviewErrors.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Bisque;
			this.ReviewErrors.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ReviewErrors.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ReviewErrors.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(64)))), ((int)(((byte)(13)))));
			this.ReviewErrors.Location = new System.Drawing.Point(163, 338);
			this.ReviewErrors.Margin = new System.Windows.Forms.Padding(0);
			this.ReviewErrors.Name = "ReviewErrors";
			this.ReviewErrors.Size = new System.Drawing.Size(171, 62);
			this.ReviewErrors.TabIndex = 8;
			this.ReviewErrors.Text = "Fehler ansehen";
			this.ReviewErrors.UseVisualStyleBackColor = false;
			this.ReviewErrors.Click += new System.EventHandler(this.ReviewErrors_Click);
			// 
			// NextUnit
			// 
			this.NextUnit.Anchor = AnchorStyles.Top;
      this.NextUnit.BackColor = System.Drawing.Color.Transparent;
			this.NextUnit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.NextUnit.FlatAppearance.BorderSize = 0;
			this.NextUnit.FlatAppearance.CheckedBackColor = System.Drawing.Color.Maroon;
			this.NextUnit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lavender;
			this.NextUnit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Bisque;
			this.NextUnit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.NextUnit.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.NextUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(64)))), ((int)(((byte)(13)))));
			this.NextUnit.Location = new System.Drawing.Point(560, 338);
			this.NextUnit.Margin = new System.Windows.Forms.Padding(0);
			this.NextUnit.Name = "NextUnit";
			this.NextUnit.Size = new System.Drawing.Size(171, 62);
			this.NextUnit.TabIndex = 9;
			this.NextUnit.Text = "Nächste Lerneinheit";
			this.NextUnit.UseVisualStyleBackColor = false;
			this.NextUnit.Click += new System.EventHandler(this.NextUnit_Click);
			// 
			// ErrorChart
			// 
			this.ErrorChart.Anchor = AnchorStyles.Top;
      this.ErrorChart.BackColor = System.Drawing.Color.Transparent;
			this.ErrorChart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ErrorChart.InitialImage = null;
			this.ErrorChart.Location = new System.Drawing.Point(250, 110);
			this.ErrorChart.Margin = new System.Windows.Forms.Padding(0);
			this.ErrorChart.Name = "ErrorChart";
			this.ErrorChart.Size = new System.Drawing.Size(400, 200);
			this.ErrorChart.TabIndex = 10;
			this.ErrorChart.TabStop = false;
			// 
			// TrendLbl
			// 
			this.TrendLbl.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
      this.TrendLbl.BackColor = System.Drawing.Color.Transparent;
			this.TrendLbl.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TrendLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(47)))), ((int)(((byte)(93)))));
			this.TrendLbl.Location = new System.Drawing.Point(20, 62);
			this.TrendLbl.Name = "TrendLbl";
			this.TrendLbl.Size = new System.Drawing.Size(860, 23);
			this.TrendLbl.TabIndex = 11;
			this.TrendLbl.Text = "X% der Fehlerpunkte, Trend";
			this.TrendLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// NoTrendLbl
			// 
			this.NoTrendLbl.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
      this.NoTrendLbl.BackColor = System.Drawing.Color.Transparent;
			this.NoTrendLbl.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.NoTrendLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(63)))), ((int)(((byte)(12)))));
			this.NoTrendLbl.Location = new System.Drawing.Point(250, 110);
			this.NoTrendLbl.Name = "NoTrendLbl";
			this.NoTrendLbl.Size = new System.Drawing.Size(400, 200);
			this.NoTrendLbl.TabIndex = 13;
			this.NoTrendLbl.Text = "Fehlertrend-Analyse ist\r\nnur verfügbar beim\r\nLernen über\r\n\r\n\"Alle Fragen\"";
			this.NoTrendLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ProgressLbl
			// 
			this.ProgressLbl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		  this.ProgressLbl.BackColor = System.Drawing.Color.Transparent;
			this.ProgressLbl.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ProgressLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(47)))), ((int)(((byte)(93)))));
			this.ProgressLbl.Location = new System.Drawing.Point(250, 472);
			this.ProgressLbl.Name = "ProgressLbl";
			this.ProgressLbl.Size = new System.Drawing.Size(400, 23);
			this.ProgressLbl.TabIndex = 14;
			this.ProgressLbl.Text = "Gesamtlernfortschritt: 99%\r\nKl. B - 1080 Fragen zu lernen";
			this.ProgressLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ProgressChart
			// 
			this.ProgressChart.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		  this.ProgressChart.BackColor = Color.Transparent;
			this.ProgressChart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ProgressChart.InitialImage = null;
			this.ProgressChart.Location = new System.Drawing.Point(250, 509);
			this.ProgressChart.Margin = new System.Windows.Forms.Padding(0);
			this.ProgressChart.Name = "ProgressChart";
			this.ProgressChart.Size = new System.Drawing.Size(400, 150);
			this.ProgressChart.TabIndex = 15;
			this.ProgressChart.TabStop = false;
			// 
			// FSKInfoLbl
			// 
			this.FSKInfoLbl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		  this.FSKInfoLbl.BackColor = System.Drawing.Color.Transparent;
			this.FSKInfoLbl.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FSKInfoLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(47)))), ((int)(((byte)(93)))));
			this.FSKInfoLbl.Location = new System.Drawing.Point(250, 449);
			this.FSKInfoLbl.Name = "FSKInfoLbl";
			this.FSKInfoLbl.Size = new System.Drawing.Size(400, 23);
			this.FSKInfoLbl.TabIndex = 16;
			this.FSKInfoLbl.Text = "Kl. B - 1080 Fragen";
			this.FSKInfoLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// TotalEffortLbl
			// 
			this.TotalEffortLbl.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.TotalEffortLbl.BackColor = System.Drawing.Color.Transparent;
            this.TotalEffortLbl.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TotalEffortLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(47)))), ((int)(((byte)(93)))));
            this.TotalEffortLbl.Location = new System.Drawing.Point(100, 670);
            this.TotalEffortLbl.Name = "TotalEffortLbl";
            this.TotalEffortLbl.Size = new System.Drawing.Size(700, 23);
            this.TotalEffortLbl.TabIndex = 17;
            this.TotalEffortLbl.Text = "Bisher 1234 Fragen beantwortet in 12:34 Std.";
            this.TotalEffortLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ChartCaptionLbl
            // 
            this.ChartCaptionLbl.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.ChartCaptionLbl.BackColor = System.Drawing.Color.Transparent;
            this.ChartCaptionLbl.Font = new Font("Calibri", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.ChartCaptionLbl.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(47)))), ((int)(((byte)(93)))));
            this.ChartCaptionLbl.Location = new Point(250, 310);
            this.ChartCaptionLbl.Name = "ChartCaptionLbl";
            this.ChartCaptionLbl.Size = new Size(400, 23);
            this.ChartCaptionLbl.TabIndex = 18;
            this.ChartCaptionLbl.Text = "letzte 300 Fragen";
            this.ChartCaptionLbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // SummaryForm
            // 

            this.AcceptButton = this.NextUnit;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
			this.BackgroundImageLayout = ImageLayout.Stretch;
            this.CancelButton = this.Exit;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(900, 700);
            this.ControlBox = false;
            this.Controls.Add(this.ChartCaptionLbl);
			this.Controls.Add(this.TotalEffortLbl);
			this.Controls.Add(this.FSKInfoLbl);
			this.Controls.Add(this.ProgressChart);
			this.Controls.Add(this.ProgressLbl);
			this.Controls.Add(this.TrendLbl);
			this.Controls.Add(this.NextUnit);
			this.Controls.Add(this.ReviewErrors);
			this.Controls.Add(this.TitleLbl);
			this.Controls.Add(this.Exit);
			this.Controls.Add(this.ErrorChart);
			this.Controls.Add(this.NoTrendLbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(900, 700);
            this.Name = "SummaryForm";
            this.Opacity = 0.9;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Ende der Lerneinheit";
            this.Load += new System.EventHandler(this.SummaryForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ErrorChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProgressChart)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion


	} // class SummaryForm ...

} // namespace LanvaLix
