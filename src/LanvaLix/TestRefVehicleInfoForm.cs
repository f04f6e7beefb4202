/*
 * A borderless information form that completes the designer text of VehicleInfoLbl on load with
 * the Theo.FSKSelection value and the text App.getRefVehicleInfo returns for it. OK closes and
 * disposes the form.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace LanvaLix
{
    public partial class TestRefVehicleInfoForm : Form
    {
        private TestQuestionForm TQForm;

        public TestRefVehicleInfoForm()
        {
            InitializeComponent();
        }

        private void TestRefVehicleInfoForm_Load(object sender, EventArgs e)
        {
            string fskSelection = TheoCore.Theo.FSKSelection;
            // Appends rather than replaces, because the designer text ends with the heading that
            // this value completes.
            VehicleInfoLbl.Text += fskSelection + ":\n\n" + App.getRefVehicleInfo(fskSelection);
        }

        private void TestRefVehicleInfoForm_Shown(object sender, EventArgs e)
        {
        }

        private void OKBtn_Click(object sender, EventArgs e)
        {
            Close();
            Dispose();
        }
    }
}
