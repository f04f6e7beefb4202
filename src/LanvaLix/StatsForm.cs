/*
 * Shows learning progress for eight topic areas as stacked bar charts, built from a statistics
 * matrix computed for the current FSKSelection. The constructor maps the designer controls into
 * 1-based arrays, computes Stats, then calls updateCharts, which draws every bar through
 * createBarChart; a change in FskButton repeats the same recompute. Hovering a panel paints a
 * highlight border and records it in ActivePanel. Clicking a panel opens one StatsDetails window
 * near the cursor, and closeOpenDetails disposes that window before any new one opens, on leaving
 * a panel and on going back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TheoCore;

using static TheoCore.Theo;

namespace LanvaLix
{ 
public class StatsForm : ValbetiaBaseForm
   {int[,]           Stats;
    Panel[]          Pan;
    Label[]          Lbl;
    Label[]          Tot;
    PictureBox[]     Bar;
    /// <summary>
    /// Holds at most one open details window; null when none is shown.
    /// </summary>
    StatsDetails     StatsDetails;
    /// <summary>
    /// Panel that last received MouseEnter, so its painted border can be erased when the pointer
    /// moves on.
    /// </summary>
    Panel            ActivePanel;
    
    public StatsForm()
      {
        InitializeComponent();

        // initial settings
        StatsBtn.Checked = true;  

        // Fill array references
        Pan = new Panel[]{null,T1Panel,T2Panel,T3Panel,T4Panel,T5Panel,T6Panel,T7Panel,T8Panel};
        Lbl = new  Label[]{null, T1Label,T2Label,T3Label,T4Label,T5Label,T6Label,T7Label,T8Label};
        Bar = new PictureBox[]{null,Bar1,Bar2,Bar3,Bar4,Bar5,Bar6,Bar7,Bar8};
        Tot = new Label[]{null,Tot1,Tot2,Tot3,Tot4,Tot5,Tot6,Tot7,Tot8};

        // Number the topic labels
        for (int i=1; i<=App.TopicName.Length; i++) 
            Lbl[i].Text = $"{i}. {App.TopicName[i-1]}";

        // compute statistics
        Stats = Index.computeStats(addGrundstoff(TheoCore.Theo.FSKSelection));

        // and creat the charts accordingly   
        updateCharts();

        // total questions
        TotalCount.Text = Stats[0,0] + " Fragen";

        // fsk selection buttons
        FskButton.Visible = FskButton.Enabled = FSK.Length > 1;
        // With only one class the selector stays hidden, so the class is named in the total label,
        // which moves left to line up with the first panel.
        if (!FskButton.Enabled) { TotalCount.Text =  "Klasse " +TheoCore.Theo.FSKSelection + ":  " + TotalCount.Text;
                                  TotalCount.Left = TableLayout.Left + T1Panel.Left; }
      }

    private void FskButton_SelectionChanged(object sender, EventArgs e)
       {// compute statistics
        // Repeats the constructor's recompute; the class prefix is not added here because this
        // button is only enabled when there are several classes.
        Stats = Index.computeStats(addGrundstoff(TheoCore.Theo.FSKSelection));

        // and creat the charts accordingly   
        updateCharts();

        // total questions
        TotalCount.Text = Stats[0,0] + " Fragen";  
       }

    protected override void BackBtn_Click(object sender, EventArgs e)
      {
        // Closed first so a details window does not outlive the navigation.
        closeOpenDetails();
        App.gotoForm(typeof(MainForm));
      }


    void ModeBtn_CheckedOn(object sender, EventArgs e)
      {WhiteButton modeBtn = (WhiteButton)sender;

       // StatsBtn also raises CheckedOn but matches neither test, so checking it stays on this
       // form.
       if (modeBtn == TestsBtn  && modeBtn.Checked)  App.gotoForm(typeof(TestsForm));
       if (modeBtn == FitnessBtn && modeBtn.Checked) App.gotoForm(typeof(FitnessForm));
      }

// Create charts and info boxes

    void updateCharts()
      {
        // The old image is disposed before replacement because every recompute creates a new
        // bitmap.
        for (int i=1; i<=8; i++)
          {Bar[i].Image?.Dispose();
           Bar[i].Image = createBarChart(Bar[i].Size,i);
           // createBarChart returns null for a topic without questions, which hides its bar.
           Bar[i].Visible =  Bar[i].Image != null;
           int qc = Stats[i,0];                       // total question count
           Tot[i].Text = $"{qc} Fragen";              // ... and label with question count
          } 
        }

    /// <summary>
    /// Fills segments left to right, each as wide as its share of qc, rounded: with an inner width
    /// of 136, qc 120 and ready 30, dw = (4080 + 60) / 120 = 34.
    /// </summary>
    Bitmap createBarChart(Size size, int i)   
       {var bm = new Bitmap(size.Width,size.Height);
        var gr = Graphics.FromImage(bm);
        
        int ready= Stats[i,(int)IndexMap.StatCnt.Reif];
        int repeat1= Stats[i,(int)IndexMap.StatCnt.Repeat1a]+Stats[i,(int)IndexMap.StatCnt.Repeat1b];
        int repeat2= Stats[i,(int)IndexMap.StatCnt.Repeat2];
        int wrong= Stats[i,(int)IndexMap.StatCnt.New];
        int qc= Stats[i,(int)IndexMap.StatCnt.Questions];   // total question count
        int pct= Stats[i,(int)IndexMap.StatCnt.PctLearned]; // learning progress in %
       
        if (qc == 0) return null;                 // no questions
        
        const int pw= 2;
        var rect = new Rectangle(0,0,size.Width,size.Height);
        var pen = new Pen(Color.Gray,pw);  
        gr.DrawRectangle(pen,rect);
        // Shrinks the fill area by the pen width on each side so segments do not cover the border.
        rect.Inflate(-pw,-pw);    
      

        // Bar segments = rects def. through rect.Width

        int w = rect.Width;
        // Right inner edge; the last segment is clamped so accumulated rounding cannot push it
        // past this.
        int x0 = rect.X+w;
        int dw;

        if (ready>0)            
          {dw=(w*ready + qc/2)/qc;
           rect.Width=dw;
           gr.FillRectangle(new SolidBrush(Color.FromArgb(10,128,10)),rect);
           rect.X+=dw;
           }

        if (repeat1>0)            
          {dw=(w*repeat1 + qc/2)/qc;
           rect.Width=dw;
           gr.FillRectangle(new SolidBrush(Color.FromArgb(10,255,10)),rect);
           rect.X+=dw;
           }

        if (repeat2>0)           
          {dw=(w*repeat2 + qc/2)/qc;
           rect.Width=dw;
           gr.FillRectangle(new SolidBrush(Color.FromArgb(255,220,000)),rect);
           rect.X+=dw;
           }

        if (wrong>0)           
          {dw=Math.Max((w*wrong + qc/2)/qc,pw);
           if (rect.X+dw > x0)
              rect.X = x0-dw;
           rect.Width=dw;
           gr.FillRectangle(new SolidBrush(Color.FromArgb(230,0,0)),rect);
           }

        // printed label for test ready
        if (pct >= 100)
          {string txt = "prüfungsreif !";
           Font testfont = new Font("Arial",9);
           Size siz = App.measureText(txt,testfont); 
           // Centres the text in the full bitmap, drawn only once progress reaches 100.
           gr.DrawString(txt,testfont,new SolidBrush(Color.White),(size.Width-siz.Width)/2,(size.Height-siz.Height)/2);
          } 
        return bm;                    
       }
       

// Infos

    void TxPanel_MouseEnter(object sender, EventArgs e)
       {Panel p = (Panel)sender;
        // Takes the digit after the first character of the Name, e.g. "T4Panel" gives '4' - '0' =
        // 4.
        int n = p.Name[1]-'0';                              // index of panel on [1]!

        var col = (Bar[n].Image != null) ? Color.Orange 
                                         : Color.LightBlue;  
        // Painted directly and not kept, so a later Invalidate erases the border; orange marks
        // topics with a chart.
        using (var gr = p.CreateGraphics()) using (var pen = new Pen(col,4)) gr.DrawRectangle(pen,p.ClientRectangle);
        
        // new panel active) 
        if (ActivePanel != null && p != ActivePanel)
           {ActivePanel.Invalidate();
                closeOpenDetails();
           }
 
        ActivePanel = p;
       }

   void TxPanel_MouseLeave(object sender, EventArgs e)
       {Panel p = (Panel)sender;
        // MouseLeave also fires when the pointer moves onto a child control; this check treats
        // only a real exit as leaving.
        if (!p.ClientRectangle.Contains(p.PointToClient(Cursor.Position)))  // control left
           { p.Invalidate();
                closeOpenDetails();
           }
 
        if (ActivePanel != null)
           if (!ActivePanel.ClientRectangle.Contains(p.PointToClient(Cursor.Position)))
             {ActivePanel.Invalidate();
              closeOpenDetails();
              // Cleared so the next MouseEnter does not invalidate an already repainted panel.
              ActivePanel = null; 
             } 
       }

   void TxPanel_Click(object sender, EventArgs e)
      {closeOpenDetails();

       // Clicks on the bar, labels or picture are handled as clicks on their parent panel.
       Panel p = (sender is Panel) ? (Panel)sender :  
                                     (Panel)((Control)sender).Parent;

       // i selects the statistics row and label; j, from the name, selects the bar, so both rely
       // on the array order matching the names.
       for (int i = 1; i<Pan.Length; i++)
          if (p.Equals(Pan[i]))
             { int j = p.Name[1]-'0';    // index of panel on [1]!
               if (Bar[j].Image != null)
                 {StatsDetails = new StatsDetails(Stats,i,Lbl[i].Text,TheoCore.Theo.FSKSelection);
                  StatsDetails.StartPosition = FormStartPosition.Manual;
                  Point loc = Cursor.Position;
                  // Moves the window to the left of or above the cursor when it would run past the
                  // form's right or bottom edge.
                  if (loc.X + StatsDetails.Width > this.Left+this.Width)
                    loc.X -= StatsDetails.Width;
                  if (loc.Y + StatsDetails.Height > this.Top+this.Height)
                    loc.Y -= StatsDetails.Height; 
                  StatsDetails.Location = loc;
                  StatsDetails.Show();
                 }
             }
     }       
               
    /// <summary>
    /// Safe to call repeatedly; it does nothing once the field is null.
    /// </summary>
    void closeOpenDetails()
      {if (StatsDetails != null)
          { StatsDetails.Close();
            StatsDetails.Dispose();
            StatsDetails = null;
          }    
      }
    
      
    /// <summary>
    /// Disposes designer components before the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
        {if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
     
    private IContainer components;

    Label TotalCount;
    Button HelpBtn;
    WhiteButton StatsBtn;
    WhiteButton TestsBtn;       // button linking tests
    WhiteButton FitnessBtn;     // button linking fitness  tests
    Panel T4Panel;
    PictureBox T4Pic;
    Label T4Label;
    Panel T1Panel;
    Label T1Label;
    PictureBox T1Pic;
    Panel T2Panel;
    Label T2Label;
    PictureBox T2Pic;
    Panel T3Panel;
    Label T3Label;
    PictureBox T3Pic;
    TableLayoutPanel TableLayout;
    Panel T8Panel;
    Label T8Label;
    PictureBox pictureBox7;
    Panel T7Panel;
    Label T7Label;
    PictureBox T7Pic;
    Panel T6Panel;
    Label T6Label;
    PictureBox T6Pic;
    Panel T5Panel;
    Label T5Label;
    PictureBox T5Pic;

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatsForm));
        TotalCount = new System.Windows.Forms.Label();
        HelpBtn = new System.Windows.Forms.Button();
        StatsBtn = new WhiteButton();
        TestsBtn = new WhiteButton();
        FitnessBtn = new WhiteButton();
        T4Panel = new System.Windows.Forms.Panel();
        Bar4 = new System.Windows.Forms.PictureBox();
        Tot4 = new System.Windows.Forms.Label();
        T4Label = new System.Windows.Forms.Label();
        T4Pic = new System.Windows.Forms.PictureBox();
        T1Panel = new System.Windows.Forms.Panel();
        Bar1 = new System.Windows.Forms.PictureBox();
        Tot1 = new System.Windows.Forms.Label();
        T1Label = new System.Windows.Forms.Label();
        T1Pic = new System.Windows.Forms.PictureBox();
        T2Panel = new System.Windows.Forms.Panel();
        Bar2 = new System.Windows.Forms.PictureBox();
        Tot2 = new System.Windows.Forms.Label();
        T2Label = new System.Windows.Forms.Label();
        T2Pic = new System.Windows.Forms.PictureBox();
        T3Panel = new System.Windows.Forms.Panel();
        Bar3 = new System.Windows.Forms.PictureBox();
        Tot3 = new System.Windows.Forms.Label();
        T3Label = new System.Windows.Forms.Label();
        T3Pic = new System.Windows.Forms.PictureBox();
        TableLayout = new System.Windows.Forms.TableLayoutPanel();
        T8Panel = new System.Windows.Forms.Panel();
        Bar8 = new System.Windows.Forms.PictureBox();
        Tot8 = new System.Windows.Forms.Label();
        T8Label = new System.Windows.Forms.Label();
        pictureBox7 = new System.Windows.Forms.PictureBox();
        T7Panel = new System.Windows.Forms.Panel();
        Bar7 = new System.Windows.Forms.PictureBox();
        Tot7 = new System.Windows.Forms.Label();
        T7Label = new System.Windows.Forms.Label();
        T7Pic = new System.Windows.Forms.PictureBox();
        T6Panel = new System.Windows.Forms.Panel();
        Bar6 = new System.Windows.Forms.PictureBox();
        Tot6 = new System.Windows.Forms.Label();
        T6Label = new System.Windows.Forms.Label();
        T6Pic = new System.Windows.Forms.PictureBox();
        T5Panel = new System.Windows.Forms.Panel();
        Bar5 = new System.Windows.Forms.PictureBox();
        Tot5 = new System.Windows.Forms.Label();
        T5Label = new System.Windows.Forms.Label();
        T5Pic = new System.Windows.Forms.PictureBox();
        FskButton = new FSKButton();
        T4Panel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)Bar4).BeginInit();
        ((System.ComponentModel.ISupportInitialize)T4Pic).BeginInit();
        T1Panel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)Bar1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)T1Pic).BeginInit();
        T2Panel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)Bar2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)T2Pic).BeginInit();
        T3Panel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)Bar3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)T3Pic).BeginInit();
        TableLayout.SuspendLayout();
        T8Panel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)Bar8).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pictureBox7).BeginInit();
        T7Panel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)Bar7).BeginInit();
        ((System.ComponentModel.ISupportInitialize)T7Pic).BeginInit();
        T6Panel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)Bar6).BeginInit();
        ((System.ComponentModel.ISupportInitialize)T6Pic).BeginInit();
        T5Panel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)Bar5).BeginInit();
        ((System.ComponentModel.ISupportInitialize)T5Pic).BeginInit();
        this.SuspendLayout();
        // 
        // BackBtn
        // 
        BackBtn.FlatAppearance.BorderSize = 0;
        BackBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Chocolate;
        BackBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Chocolate;
        BackBtn.Click += new EventHandler(BackBtn_Click);
        // 
        // TotalCount
        // 
        TotalCount.AutoSize = true;
        TotalCount.BackColor = System.Drawing.Color.Transparent;
        TotalCount.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        TotalCount.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        TotalCount.Location = new System.Drawing.Point(105, 96);
        TotalCount.Name = "TotalCount";
        TotalCount.Size = new System.Drawing.Size(91, 19);
        TotalCount.TabIndex = 20;
        TotalCount.Text = "1234 Fragen";
        TotalCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // HelpBtn
        // 
        HelpBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        HelpBtn.AutoSize = true;
        HelpBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HelpBtn.BackgroundImage")));
        HelpBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        HelpBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        HelpBtn.FlatAppearance.BorderSize = 0;
        HelpBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightBlue;
        HelpBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
        HelpBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        HelpBtn.Location = new System.Drawing.Point(933, 681);
        HelpBtn.Name = "HelpBtn";
        HelpBtn.Size = new System.Drawing.Size(40, 40);
        HelpBtn.TabIndex = 22;
        HelpBtn.UseVisualStyleBackColor = true;
        HelpBtn.Visible = false;
        // 
        // StatsBtn
        // 
        StatsBtn.BackColor = System.Drawing.Color.Transparent;
        StatsBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("StatsBtn.BackgroundImage")));
        StatsBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        StatsBtn.Checked = true;
        StatsBtn.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        StatsBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        StatsBtn.Location = new System.Drawing.Point(510, 75);
        StatsBtn.Margin = new System.Windows.Forms.Padding(0);
        StatsBtn.Name = "StatsBtn";
        StatsBtn.Size = new System.Drawing.Size(168, 35);
        StatsBtn.TabIndex = 23;
        StatsBtn.Tag = "";
        StatsBtn.Text = "Lernstatus";
        StatsBtn.CheckedOn += new System.EventHandler(ModeBtn_CheckedOn);
        // 
        // TestsBtn
        // 
        TestsBtn.BackColor = System.Drawing.Color.Transparent;
        TestsBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TestsBtn.BackgroundImage")));
        TestsBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        TestsBtn.Checked = false;
        TestsBtn.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        TestsBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        TestsBtn.Location = new System.Drawing.Point(690, 75);
        TestsBtn.Margin = new System.Windows.Forms.Padding(0);
        TestsBtn.Name = "TestsBtn";
        TestsBtn.Size = new System.Drawing.Size(142, 35);
        TestsBtn.TabIndex = 24;
        TestsBtn.Tag = "";
        TestsBtn.Text = "Probeprüfungen";
        TestsBtn.CheckedOn += new System.EventHandler(ModeBtn_CheckedOn);
        // 
        // FitnessBtn
        // 
        FitnessBtn.BackColor = System.Drawing.Color.Transparent;
        FitnessBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("FitnessBtn.BackgroundImage")));
        FitnessBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        FitnessBtn.Checked = false;
        FitnessBtn.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        FitnessBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        FitnessBtn.Location = new System.Drawing.Point(845, 75);
        FitnessBtn.Margin = new System.Windows.Forms.Padding(0);
        FitnessBtn.Name = "FitnessBtn";
        FitnessBtn.Size = new System.Drawing.Size(142, 35);
        FitnessBtn.TabIndex = 25;
        FitnessBtn.Tag = "";
        FitnessBtn.Text = "Prüfungsreife / GZG";
        FitnessBtn.CheckedOn += new System.EventHandler(ModeBtn_CheckedOn);
        // 
        // T4Panel
        // 
        T4Panel.Anchor = System.Windows.Forms.AnchorStyles.Top;
        T4Panel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        T4Panel.BackColor = System.Drawing.Color.Transparent;
        T4Panel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("T4Panel.BackgroundImage")));
        T4Panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        T4Panel.Controls.Add(Bar4);
        T4Panel.Controls.Add(Tot4);
        T4Panel.Controls.Add(T4Label);
        T4Panel.Controls.Add(T4Pic);
        T4Panel.Location = new System.Drawing.Point(724, 3);
        T4Panel.Name = "T4Panel";
        T4Panel.Size = new System.Drawing.Size(200, 175);
        T4Panel.TabIndex = 26;
        T4Panel.Click += new System.EventHandler(this.TxPanel_Click);
        T4Panel.MouseEnter += new System.EventHandler(this.TxPanel_MouseEnter);
        T4Panel.MouseLeave += new System.EventHandler(this.TxPanel_MouseLeave);
        // 
        // Bar4
        // 
        Bar4.Location = new System.Drawing.Point(30, 100);
        Bar4.Margin = new System.Windows.Forms.Padding(0);
        Bar4.Name = "Bar4";
        Bar4.Size = new System.Drawing.Size(140, 30);
        Bar4.TabIndex = 3;
        Bar4.TabStop = false;
        Bar4.Click += new System.EventHandler(this.TxPanel_Click);
        // 
        // Tot4
        // 
        Tot4.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        Tot4.Location = new System.Drawing.Point(49, 83);
        Tot4.Name = "Tot4";
        Tot4.Size = new System.Drawing.Size(100, 30);
        Tot4.TabIndex = 4;
        Tot4.Text = "123";
        Tot4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        Tot4.Click += new System.EventHandler(this.TxPanel_Click);
        // 
        // T4Label
        // 
        T4Label.AutoSize = true;
        T4Label.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        T4Label.Location = new System.Drawing.Point(12, 148);
        T4Label.Name = "T4Label";
        T4Label.Size = new System.Drawing.Size(125, 18);
        T4Label.TabIndex = 1;
        T4Label.Text = "4. Verkehrszeichen";
        T4Label.Click += new System.EventHandler(this.TxPanel_Click);
        // 
        // T4Pic
        // 
        T4Pic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("T4Pic.BackgroundImage")));
        T4Pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        T4Pic.Location = new System.Drawing.Point(60, 15);
        T4Pic.Name = "T4Pic";
        T4Pic.Size = new System.Drawing.Size(80, 60);
        T4Pic.TabIndex = 0;
        T4Pic.TabStop = false;
        T4Pic.Click += new System.EventHandler(this.TxPanel_Click);
        // 
        // T1Panel
        // 
        T1Panel.Anchor = System.Windows.Forms.AnchorStyles.Top;
        T1Panel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        T1Panel.BackColor = System.Drawing.Color.Transparent;
        T1Panel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("T1Panel.BackgroundImage")));
        T1Panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        T1Panel.Controls.Add(Bar1);
        T1Panel.Controls.Add(Tot1);
        T1Panel.Controls.Add(T1Label);
        T1Panel.Controls.Add(T1Pic);
        T1Panel.Location = new System.Drawing.Point(17, 3);
        T1Panel.Name = "T1Panel";
        T1Panel.Size = new System.Drawing.Size(200, 175);
        T1Panel.TabIndex = 27;
        T1Panel.Click += new System.EventHandler(this.TxPanel_Click);
        T1Panel.MouseEnter += new System.EventHandler(this.TxPanel_MouseEnter);
        T1Panel.MouseLeave += new System.EventHandler(this.TxPanel_MouseLeave);
        // 
        // Bar1
        // 
        Bar1.Location = new System.Drawing.Point(29, 100);
        Bar1.Margin = new System.Windows.Forms.Padding(0);
        Bar1.Name = "Bar1";
        Bar1.Size = new System.Drawing.Size(140, 30);
        Bar1.TabIndex = 2;
        Bar1.TabStop = false;
        Bar1.Click += new System.EventHandler(this.TxPanel_Click);
        // 
        // Tot1
        // 
        Tot1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        Tot1.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        Tot1.Location = new System.Drawing.Point(49, 83);
        Tot1.Name = "Tot1";
        Tot1.Size = new System.Drawing.Size(100, 30);
        Tot1.TabIndex = 3;
        Tot1.Text = "123";
        Tot1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        Tot1.Click += new System.EventHandler(this.TxPanel_Click);
        // 
        // T1Label
        // 
        T1Label.AutoSize = true;
        T1Label.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        T1Label.Location = new System.Drawing.Point(12, 148);
        T1Label.Name = "T1Label";
        T1Label.Size = new System.Drawing.Size(113, 18);
        T1Label.TabIndex = 1;
        T1Label.Text = "1. Gefahrenlehre";
        T1Label.Click += new System.EventHandler(this.TxPanel_Click);
        // 
        // T1Pic
        // 
        T1Pic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("T1Pic.BackgroundImage")));
        T1Pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        T1Pic.Location = new System.Drawing.Point(59, 15);
        T1Pic.Name = "T1Pic";
        T1Pic.Size = new System.Drawing.Size(80, 60);
        T1Pic.TabIndex = 0;
        T1Pic.TabStop = false;
        T1Pic.Click += new System.EventHandler(this.TxPanel_Click);
        // 
        // T2Panel
        // 
        T2Panel.Anchor = System.Windows.Forms.AnchorStyles.Top;
        T2Panel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        T2Panel.BackColor = System.Drawing.Color.Transparent;
        T2Panel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("T2Panel.BackgroundImage")));
        T2Panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        T2Panel.Controls.Add(Bar2);
        T2Panel.Controls.Add(Tot2);
        T2Panel.Controls.Add(T2Label);
        T2Panel.Controls.Add(T2Pic);
        T2Panel.Location = new System.Drawing.Point(252, 3);
        T2Panel.Name = "T2Panel";
        T2Panel.Size = new System.Drawing.Size(200, 175);
        T2Panel.TabIndex = 27;
        T2Panel.Click += new System.EventHandler(this.TxPanel_Click);
        T2Panel.MouseEnter += new System.EventHandler(this.TxPanel_MouseEnter);
        T2Panel.MouseLeave += new System.EventHandler(this.TxPanel_MouseLeave);
        // 
        // Bar2
        // 
        Bar2.Location = new System.Drawing.Point(30, 100);
        Bar2.Margin = new System.Windows.Forms.Padding(0);
        Bar2.Name = "Bar2";
        Bar2.Size = new System.Drawing.Size(140, 30);
        Bar2.TabIndex = 3;
        Bar2.TabStop = false;
        Bar2.Click += new System.EventHandler(this.TxPanel_Click);
        // 
        // Tot2
        // 
        Tot2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        Tot2.Location = new System.Drawing.Point(49, 83);
        Tot2.Name = "Tot2";
        Tot2.Size = new System.Drawing.Size(100, 30);
        Tot2.TabIndex = 4;
        Tot2.Text = "123";
        Tot2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        Tot2.Click += new System.EventHandler(this.TxPanel_Click);
        // 
        // T2Label
        // 
        T2Label.AutoSize = true;
        T2Label.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        T2Label.Location = new System.Drawing.Point(12, 148);
        T2Label.Name = "T2Label";
        T2Label.Size = new System.Drawing.Size(154, 18);
        T2Label.TabIndex = 1;
        T2Label.Text = "2. Verhalten im Verkehr";
        T2Label.Click += new System.EventHandler(this.TxPanel_Click);
        // 
        // T2Pic
        // 
        T2Pic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("T2Pic.BackgroundImage")));
        T2Pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        T2Pic.Location = new System.Drawing.Point(60, 15);
        T2Pic.Name = "T2Pic";
        T2Pic.Size = new System.Drawing.Size(80, 60);
        T2Pic.TabIndex = 0;
        T2Pic.TabStop = false;
        T2Pic.Click += new System.EventHandler(this.TxPanel_Click);
        // 
        // T3Panel
        // 
        T3Panel.Anchor = System.Windows.Forms.AnchorStyles.Top;
        T3Panel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        T3Panel.BackColor = System.Drawing.Color.Transparent;
        T3Panel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("T3Panel.BackgroundImage")));
        T3Panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        T3Panel.Controls.Add(Bar3);
        T3Panel.Controls.Add(Tot3);
        T3Panel.Controls.Add(T3Label);
        T3Panel.Controls.Add(T3Pic);
        T3Panel.Location = new System.Drawing.Point(487, 3);
        T3Panel.Name = "T3Panel";
        T3Panel.Size = new System.Drawing.Size(200, 175);
        T3Panel.TabIndex = 27;
        T3Panel.Click += new System.EventHandler(this.TxPanel_Click);
        T3Panel.MouseEnter += new System.EventHandler(this.TxPanel_MouseEnter);
        T3Panel.MouseLeave += new System.EventHandler(this.TxPanel_MouseLeave);
        // 
        // Bar3
        // 
        Bar3.Location = new System.Drawing.Point(30, 100);
        Bar3.Margin = new System.Windows.Forms.Padding(0);
        Bar3.Name = "Bar3";
        Bar3.Size = new System.Drawing.Size(140, 30);
        Bar3.TabIndex = 3;
        Bar3.TabStop = false;
        Bar3.Click += new System.EventHandler(this.TxPanel_Click);
        // 
        // Tot3
        // 
        Tot3.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        Tot3.Location = new System.Drawing.Point(49, 83);
        Tot3.Name = "Tot3";
        Tot3.Size = new System.Drawing.Size(100, 30);
        Tot3.TabIndex = 4;
        Tot3.Text = "123";
        Tot3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        Tot3.Click += new System.EventHandler(this.TxPanel_Click);
        // 
        // T3Label
        // 
        T3Label.AutoSize = true;
        T3Label.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        T3Label.Location = new System.Drawing.Point(12, 148);
        T3Label.Name = "T3Label";
        T3Label.Size = new System.Drawing.Size(128, 18);
        T3Label.TabIndex = 1;
        T3Label.Text = "3. Vorfahrt, Vorrang";
        T3Label.Click += new System.EventHandler(this.TxPanel_Click);
        // 
        // T3Pic
        // 
        T3Pic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("T3Pic.BackgroundImage")));
        T3Pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        T3Pic.Location = new System.Drawing.Point(60, 15);
        T3Pic.Name = "T3Pic";
        T3Pic.Size = new System.Drawing.Size(80, 60);
        T3Pic.TabIndex = 0;
        T3Pic.TabStop = false;
        T3Pic.Click += new System.EventHandler(this.TxPanel_Click);
        // 
        // TableLayout
        // 
        TableLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        TableLayout.BackColor = System.Drawing.Color.Transparent;
        TableLayout.ColumnCount = 4;
        TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
        TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
        TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
        TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
        TableLayout.Controls.Add(T8Panel, 3, 1);
        TableLayout.Controls.Add(T7Panel, 2, 1);
        TableLayout.Controls.Add(T6Panel, 1, 1);
        TableLayout.Controls.Add(T5Panel, 0, 1);
        TableLayout.Controls.Add(T1Panel, 0, 0);
        TableLayout.Controls.Add(T2Panel, 1, 0);
        TableLayout.Controls.Add(T4Panel, 3, 0);
        TableLayout.Controls.Add(T3Panel, 2, 0);
        TableLayout.Location = new System.Drawing.Point(30, 200);
        TableLayout.Margin = new System.Windows.Forms.Padding(0);
        TableLayout.Name = "TableLayout";
        TableLayout.RowCount = 2;
        TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        TableLayout.Size = new System.Drawing.Size(943, 404);
        TableLayout.TabIndex = 28;
        // 
        // T8Panel
        // 
        T8Panel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
        T8Panel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        T8Panel.BackColor = System.Drawing.Color.Transparent;
        T8Panel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("T8Panel.BackgroundImage")));
        T8Panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        T8Panel.Controls.Add(Bar8);
        T8Panel.Controls.Add(Tot8);
        T8Panel.Controls.Add(T8Label);
        T8Panel.Controls.Add(pictureBox7);
        T8Panel.Location = new System.Drawing.Point(724, 226);
        T8Panel.Name = "T8Panel";
        T8Panel.Size = new System.Drawing.Size(200, 175);
        T8Panel.TabIndex = 31;
        T8Panel.Click += new System.EventHandler(this.TxPanel_Click);
        T8Panel.MouseEnter += new System.EventHandler(this.TxPanel_MouseEnter);
        T8Panel.MouseLeave += new System.EventHandler(this.TxPanel_MouseLeave);
        // 
        // Bar8
        // 
        Bar8.Location = new System.Drawing.Point(30, 100);
        Bar8.Margin = new System.Windows.Forms.Padding(0);
        Bar8.Name = "Bar8";
        Bar8.Size = new System.Drawing.Size(140, 30);
        Bar8.TabIndex = 3;
        Bar8.TabStop = false;
        Bar8.Click += new System.EventHandler(this.TxPanel_Click);
        // 
        // Tot8
        // 
        Tot8.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        Tot8.Location = new System.Drawing.Point(49, 83);
        Tot8.Name = "Tot8";
        Tot8.Size = new System.Drawing.Size(100, 30);
        Tot8.TabIndex = 4;
        Tot8.Text = "123";
        Tot8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        Tot8.Click += new System.EventHandler(this.TxPanel_Click);
        // 
        // T8Label
        // 
        T8Label.AutoSize = true;
        T8Label.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        T8Label.Location = new System.Drawing.Point(12, 148);
        T8Label.Name = "T8Label";
        T8Label.Size = new System.Drawing.Size(171, 18);
        T8Label.TabIndex = 1;
        T8Label.Text = "8. Eignung und Befähigung";
        T8Label.Click += new System.EventHandler(this.TxPanel_Click);
        // 
        // pictureBox7
        // 
        pictureBox7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox7.BackgroundImage")));
        pictureBox7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        pictureBox7.Location = new System.Drawing.Point(60, 15);
        pictureBox7.Name = "pictureBox7";
        pictureBox7.Size = new System.Drawing.Size(80, 60);
        pictureBox7.TabIndex = 0;
        pictureBox7.TabStop = false;
        pictureBox7.Click += new System.EventHandler(this.TxPanel_Click);
        // 
        // T7Panel
        // 
        T7Panel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
        T7Panel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        T7Panel.BackColor = System.Drawing.Color.Transparent;
        T7Panel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("T7Panel.BackgroundImage")));
        T7Panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        T7Panel.Controls.Add(Bar7);
        T7Panel.Controls.Add(Tot7);
        T7Panel.Controls.Add(T7Label);
        T7Panel.Controls.Add(T7Pic);
        T7Panel.Location = new System.Drawing.Point(487, 226);
        T7Panel.Name = "T7Panel";
        T7Panel.Size = new System.Drawing.Size(200, 175);
        T7Panel.TabIndex = 30;
        T7Panel.Click += new System.EventHandler(this.TxPanel_Click);
        T7Panel.MouseEnter += new System.EventHandler(this.TxPanel_MouseEnter);
        T7Panel.MouseLeave += new System.EventHandler(this.TxPanel_MouseLeave);
        // 
        // Bar7
        // 
        Bar7.Location = new System.Drawing.Point(30, 100);
        Bar7.Margin = new System.Windows.Forms.Padding(0);
        Bar7.Name = "Bar7";
        Bar7.Size = new System.Drawing.Size(140, 30);
        Bar7.TabIndex = 3;
        Bar7.TabStop = false;
        Bar7.Click += new System.EventHandler(this.TxPanel_Click);
        // 
        // Tot7
        // 
        Tot7.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        Tot7.Location = new System.Drawing.Point(49, 83);
        Tot7.Name = "Tot7";
        Tot7.Size = new System.Drawing.Size(100, 30);
        Tot7.TabIndex = 4;
        Tot7.Text = "123";
        Tot7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        Tot7.Click += new System.EventHandler(this.TxPanel_Click);
        // 
        // T7Label
        // 
        T7Label.AutoSize = true;
        T7Label.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        T7Label.Location = new System.Drawing.Point(12, 148);
        T7Label.Name = "T7Label";
        T7Label.Size = new System.Drawing.Size(69, 18);
        T7Label.TabIndex = 1;
        T7Label.Text = "7. Technik";
        T7Label.Click += new System.EventHandler(this.TxPanel_Click);
        // 
        // T7Pic
        // 
        T7Pic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("T7Pic.BackgroundImage")));
        T7Pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        T7Pic.Location = new System.Drawing.Point(60, 15);
        T7Pic.Name = "T7Pic";
        T7Pic.Size = new System.Drawing.Size(80, 60);
        T7Pic.TabIndex = 0;
        T7Pic.TabStop = false;
        T7Pic.Click += new System.EventHandler(this.TxPanel_Click);
        // 
        // T6Panel
        // 
        T6Panel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
        T6Panel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        T6Panel.BackColor = System.Drawing.Color.Transparent;
        T6Panel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("T6Panel.BackgroundImage")));
        T6Panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        T6Panel.Controls.Add(Bar6);
        T6Panel.Controls.Add(Tot6);
        T6Panel.Controls.Add(T6Label);
        T6Panel.Controls.Add(T6Pic);
        T6Panel.Location = new System.Drawing.Point(252, 226);
        T6Panel.Name = "T6Panel";
        T6Panel.Size = new System.Drawing.Size(200, 175);
        T6Panel.TabIndex = 29;
        T6Panel.Click += new System.EventHandler(this.TxPanel_Click);
        T6Panel.MouseEnter += new System.EventHandler(this.TxPanel_MouseEnter);
        T6Panel.MouseLeave += new System.EventHandler(this.TxPanel_MouseLeave);
        // 
        // Bar6
        // 
        Bar6.Location = new System.Drawing.Point(30, 100);
        Bar6.Margin = new System.Windows.Forms.Padding(0);
        Bar6.Name = "Bar6";
        Bar6.Size = new System.Drawing.Size(140, 30);
        Bar6.TabIndex = 3;
        Bar6.TabStop = false;
        Bar6.Click += new System.EventHandler(this.TxPanel_Click);
        // 
        // Tot6
        // 
        Tot6.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        Tot6.Location = new System.Drawing.Point(49, 83);
        Tot6.Name = "Tot6";
        Tot6.Size = new System.Drawing.Size(100, 30);
        Tot6.TabIndex = 4;
        Tot6.Text = "123";
        Tot6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        Tot6.Click += new System.EventHandler(this.TxPanel_Click);
        // 
        // T6Label
        // 
        T6Label.AutoSize = true;
        T6Label.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        T6Label.Location = new System.Drawing.Point(12, 148);
        T6Label.Name = "T6Label";
        T6Label.Size = new System.Drawing.Size(118, 18);
        T6Label.TabIndex = 1;
        T6Label.Text = "6. Betrieb des KFZ";
        T6Label.Click += new System.EventHandler(this.TxPanel_Click);
        // 
        // T6Pic
        // 
        T6Pic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("T6Pic.BackgroundImage")));
        T6Pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        T6Pic.Location = new System.Drawing.Point(60, 15);
        T6Pic.Name = "T6Pic";
        T6Pic.Size = new System.Drawing.Size(80, 60);
        T6Pic.TabIndex = 0;
        T6Pic.TabStop = false;
        T6Pic.Click += new System.EventHandler(this.TxPanel_Click);
        // 
        // T5Panel
        // 
        T5Panel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
        T5Panel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        T5Panel.BackColor = System.Drawing.Color.Transparent;
        T5Panel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("T5Panel.BackgroundImage")));
        T5Panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        T5Panel.Controls.Add(Bar5);
        T5Panel.Controls.Add(Tot5);
        T5Panel.Controls.Add(T5Label);
        T5Panel.Controls.Add(T5Pic);
        T5Panel.Location = new System.Drawing.Point(17, 226);
        T5Panel.Name = "T5Panel";
        T5Panel.Size = new System.Drawing.Size(200, 175);
        T5Panel.TabIndex = 28;
        T5Panel.Click += new System.EventHandler(this.TxPanel_Click);
        T5Panel.MouseEnter += new System.EventHandler(this.TxPanel_MouseEnter);
        T5Panel.MouseLeave += new System.EventHandler(this.TxPanel_MouseLeave);
        // 
        // Bar5
        // 
        Bar5.Location = new System.Drawing.Point(30, 100);
        Bar5.Margin = new System.Windows.Forms.Padding(0);
        Bar5.Name = "Bar5";
        Bar5.Size = new System.Drawing.Size(140, 30);
        Bar5.TabIndex = 3;
        Bar5.TabStop = false;
        Bar5.Click += new System.EventHandler(this.TxPanel_Click);
        // 
        // Tot5
        // 
        Tot5.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        Tot5.Location = new System.Drawing.Point(49, 83);
        Tot5.Name = "Tot5";
        Tot5.Size = new System.Drawing.Size(100, 30);
        Tot5.TabIndex = 4;
        Tot5.Text = "123";
        Tot5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        Tot5.Click += new System.EventHandler(this.TxPanel_Click);
        // 
        // T5Label
        // 
        T5Label.AutoSize = true;
        T5Label.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        T5Label.Location = new System.Drawing.Point(12, 148);
        T5Label.Name = "T5Label";
        T5Label.Size = new System.Drawing.Size(110, 18);
        T5Label.TabIndex = 1;
        T5Label.Text = "5. Umweltschutz";
        T5Label.Click += new System.EventHandler(this.TxPanel_Click);
        // 
        // T5Pic
        // 
        T5Pic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("T5Pic.BackgroundImage")));
        T5Pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        T5Pic.Location = new System.Drawing.Point(60, 15);
        T5Pic.Name = "T5Pic";
        T5Pic.Size = new System.Drawing.Size(80, 60);
        T5Pic.TabIndex = 0;
        T5Pic.TabStop = false;
        T5Pic.Click += new System.EventHandler(this.TxPanel_Click);
        // 
        // FskButton
        // 
        FskButton.BackColor = System.Drawing.Color.Transparent;
        FskButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("FskButton.BackgroundImage")));
        FskButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        FskButton.Enabled = false;
        FskButton.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        FskButton.Location = new System.Drawing.Point(45, 80);
        FskButton.Margin = new System.Windows.Forms.Padding(0);
        FskButton.Name = "FskButton";
        FskButton.Size = new System.Drawing.Size(50, 50);
        FskButton.TabIndex = 36;
        FskButton.Visible = false;
        FskButton.SelectionChanged += new System.EventHandler(FskButton_SelectionChanged);
        // 
        // StatsForm
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1008, 733);
        this.Controls.Add(FskButton);
        this.Controls.Add(TableLayout);
        this.Controls.Add(FitnessBtn);
        this.Controls.Add(TestsBtn);
        this.Controls.Add(StatsBtn);
        this.Controls.Add(HelpBtn);
        this.Controls.Add(TotalCount);
        this.Name = "StatsForm";
        this.Text = "Lernstatistik nach Themenbereichen";
        this.Controls.SetChildIndex(TotalCount, 0);
        this.Controls.SetChildIndex(HelpBtn, 0);
        this.Controls.SetChildIndex(StatsBtn, 0);
        this.Controls.SetChildIndex(TestsBtn, 0);
        this.Controls.SetChildIndex(FitnessBtn, 0);
        this.Controls.SetChildIndex(TableLayout, 0);
        this.Controls.SetChildIndex(FskButton, 0);
        T4Panel.ResumeLayout(false);
        T4Panel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)Bar4).EndInit();
        ((System.ComponentModel.ISupportInitialize)T4Pic).EndInit();
        T1Panel.ResumeLayout(false);
        T1Panel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)Bar1).EndInit();
        ((System.ComponentModel.ISupportInitialize)T1Pic).EndInit();
        T2Panel.ResumeLayout(false);
        T2Panel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)Bar2).EndInit();
        ((System.ComponentModel.ISupportInitialize)T2Pic).EndInit();
        T3Panel.ResumeLayout(false);
        T3Panel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)Bar3).EndInit();
        ((System.ComponentModel.ISupportInitialize)T3Pic).EndInit();
        TableLayout.ResumeLayout(false);
        T8Panel.ResumeLayout(false);
        T8Panel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)Bar8).EndInit();
        ((System.ComponentModel.ISupportInitialize)pictureBox7).EndInit();
        T7Panel.ResumeLayout(false);
        T7Panel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)Bar7).EndInit();
        ((System.ComponentModel.ISupportInitialize)T7Pic).EndInit();
        T6Panel.ResumeLayout(false);
        T6Panel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)Bar6).EndInit();
        ((System.ComponentModel.ISupportInitialize)T6Pic).EndInit();
        T5Panel.ResumeLayout(false);
        T5Panel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)Bar5).EndInit();
        ((System.ComponentModel.ISupportInitialize)T5Pic).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

   

    PictureBox Bar4;
    PictureBox Bar1;
    PictureBox Bar2;
    PictureBox Bar3;
    PictureBox Bar8;
    PictureBox Bar7;
    PictureBox Bar6;
    PictureBox Bar5;
    Label Tot1;
    Label Tot4;
    Label Tot2;
    Label Tot3;
    Label Tot8;
    Label Tot7;
    Label Tot6;
    Label Tot5;
    /// <summary>
    /// Its SelectionChanged event drives the recompute in FskButton_SelectionChanged.
    /// </summary>
    FSKButton FskButton;
}
}
