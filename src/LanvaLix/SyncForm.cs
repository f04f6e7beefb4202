/*
 * Lets the user trigger a server synchronisation and shows when the last one happened. Load fills
 * the status label from Theo's last synchronisation date and hides the check mark. The sync button
 * checks activation first, then connectivity, then calls Server.synchronize. It refreshes the
 * label whatever the outcome and shows the check mark only on HTTP 200.
 */
using System;
using System.Windows.Forms;
using System.Net;
using TheoCore;

namespace LanvaLix
{
    public partial class SyncForm : Form
    {
        public SyncForm()
        {
            InitializeComponent();
        }

        private void SyncBtn_Click(object sender, EventArgs e)
        {
            // Hidden first so a mark from an earlier success never stays visible after a rejected
            // or failed attempt.
            SyncCheck.Visible = false;

            if (Theo.Activation == ActivationState.Demo)
            {
                App.showErrMessage("Eine Synchronisierung ist erst nach Aktivierung der Vollversion möglich.", "FEHLER");
                return;
            }

            if (!App.isINConnected(5000, true))
            {
                App.showErrMessage("Es besteht keine Internetverbindung!\nZum Synchronisieren bitte online gehen, dann erneut versuchen.", "FEHLER");
                return;
            }

            HttpStatusCode respCode = Server.synchronize(true);
            // The label is re-read from Theo before the status check, so it is refreshed even when
            // the server call fails.
            setSyncLabel();
            if (respCode != HttpStatusCode.OK)
            {
                App.showErrMessage($"Fehler {(int)respCode} bei der Kommunikation mit dem Server. Bitte später erneut versuchen.", "FEHLER");
                return;
            }
            SyncCheck.Visible = true;
        }

        private void setSyncLabel()
        {
            SyncStatusLbl.Text = "Letzte Synchronisierung: ";
            // A date is printed only when it is later than DateTime.MinValue; otherwise the label
            // shows dashes.
            if (Theo.LastSynchronisationDate > DateTime.MinValue)
                SyncStatusLbl.Text += Theo.LastSynchronisationDate.ToString("d. MMM yyyy, HH:mm");
            else
                SyncStatusLbl.Text += "-  -  -";
        }

        private void BackBtn_Click(object sender, EventArgs e)
        {
            Close();
            Dispose();
        }

        private void SyncForm_Load(object sender, EventArgs e)
        {
            setSyncLabel();
            SyncCheck.Visible = false;
        }
    }
}
