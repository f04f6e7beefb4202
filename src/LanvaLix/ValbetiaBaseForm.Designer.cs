using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvaLix
{
	partial class ValbetiaBaseForm
	{
		private IContainer components = null;
		#region private Controls
		private TableLayoutPanel TopBar;
		private Label FSK;
		private Button MenuBtn;
		private FlowLayoutPanel LogoPanel;
		private Button MenuSync;
		private Button MenuSetup;
		private FlowLayoutPanel MenuFlow;
		private Button MenuAbout;
		private Label MenuSyncLbl;
		private Panel TopBtnPanel;
		protected Button BackBtn;
		private Label MenuVersionLbl;
		private Button MenuUpdate;
		private Button MenuUninstall;
		private Button MenuContact;
		private Button MenuDataProtection;
		#endregion
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValbetiaBaseForm));
			TopBar = new TableLayoutPanel();
			FSK = new Label();
			LogoPanel = new FlowLayoutPanel();
			TopBtnPanel = new Panel();
			MenuBtn = new Button();
			BackBtn = new Button();
			MenuSync = new Button();
			MenuSetup = new Button();
			MenuFlow = new FlowLayoutPanel();
			MenuAbout = new Button();
			MenuUpdate = new Button();
			MenuUninstall = new Button();
			MenuContact = new Button();
			MenuDataProtection = new Button();
			MenuSyncLbl = new Label();
			MenuVersionLbl = new Label();
			TopBar.SuspendLayout();
			TopBtnPanel.SuspendLayout();
			MenuFlow.SuspendLayout();
			SuspendLayout();
			// 
			// TopBar
			// 
			TopBar.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			TopBar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			TopBar.BackColor = Color.FromArgb(255, 111, 33);
			TopBar.ColumnCount = 4;
			TopBar.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			TopBar.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
			TopBar.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
			TopBar.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
			TopBar.Controls.Add(FSK, 3, 0);
			TopBar.Controls.Add(LogoPanel, 2, 0);
			TopBar.Controls.Add(TopBtnPanel, 0, 0);
			TopBar.Location = new Point(0, 0);
			TopBar.Margin = new Padding(0);
			TopBar.Name = "TopBar";
			TopBar.RowCount = 1;
			TopBar.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			TopBar.Size = new Size(1008, 50);
			TopBar.TabIndex = 1;
			// 
			// FSK
			// 
			FSK.Anchor = AnchorStyles.Right;
			FSK.AutoSize = true;
			FSK.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			FSK.ForeColor = Color.White;
			FSK.Location = new Point(920, 7);
			FSK.Name = "FSK";
			FSK.Padding = new Padding(5, 0, 0, 0);
			FSK.Size = new Size(85, 36);
			FSK.TabIndex = 0;
			FSK.Text = "B\r\nErsterwerb";
			// 
			// LogoPanel
			// 
			LogoPanel.Anchor = AnchorStyles.None;
			LogoPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			LogoPanel.BackgroundImage = Properties.Resources.__VALBETIA__;
			LogoPanel.BackgroundImageLayout = ImageLayout.Zoom;
			LogoPanel.FlowDirection = FlowDirection.TopDown;
			LogoPanel.Location = new Point(420, 10);
			LogoPanel.Margin = new Padding(0, 10, 0, 10);
			LogoPanel.Name = "LogoPanel";
			LogoPanel.Size = new Size(200, 30);
			LogoPanel.TabIndex = 2;
            LogoPanel.Click += LogoPanel_Click;
			// 
			// TopBtnPanel
			//
			TopBtnPanel.BackColor = Color.FromArgb(255, 111, 33);
			TopBtnPanel.Controls.Add(this.MenuBtn);
			TopBtnPanel.Controls.Add(this.BackBtn);
			TopBtnPanel.Dock = DockStyle.Fill;
			TopBtnPanel.Location = new Point(0, 0);
			TopBtnPanel.Margin = new Padding(0);
			TopBtnPanel.Name = "TopBtnPanel";
			TopBtnPanel.Size = new Size(80, 50);
			TopBtnPanel.TabIndex = 3;
			// 
			// MenuBtn
			//
			MenuBtn.Anchor = AnchorStyles.Left;
			MenuBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			MenuBtn.FlatAppearance.BorderColor = Color.FromArgb(255, 128, 0);
			MenuBtn.FlatStyle = FlatStyle.Flat;
			MenuBtn.Image = ((System.Drawing.Image)(resources.GetObject("MenuBtn.Image")));
			MenuBtn.Location = new Point(12, 7);
			MenuBtn.Name = "MenuBtn";
			MenuBtn.Size = new Size(58, 41);
			MenuBtn.TabIndex = 1;
			MenuBtn.UseVisualStyleBackColor = true;
			MenuBtn.Click += MenuBtn_Click;
			// 
			// BackBtn
			//
			BackBtn.BackColor = Color.FromArgb(255, 111, 33);
			BackBtn.BackgroundImage = Properties.Resources.LeftArrowWhite;
			BackBtn.BackgroundImageLayout = ImageLayout.Zoom;
			BackBtn.FlatAppearance.BorderSize = 0;
			BackBtn.FlatAppearance.MouseDownBackColor = Color.Chocolate;
			BackBtn.FlatAppearance.MouseOverBackColor = Color.Chocolate;
			BackBtn.FlatStyle = FlatStyle.Flat;
			BackBtn.Location = new Point(12, 8);
			BackBtn.Margin = new Padding(10, 8, 0, 0);
			BackBtn.Name = "BackBtn";
			BackBtn.Size = new Size(46, 30);
			BackBtn.TabIndex = 3;
			BackBtn.UseVisualStyleBackColor = false; 
			// 
			// MenuSync
			//
			MenuSync.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			MenuSync.AutoSize = true;
			MenuSync.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			MenuSync.BackColor = System.Drawing.Color.FromArgb(255, 111, 33);
			MenuSync.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			MenuSync.FlatAppearance.BorderSize = 0;
			MenuSync.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			MenuSync.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			MenuSync.ForeColor = System.Drawing.Color.White;
			MenuSync.Location = new Point(0, 36);
			MenuSync.Margin = new System.Windows.Forms.Padding(0);
			MenuSync.Name = "MenuSync";
			MenuSync.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			MenuSync.RightToLeft = System.Windows.Forms.RightToLeft.No;
			MenuSync.Size = new System.Drawing.Size(212, 36);
			MenuSync.TabIndex = 2;
			MenuSync.Text = "Lernstatus synchronisieren";
			MenuSync.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			MenuSync.UseVisualStyleBackColor = false;
			MenuSync.Click += MenuSync_Click;
			// 
			// MenuSetup
			//
			MenuSetup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			MenuSetup.AutoSize = true;
			MenuSetup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			MenuSetup.BackColor = System.Drawing.Color.FromArgb(255, 111, 33);
			MenuSetup.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			MenuSetup.FlatAppearance.BorderSize = 0;
			MenuSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			MenuSetup.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			MenuSetup.ForeColor = System.Drawing.Color.White;
			MenuSetup.Location = new Point(0, 0);
			MenuSetup.Margin = new System.Windows.Forms.Padding(0);
			MenuSetup.Name = "MenuSetup";
			MenuSetup.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			MenuSetup.RightToLeft = System.Windows.Forms.RightToLeft.No;
			MenuSetup.Size = new System.Drawing.Size(212, 36);
			MenuSetup.TabIndex = 1;
			MenuSetup.Text = "Einstellungen && Aktivierung";
			MenuSetup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			MenuSetup.UseVisualStyleBackColor = false;
			MenuSetup.Click += MenuSetup_Click;
			// 
			// MenuFlow
			//
			MenuFlow.AutoSize = true;
			MenuFlow.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			MenuFlow.BackColor = System.Drawing.Color.FromArgb(255, 111, 33);
			MenuFlow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			MenuFlow.Controls.Add(this.MenuSetup);
			MenuFlow.Controls.Add(this.MenuSync);
			MenuFlow.Controls.Add(this.MenuAbout);
			MenuFlow.Controls.Add(this.MenuUpdate);
			MenuFlow.Controls.Add(this.MenuUninstall);
			MenuFlow.Controls.Add(this.MenuContact);
			MenuFlow.Controls.Add(this.MenuDataProtection);
			MenuFlow.Controls.Add(this.MenuSyncLbl);
			MenuFlow.Controls.Add(this.MenuVersionLbl);
			MenuFlow.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			MenuFlow.ForeColor = System.Drawing.Color.White;
			MenuFlow.Location = new Point(0, 50);
			MenuFlow.Margin = new System.Windows.Forms.Padding(0);
			MenuFlow.Name = "MenuFlow";
			MenuFlow.Size = new System.Drawing.Size(214, 316);
			MenuFlow.TabIndex = 6;
			MenuFlow.Visible = false;
			MenuFlow.WrapContents = false;
			// 
			// MenuAbout
			//
			MenuAbout.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			MenuAbout.AutoSize = true;
			MenuAbout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			MenuAbout.BackColor = System.Drawing.Color.FromArgb(255, 111, 33);
			MenuAbout.Enabled = false;
			MenuAbout.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			MenuAbout.FlatAppearance.BorderSize = 0;
			MenuAbout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			MenuAbout.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			MenuAbout.ForeColor = System.Drawing.Color.White;
			MenuAbout.Location = new Point(0, 72);
			MenuAbout.Margin = new System.Windows.Forms.Padding(0);
			MenuAbout.Name = "MenuAbout";
			MenuAbout.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			MenuAbout.RightToLeft = System.Windows.Forms.RightToLeft.No;
			MenuAbout.Size = new System.Drawing.Size(212, 12);
			MenuAbout.TabIndex = 3;
			MenuAbout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			MenuAbout.UseVisualStyleBackColor = false;
			// 
			// MenuUpdate
			//
			MenuUpdate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			MenuUpdate.AutoSize = true;
			MenuUpdate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			MenuUpdate.BackColor = System.Drawing.Color.FromArgb(255, 111, 33);
			MenuUpdate.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			MenuUpdate.FlatAppearance.BorderSize = 0;
			MenuUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			MenuUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			MenuUpdate.ForeColor = System.Drawing.Color.White;
			MenuUpdate.Location = new Point(0, 84);
			MenuUpdate.Margin = new System.Windows.Forms.Padding(0);
			MenuUpdate.Name = "MenuUpdate";
			MenuUpdate.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			MenuUpdate.RightToLeft = System.Windows.Forms.RightToLeft.No;
			MenuUpdate.Size = new System.Drawing.Size(212, 32);
			MenuUpdate.TabIndex = 6;
			MenuUpdate.Text = "Valbetia aktualisieren";
			MenuUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			MenuUpdate.UseVisualStyleBackColor = false;
			MenuUpdate.Click += MenuCheckUpdate_Click;
			// 
			// MenuUninstall
			//
			MenuUninstall.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			MenuUninstall.AutoSize = true;
			MenuUninstall.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			MenuUninstall.BackColor = System.Drawing.Color.FromArgb(255, 111, 33);
			MenuUninstall.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			MenuUninstall.FlatAppearance.BorderSize = 0;
			MenuUninstall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			MenuUninstall.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			MenuUninstall.ForeColor = System.Drawing.Color.White;
			MenuUninstall.Location = new Point(0, 116);
			MenuUninstall.Margin = new System.Windows.Forms.Padding(0);
			MenuUninstall.Name = "MenuUninstall";
			MenuUninstall.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			MenuUninstall.RightToLeft = System.Windows.Forms.RightToLeft.No;
			MenuUninstall.Size = new System.Drawing.Size(212, 32);
			MenuUninstall.TabIndex = 7;
			MenuUninstall.Text = "Valbetia deinstallieren";
			MenuUninstall.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			MenuUninstall.UseVisualStyleBackColor = false;
			MenuUninstall.Click += MenuUninstall_Click;
			// 
			// MenuContact
			//
			MenuContact.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			MenuContact.AutoSize = true;
			MenuContact.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			MenuContact.BackColor = System.Drawing.Color.FromArgb(255, 111, 33);
			MenuContact.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			MenuContact.FlatAppearance.BorderSize = 0;
			MenuContact.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			MenuContact.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			MenuContact.ForeColor = System.Drawing.Color.White;
			MenuContact.Location = new Point(0, 148);
			MenuContact.Margin = new System.Windows.Forms.Padding(0);
			MenuContact.Name = "MenuContact";
			MenuContact.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			MenuContact.RightToLeft = System.Windows.Forms.RightToLeft.No;
			MenuContact.Size = new System.Drawing.Size(212, 32);
			MenuContact.TabIndex = 8;
			MenuContact.Text = "Kontakt und Hilfe";
			MenuContact.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			MenuContact.UseVisualStyleBackColor = false;
			MenuContact.Click += MenuContact_Click;
			// 
			// MenuDataProtection
			//
			MenuDataProtection.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			MenuDataProtection.AutoSize = true;
			MenuDataProtection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			MenuDataProtection.BackColor = System.Drawing.Color.FromArgb(255, 111, 33);
			MenuDataProtection.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			MenuDataProtection.FlatAppearance.BorderSize = 0;
			MenuDataProtection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			MenuDataProtection.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			MenuDataProtection.ForeColor = System.Drawing.Color.White;
			MenuDataProtection.Location = new Point(0, 180);
			MenuDataProtection.Margin = new System.Windows.Forms.Padding(0);
			MenuDataProtection.Name = "MenuDataProtection";
			MenuDataProtection.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			MenuDataProtection.RightToLeft = System.Windows.Forms.RightToLeft.No;
			MenuDataProtection.Size = new System.Drawing.Size(212, 32);
			MenuDataProtection.TabIndex = 9;
			MenuDataProtection.Text = "Datenschutz";
			MenuDataProtection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			MenuDataProtection.UseVisualStyleBackColor = false;
			MenuDataProtection.Click += MenuDataProtection_Click;
			// 
			// MenuSyncLbl
			//
			MenuSyncLbl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			MenuSyncLbl.AutoSize = true;
			MenuSyncLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			MenuSyncLbl.ForeColor = System.Drawing.Color.White;
			MenuSyncLbl.Location = new Point(0, 262);
			MenuSyncLbl.Margin = new System.Windows.Forms.Padding(0, 50, 0, 5);
			MenuSyncLbl.Name = "MenuSyncLbl";
			MenuSyncLbl.Size = new System.Drawing.Size(212, 16);
			MenuSyncLbl.TabIndex = 4;
			MenuSyncLbl.Text = "Letzte Synchronisierung:";
			MenuSyncLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// MenuVersionLbl
			//
			MenuVersionLbl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			MenuVersionLbl.AutoSize = true;
			MenuVersionLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			MenuVersionLbl.ForeColor = System.Drawing.Color.White;
			MenuVersionLbl.Location = new Point(0, 293);
			MenuVersionLbl.Margin = new System.Windows.Forms.Padding(0, 10, 0, 5);
			MenuVersionLbl.Name = "MenuVersionLbl";
			MenuVersionLbl.Size = new System.Drawing.Size(212, 16);
			MenuVersionLbl.TabIndex = 5;
			MenuVersionLbl.Text = "Version  ";
			MenuVersionLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; 
			//
			// ValbetiaBaseForm
			//
			AutoScaleMode = AutoScaleMode.None;
			BackColor = Color.White;
			ClientSize = new Size(1008, 733);
			Controls.Add(TopBar);
			Controls.Add(this.MenuFlow);
			DoubleBuffered = true;
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			MinimumSize = new Size(1024, 768);
			Name = "ValbetiaBaseForm";
			RightToLeft = RightToLeft.No;
			Text = "Valbetia";
			Activated += ValbetiaBaseForm_Activated;
			FormClosed += ValbetiaBaseForm_FormClosed;
			Load += Base_Load;
			LocationChanged += ValbetiaBaseForm_LocationChanged;
			Resize += ValbetiaBaseForm_Resize;
			TopBar.ResumeLayout(false);
			TopBar.PerformLayout();
			TopBtnPanel.ResumeLayout(false);
			MenuFlow.ResumeLayout(false);
			MenuFlow.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
