using System.Drawing;
using System.Windows.Forms;

namespace LanvaLix
{
    partial class TestRefVehicleInfoForm
    {
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel TableLayout;
        private Label VehicleInfoLbl;
        private Panel BottomPanel;
        private Button OKBtn;
        private Label label2;
        private Panel TopPanel;
        private Label label1;
        private Label label3;
        private Label label4;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestRefVehicleInfoForm));
            this.TableLayout = new TableLayoutPanel();
            this.VehicleInfoLbl = new Label();
            this.BottomPanel = new Panel();
            this.OKBtn = new Button();
            this.label2 = new Label();
            this.TopPanel = new Panel();
            this.label1 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.TableLayout.SuspendLayout();
            this.BottomPanel.SuspendLayout();
            this.TopPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TableLayout
            // 
            this.TableLayout.ColumnCount = 1;
            this.TableLayout.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayout.Controls.Add(this.VehicleInfoLbl, 0, 3);
            this.TableLayout.Controls.Add(this.BottomPanel, 0, 4);
            this.TableLayout.Controls.Add(this.TopPanel, 0, 0);
            this.TableLayout.Controls.Add(this.label3, 0, 1);
            this.TableLayout.Controls.Add(this.label4, 0, 2);
            this.TableLayout.Dock = DockStyle.Fill;
            this.TableLayout.Location = new System.Drawing.Point(0, 0);
            this.TableLayout.Margin = new Padding(0);
            this.TableLayout.Name = "TableLayout";
            this.TableLayout.RowCount = 5;
            this.TableLayout.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayout.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayout.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TableLayout.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayout.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TableLayout.Size = new System.Drawing.Size(1024, 800);
            this.TableLayout.TabIndex = 0;
            // 
            // VehicleInfoLbl
            // 
            this.VehicleInfoLbl.AutoSize = true;
            this.VehicleInfoLbl.Font = new System.Drawing.Font("Calibri", 14.25F);
            this.VehicleInfoLbl.Location = new System.Drawing.Point(3, 266);
            this.VehicleInfoLbl.Name = "VehicleInfoLbl";
            this.VehicleInfoLbl.Padding = new Padding(40, 20, 20, 20);
            this.VehicleInfoLbl.Size = new System.Drawing.Size(554, 201);
            this.VehicleInfoLbl.TabIndex = 4;
            this.VehicleInfoLbl.Text = "Bei Prüfungsaufgaben zum Grundstoff:\r\n\r\n- Kraftfahrzeug mit Verbrennungsmotor\r\n\r\n" +
                "\r\n\r\nBei Prüfungsaufgaben zum Zusatzstoff der Fahrerlaubnisklasse ";
            // 
            // BottomPanel
            // 
            this.BottomPanel.AutoSize = true;
            this.BottomPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BottomPanel.BackColor = System.Drawing.Color.Chocolate;
            this.BottomPanel.Controls.Add(this.OKBtn);
            this.BottomPanel.Controls.Add(this.label2);
            this.BottomPanel.Dock = DockStyle.Fill;
            this.BottomPanel.Location = new System.Drawing.Point(0, 700);
            this.BottomPanel.Margin = new Padding(0);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new System.Drawing.Size(1024, 100);
            this.BottomPanel.TabIndex = 0;
            // 
            // OKBtn
            // 
            this.OKBtn.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right | AnchorStyles.Top)));
            this.OKBtn.BackColor = System.Drawing.Color.Cornsilk;
            this.OKBtn.FlatAppearance.BorderColor = System.Drawing.Color.DarkRed;
            this.OKBtn.FlatAppearance.BorderSize = 3;
            this.OKBtn.FlatStyle = FlatStyle.Flat;
            this.OKBtn.Font = new System.Drawing.Font("Calibri", 18F, FontStyle.Bold);
            this.OKBtn.Location = new System.Drawing.Point(830, 26);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(160, 50);
            this.OKBtn.TabIndex = 1;
            this.OKBtn.Text = "OK";
            this.OKBtn.UseVisualStyleBackColor = false;
            this.OKBtn.Click += new System.EventHandler(this.OKBtn_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((AnchorStyles)((AnchorStyles.Left)));
            this.label2.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.label2.ForeColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(11, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(779, 75);
            this.label2.TabIndex = 0;
            this.label2.Text = "Die allgemeinen Eigenschaften „Ihres Fahrzeugs“ können Sie während der Prüfung je" +
    "derzeit mit einem Klick auf den Button „Bezugsfahrzeug“ einsehen.";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TopPanel
            // 
            this.TopPanel.BackColor = System.Drawing.Color.DarkRed;
            this.TopPanel.Controls.Add(this.label1);
            this.TopPanel.Dock = DockStyle.Fill;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Margin = new Padding(0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(1024, 45);
            this.TopPanel.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Calibri", 15.75F, FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new Padding(0);
            this.label1.Name = "label1";
            this.label1.Padding = new Padding(0, 10, 0, 10);
            this.label1.Size = new System.Drawing.Size(1024, 45);
            this.label1.TabIndex = 0;
            this.label1.Text = "* * *    Amtliche Information zu Theorieprüfungen ab 1.1.2021    * * *";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.label3.Location = new System.Drawing.Point(3, 45);
            this.label3.Name = "label3";
            this.label3.Padding = new Padding(20);
            this.label3.Size = new System.Drawing.Size(853, 66);
            this.label3.TabIndex = 2;
            this.label3.Text = "Bitte beachten Sie das in der jeweiligen Fahrerlaubnisklasse zugrundeliegende Bez" +
    "ugsfahrzeug:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Calibri", 14.25F, FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(3, 111);
            this.label4.Name = "label4";
            this.label4.Padding = new Padding(40, 20, 20, 20);
            this.label4.Size = new System.Drawing.Size(1005, 155);
            this.label4.TabIndex = 3;
            this.label4.Text = resources.GetString("label4.Text");
            // 
            // TestRefVehicleInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Cornsilk;
            this.ClientSize = new System.Drawing.Size(1024, 800);
            this.Controls.Add(this.TableLayout);
            this.Font = new System.Drawing.Font("Calibri", 12F);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(4, 4, 4, 4);
            this.Name = "TestRefVehicleInfoForm";
            this.Text = "TestRefVehicleInfo";
            this.Load += new System.EventHandler(this.TestRefVehicleInfoForm_Load);
            this.Shown += new System.EventHandler(this.TestRefVehicleInfoForm_Shown);
            this.TableLayout.ResumeLayout(false);
            this.TableLayout.PerformLayout();
            this.BottomPanel.ResumeLayout(false);
            this.TopPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion

    }
}
