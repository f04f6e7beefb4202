/*
 * Base window for the app's screens: it builds a top bar holding either a menu or a back button, a
 * drop-down menu panel, and labels filled from TheoCore.Theo on load and on each activation. The
 * menu items open overlay forms, switch to the setup screen, check for updates, launch an
 * uninstaller or open a web page. One overlay reference is kept and, while it is not disposed,
 * moved and resized to cover this form's client area. Subclasses react through the virtual
 * Setup_Click, LogoPanel_Click and BackBtn_Click hooks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace LanvaLix
{
	public partial class ValbetiaBaseForm : Form
	{
		/// <summary>
		/// Holds only the most recently opened overlay; opening another replaces the reference, so
		/// only that one is kept aligned.
		/// </summary>
		Form Overlay;

		public ValbetiaBaseForm()
		{
			InitializeComponent();
		}

		private void Base_Load(object sender, EventArgs e)
		{
			// Any form whose Name starts with "Main" gets the menu button; every other form shows
			// the back button in the same top-left slot.
			if (this.Name.StartsWith("Main"))
			{
				MenuBtn.Show();
				BackBtn.Hide();
			}
			else
			{
				MenuBtn.Hide();
				BackBtn.Show();
			}
			setSyncLabel();
			MenuVersionLbl.Text = "Version " + App.VERSION;
			setFSKLabel();
		}

		private void MenuBtn_Click(object sender, EventArgs e)
		{
			if (!MenuFlow.Visible)
			{
				MenuFlow.Show();
				// BringToFront keeps the panel drawn above the form's other controls while it is
				// open.
				MenuFlow.BringToFront();
			}
			else MenuFlow.Hide();
		}

		private void ValbetiaBaseForm_Resize(object sender, EventArgs e)
		{
			// The menu is closed on every resize. The overlay is a top-level form, so its Location
			// is in screen coordinates, taken here from the client rectangle.
			MenuFlow.Hide();
			if (Overlay != null && !Overlay.IsDisposed)
			{
				Overlay.Size = ClientSize;
				Rectangle rect = this.RectangleToScreen(this.ClientRectangle);
				Overlay.Location = new Point(rect.Left, rect.Top);
			}
		}
		private void ValbetiaBaseForm_LocationChanged(object sender, EventArgs e)
		{
			if (Overlay != null && !Overlay.IsDisposed)
			{
				Overlay.Size = ClientSize;
				Rectangle rect = this.RectangleToScreen(this.ClientRectangle);
				Overlay.Location = new Point(rect.Left, rect.Top);
			}
		}

		private void ValbetiaBaseForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			App.checkQuit();
		}

		private void MenuSetup_Click(object sender, EventArgs e)
		{
			// The subclass hook runs before navigation, so it can act on this form first.
			Setup_Click();
			App.gotoForm(typeof(SetupForm));
		}
		private void MenuSync_Click(object sender, EventArgs e)
		{
			// Same steps as the contact item: the new form is registered with App.overlayForm
			// before it is shown.
			Overlay = new SyncForm();
			App.overlayForm(this, Overlay);
			Overlay.Show();
		}
		private void MenuContact_Click(object sender, EventArgs e)
		{
			Overlay = new ContactForm();
			App.overlayForm(this, Overlay);
			Overlay.Show();
		}

		private void MenuCheckUpdate_Click(object sender, EventArgs e)
		{
			// The "no update" notice appears only when no update info file exists after both
			// checks and the connectivity check succeeds.
			App.checkForApplicationUpdateDownload(true);
			App.checkForApplicationUpdateInstall(true);
			if (!File.Exists(App.UPDATE_INFOFILE) && App.isINConnected(10, false))
			{
				App.showInfoMessage("Es liegt momentan kein neues Update für VALBETIA vor.", "Update-Check");
			}
		}
		private void MenuUninstall_Click(object sender, EventArgs e)
		{
			// Searches the running assembly's folder and takes the first exe with "uninstall" in
			// its name; an empty string means none was found.
			string installPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			IEnumerable<string> files = Directory.EnumerateFiles(installPath, "*uninstall*.exe");
			string UninstallApp = files.Any() ? files.First() : "";
			if (UninstallApp == "")
			{
				App.showErrMessage(
					"Es konnte kein De-Installationsprogramm in " + installPath + " gefunden werden." +
					"\nUm Valbetia manuell zu deinstallieren, beende das Programm und lösche die folgenden beiden Verzeichnisse:" +
					"\n    " + installPath +
					"\n    " + App.CONTENTPATH +
					"\n" +
					"\nAlternativ kannst Du die App auch über die Website www.lernportal.example neu installieren" +
					" und dann erneut versuchen, das integrierte De-Installationsprogramm aufzurufen.",
					"De-Installation so nicht möglich"
				);
				return;
			}
			long hr_total, hr_missing, lr_total, lr_missing, free, diffinDirs;
			App.calculateMediaSpace(out hr_total, out hr_missing, out lr_total, out lr_missing, out free, 0, null);
			// Content size shown in the uninstall prompt: hr_total minus hr_missing minus (lr_total
			// minus lr_missing), plus 4% (integer division by 25). Example: 1000 MB − 200 − (300 −
			// 100) = 600, plus 24 gives 624 MB.
			diffinDirs = hr_total - hr_missing - (lr_total - lr_missing);
			diffinDirs += diffinDirs / 25;
			if (App.showConfirmationMessage(
				"Soll die LanvaLix von diesem PC vollständig gelöscht werden?" +
				"\n\nEs wird das Programm samt Lernstatus und ca. " + App.bytesToKiloMegaGigaBytes(diffinDirs) + " an Lerninhalten gelöscht." +
				"\n\nDu kannst die App zu einem späteren Zeitpunkt neu installieren und mit " +
				"Deinem Namen und Deinem  Aktivierungscode '" +
				TheoCore.Theo.ActivationCode + "' wieder re-aktivieren. Dein Lernstatus " +
				"und Deine restliche Nutzungszeit werden dann wieder hergestellt." +
				"\n\nDanke, dass Du Dich für Valbetia entschieden hast. Wir hoffen, Du warst damit erfolgreich in der Prüfung.\n" +
				"\n     Das Valbetia-Team \n     von Lernwerk Beispiel GmbH",
				"LanvaLix deinstallieren?"
				) == DialogResult.OK)
			{
				DateTime quitTime = DateTime.Now.AddSeconds(10);
				// For up to 10 seconds the cancel flag is set again and again until the media
				// download stops running.
				while (App.MediaDownload.isRunning && DateTime.Now < quitTime)
				{
					App.MediaDownload.doCancel = true;
				}
				// Application.Exit returns to this handler, so content deletion and the
				// uninstaller launch still run after the windows close.
				App.Stop();
				Application.Exit();
				App.deleteContentPaths();
				try
				{
					System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo()
					{
						FileName = UninstallApp,
						WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal
					});
				}
				catch (Exception)
				{
					// If the launch throws, only the install folder is named for manual deletion,
					// since content paths were already deleted above.
					App.showErrMessage(
						"Das De-Installationsprogramm " + UninstallApp + " konnte nicht gestartet werden." +
						"\nUm Valbetia manuell zu deinstallieren, lösche das Verzeichnis:" +
						"\n    " + installPath,
						"De-Installation nicht abgeschlossen"
					);
				}
			}
		}
		private void LogoPanel_Click(object sender, EventArgs e)
		{
			LogoPanel_Click();
		}
		#region Event Handlers to be overridden in descendants
		protected virtual void Setup_Click()
		{
		}

		protected virtual void BackBtn_Click(object sender, EventArgs e)
		{
		}
		protected virtual void LogoPanel_Click()
		{
		}
		#endregion
		#region Window Events Handlers
		public void setFSKLabel()
		{
			// The licence classes are joined with ", ", then a second line is added: ["B","BE"]
			// without extension gives "B, BE\nErweiterung" only when FSExtension is true,
			// otherwise "B, BE\nErsterwerb".
			FSK.Text = string.Join(", ", TheoCore.Theo.FSK);
			FSK.Text += TheoCore.Theo.FSExtension ? "\nErweiterung" : "\nErsterwerb";
		}
		public void setSyncLabel()
		{
			MenuSyncLbl.Text = "Letzte Synchronisierung: \n";
			// DateTime.MinValue means no sync yet and shows a dash placeholder.
			if (TheoCore.Theo.LastSynchronisationDate > DateTime.MinValue)
				MenuSyncLbl.Text += TheoCore.Theo.LastSynchronisationDate.ToString("d. MMM yyyy, H:mm");
			else
				MenuSyncLbl.Text += "-  -  -";
		}
		private void ValbetiaBaseForm_Activated(object sender, EventArgs e)
		{
			// Refreshing on activation shows changes made in other forms when the user returns.
			setSyncLabel();
			setFSKLabel();
		}
		private void MenuDataProtection_Click(object sender, EventArgs e)
		{
			var url = @"https://lernportal.example/datenschutz_fs";
			try
			{
				// Opens the page with the shell's default handler; any failure shows the address
				// for manual opening instead.
				System.Diagnostics.Process.Start(url);
			}
			catch
			{
				App.showErrMessage(
					"Bitte öffnen Sie manuell die Seite\n\n" + url + "\n\num unsere aktuelle Datenschutzerklärung einzusehen.",
					"Fehler beim Öffnen der Webseite"
					);
			}
		}
		#endregion

	}
}
