/*
 * Shows a borderless, topmost dialog describing the reference vehicle for the value passed in. The
 * value is upper-cased once in the constructor. On load, the header gets "Grundstoff" for "G" or
 * "Klasse " plus the value. The vehicle label is filled from App.getRefVehicleInfo.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvaLix {
    public class TestRefVehicleForm : Form {
        string FSK;

        private IContainer components;
        private Button OK;
        private Label HeaderLabel;
        private Panel HeaderPanel;
        private Label TopLabel;
        private Label VehicleLabel;
        private Label BlablaLabel;
        private TableLayoutPanel TableLayout;

        public TestRefVehicleForm(string FSK) {
            // Upper-casing here makes the "G" test in Load case-insensitive, so "g" also selects
            // "Grundstoff".
            this.FSK = FSK.ToUpper();
            InitializeComponent();
        }


        private void OK_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Yes;
        }

        private void TestRefVehicleForm_Load(object sender, EventArgs e) {
            if (FSK == "G") {
                // "+=" appends to the designer text "Bezugsfahrzeug - ", so "b" yields
                // "Bezugsfahrzeug - Klasse B".
                HeaderLabel.Text += "Grundstoff";
            }
            else {
                HeaderLabel.Text += "Klasse " + FSK;
            }

            VehicleLabel.Text = App.getRefVehicleInfo(FSK);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TestRefVehicleForm));
            this.OK = new Button();
            this.HeaderLabel = new Label();
            this.HeaderPanel = new Panel();
            this.TopLabel = new Label();
            this.VehicleLabel = new Label();
            this.BlablaLabel = new Label();
            this.TableLayout = new TableLayoutPanel();
            this.HeaderPanel.SuspendLayout();
            this.TableLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // OK
            // 
            this.OK.Anchor = AnchorStyles.Bottom;
            this.OK.BackColor = Color.DarkSeaGreen;
            this.OK.FlatAppearance.BorderColor = Color.Silver;
            this.OK.FlatAppearance.BorderSize = 2;
            this.OK.FlatStyle = FlatStyle.Flat;
            this.OK.Font = new Font("Calibri", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.OK.Location = new Point(190, 250);
            this.OK.Margin = new Padding(0, 10, 0, 10);
            this.OK.Name = "OK";
            this.OK.Size = new Size(100, 40);
            this.OK.TabIndex = 0;
            this.OK.Text = "OK";
            this.OK.UseVisualStyleBackColor = false;
            this.OK.Click += new EventHandler(this.OK_Click);
            // 
            // HeaderLabel
            // 
            this.HeaderLabel.BackColor = Color.Green;
            this.HeaderLabel.Dock = DockStyle.Fill;
            this.HeaderLabel.Font = new Font("Calibri", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.HeaderLabel.ForeColor = Color.White;
            this.HeaderLabel.Location = new Point(0, 0);
            this.HeaderLabel.Margin = new Padding(0);
            this.HeaderLabel.Name = "HeaderLabel";
            this.HeaderLabel.Padding = new Padding(10, 0, 0, 0);
            this.HeaderLabel.Size = new Size(480, 31);
            this.HeaderLabel.TabIndex = 1;
            this.HeaderLabel.Text = "Bezugsfahrzeug - ";
            this.HeaderLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // HeaderPanel
            // 
            this.HeaderPanel.Controls.Add(this.HeaderLabel);
            this.HeaderPanel.Dock = DockStyle.Top;
            this.HeaderPanel.Location = new Point(0, 0);
            this.HeaderPanel.Margin = new Padding(0);
            this.HeaderPanel.Name = "HeaderPanel";
            this.HeaderPanel.Size = new Size(480, 31);
            this.HeaderPanel.TabIndex = 2;
            // 
            // TopLabel
            // 
            this.TopLabel.AutoSize = true;
            this.TopLabel.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.TopLabel.Location = new Point(3, 31);
            this.TopLabel.Name = "TopLabel";
            this.TopLabel.Padding = new Padding(10);
            this.TopLabel.Size = new Size(153, 43);
            this.TopLabel.TabIndex = 3;
            this.TopLabel.Text = "Sie fahren ein ...";
            // 
            // VehicleLabel
            // 
            this.VehicleLabel.AutoSize = true;
            this.VehicleLabel.Font = new Font("Calibri", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.VehicleLabel.Location = new Point(3, 74);
            this.VehicleLabel.Name = "VehicleLabel";
            this.VehicleLabel.Padding = new Padding(20, 10, 10, 10);
            this.VehicleLabel.Size = new Size(74, 43);
            this.VehicleLabel.TabIndex = 4;
            this.VehicleLabel.Text = "- bla";
            // 
            // BlablaLabel
            // 
            this.BlablaLabel.AutoSize = true;
            this.BlablaLabel.Font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.BlablaLabel.Location = new Point(3, 117);
            this.BlablaLabel.Name = "BlablaLabel";
            this.BlablaLabel.Padding = new Padding(10);
            this.BlablaLabel.Size = new Size(466, 112);
            this.BlablaLabel.TabIndex = 5;
            this.BlablaLabel.Text = "Bitte beachten Sie: Wenn in der Prüfungsaufgabe besondere Fahrzeugeigenschaften ausdrücklich benannt sind, müssen diese bei der Aufgabenbearbeitung berücksichtigt werden!";
            // 
            // TableLayout
            // 
            this.TableLayout.AutoSize = true;
            this.TableLayout.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.TableLayout.ColumnCount = 1;
            this.TableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 460F));
            this.TableLayout.Controls.Add(this.BlablaLabel, 0, 3);
            this.TableLayout.Controls.Add(this.VehicleLabel, 0, 2);
            this.TableLayout.Controls.Add(this.TopLabel, 0, 1);
            this.TableLayout.Controls.Add(this.OK, 0, 4);
            this.TableLayout.Controls.Add(this.HeaderPanel, 0, 0);
            this.TableLayout.Dock = DockStyle.Fill;
            this.TableLayout.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this.TableLayout.Location = new Point(0, 0);
            this.TableLayout.Margin = new Padding(0);
            this.TableLayout.MaximumSize = new Size(480, 800);
            this.TableLayout.MinimumSize = new Size(480, 300);
            this.TableLayout.Name = "TableLayout";
            this.TableLayout.RowCount = 5;
            this.TableLayout.RowStyles.Add(new RowStyle());
            this.TableLayout.RowStyles.Add(new RowStyle());
            this.TableLayout.RowStyles.Add(new RowStyle());
            this.TableLayout.RowStyles.Add(new RowStyle());
            this.TableLayout.RowStyles.Add(new RowStyle());
            this.TableLayout.Size = new Size(480, 300);
            this.TableLayout.TabIndex = 6;
            // 
            // TestRefVehicleForm
            // 
            this.AcceptButton = this.OK;
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoSize = true;
            this.BackColor = Color.LightGreen;
            this.ClientSize = new Size(480, 300);
            this.ControlBox = false;
            this.Controls.Add(this.TableLayout);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TestRefVehicleForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "'";
            this.TopMost = true;
            this.Load += new EventHandler(this.TestRefVehicleForm_Load);
            this.HeaderPanel.ResumeLayout(false);
            this.TableLayout.ResumeLayout(false);
            this.TableLayout.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
