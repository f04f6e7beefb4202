/*
 * Shows a borderless, always-on-top window that lists eight counts from one topic row of a
 * statistics array beside their German captions, with the chosen class in the title. The
 * constructor fills the labels right after InitializeComponent creates them, and the last value is
 * shown as a percentage.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvaLix
{
    /// <summary>
    /// Small window beside a bar of StatsForm: the counts of one topic row of
    /// IndexMap.computeStats (columns 0 to 7) for the chosen class.
    /// </summary>
    public class StatsDetails : Form
    {
        private IContainer components;
        private Label TitleLbl;
        private Label CountsLbl;
        private Label ValuesLbl;

        public StatsDetails(int[,] stats, int topic, string title, string fsk)
        {
            InitializeComponent();

            TitleLbl.Text = title + " (Kl. " + fsk + ")";
            CountsLbl.Text = "Fragen gesamt:\nzuletzt falsch:\nFortschritt unter 33%:\nFortschritt ab 33%:\n" +
                             "Fortschritt ab 50%:\nFortschritt ab 66%:\nprüfungsreif:\nLernfortschritt:";
            // Each caption line in CountsLbl pairs with the value line at the same position here,
            // so the row needs at least eight columns; a topic outside the array's first dimension
            // throws IndexOutOfRangeException.
            ValuesLbl.Text = $"{stats[topic, 0]}\n{stats[topic, 1]}\n{stats[topic, 2]}\n{stats[topic, 3]}\n" +
                             $"{stats[topic, 4]}\n{stats[topic, 5]}\n{stats[topic, 6]}\n{stats[topic, 7]}%";
        }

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
            this.TitleLbl = new Label();
            this.CountsLbl = new Label();
            this.ValuesLbl = new Label();
            this.SuspendLayout();
            // 
            // TitleLbl
            // 
            this.TitleLbl.Dock = DockStyle.Top;
            this.TitleLbl.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.TitleLbl.ForeColor = Color.White;
            this.TitleLbl.Name = "TitleLbl";
            this.TitleLbl.Padding = new Padding(8, 6, 8, 0);
            this.TitleLbl.Size = new Size(300, 30);
            this.TitleLbl.TabIndex = 0;
            // 
            // CountsLbl
            // 
            this.CountsLbl.Dock = DockStyle.Fill;
            this.CountsLbl.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.CountsLbl.ForeColor = Color.White;
            this.CountsLbl.Name = "CountsLbl";
            this.CountsLbl.Padding = new Padding(8, 4, 8, 4);
            this.CountsLbl.TabIndex = 1;
            // 
            // ValuesLbl
            // 
            this.ValuesLbl.Dock = DockStyle.Right;
            this.ValuesLbl.Font = this.CountsLbl.Font;
            this.ValuesLbl.ForeColor = Color.White;
            this.ValuesLbl.Name = "ValuesLbl";
            this.ValuesLbl.Padding = new Padding(8, 4, 8, 4);
            this.ValuesLbl.Size = new Size(70, 170);
            this.ValuesLbl.TabIndex = 2;
            this.ValuesLbl.TextAlign = ContentAlignment.TopRight;
            // 
            // StatsDetails
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = App.RGBDarkBlueCI;
            this.ClientSize = new Size(300, 200);
            this.ControlBox = false;
            this.Controls.Add(this.CountsLbl);
            this.Controls.Add(this.ValuesLbl);
            this.Controls.Add(this.TitleLbl);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "StatsDetails";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Details";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
