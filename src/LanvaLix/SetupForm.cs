/*
 * Settings and activation screen: the constructor fills the class check boxes and language list,
 * then loadSettings copies Theo's values into the controls. applySettings goes the other way,
 * writing only changed values back to Theo, adding a one-letter sync marker per server-relevant
 * change, rebuilding the index when classes or Erweiterung change and saving the local settings.
 * Übernehmen, Back and Aktivieren all pass through applySettings(true) first, while closing uses
 * applySettings(false) so it is never blocked. After a successful server call the answer is
 * processed and the form is reloaded from Theo.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using TheoCore;
using LanvaLix.Properties;

namespace LanvaLix
{
    /// <summary>
    /// "Einstellungen & Aktivierung": name, classes, Erweiterung, language, read-aloud and error
    /// sound, applied with "Übernehmen" and whenever the form is left; changes the server must
    /// learn of are marked in Server.NextSyncToDos (F, E, S, A) for the next sync. The activation
    /// code goes to the licence server; only its answer can change the activation state.
    /// </summary>
    public class SetupForm : ValbetiaBaseForm
    {
        // The classes with a theory exam of their own (those App.getRefVehicleInfo describes).
        private static readonly string[] FSKClasses = { "AM", "A1", "A2", "A", "B", "C1", "C", "CE", "D1", "D", "L", "T", "Mofa" };

        private IContainer components;
        private Label TitleLbl;
        private Panel SettingsPanel;
        private Label NameLbl;
        private TextBox NameBox;
        private Label FSKLbl;
        private FlowLayoutPanel FSKFlow;
        private CheckBox ExtensionChk;
        private Label LanguageLbl;
        private ComboBox LanguageBox;
        private CheckBox AudioChk;
        private CheckBox BuzzChk;
        private Button SaveBtn;
        private Panel ActivationPanel;
        private Label ActivationLbl;
        private Label StateLbl;
        private Label CodeLbl;
        private TextBox CodeBox;
        private Button ActivateBtn;

        /// <summary>
        /// The check boxes and languages must exist before loadSettings runs, because it selects
        /// among them and adds only what is missing.
        /// </summary>
        public SetupForm()
        {
            InitializeComponent();
            foreach (string fsk in FSKClasses)
                addFSKCheckBox(fsk);
            foreach (string lang in Theo.getLanguageList())
                LanguageBox.Items.Add(lang);
            loadSettings();
        }

        private CheckBox addFSKCheckBox(string fsk)
        {
            // FSKFlow wraps the boxes within its 700 px width. Each box is named after its class,
            // such as "FSKChk_C1".
            CheckBox cb = new CheckBox() { Name = "FSKChk_" + fsk, Text = fsk, AutoSize = true, Margin = new Padding(0, 0, 18, 8) };
            FSKFlow.Controls.Add(cb);
            return cb;
        }

        private CheckBox findFSKCheckBox(string fsk)
        {
            // Matching ignores case, so a stored "ce" finds the "CE" box instead of adding a
            // second one. With duplicates, the first box wins.
            return FSKFlow.Controls.OfType<CheckBox>().FirstOrDefault(cb => string.Equals(cb.Text, fsk, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Shows the values in force (Theo, App.PlayErrorBuzz) and the activation state.
        /// </summary>
        private void loadSettings()
        {
            NameBox.Text = Theo.Username;
            // This cast is valid only because FSKFlow holds nothing but check boxes. Clearing
            // first leaves unchecked every class Theo no longer has.
            foreach (CheckBox cb in FSKFlow.Controls)
                cb.Checked = false;
            // A class the server set that is not offered here is shown too, so it is not lost.
            foreach (string fsk in Theo.FSK.Where(f => !string.IsNullOrEmpty(f)))
                (findFSKCheckBox(fsk) ?? addFSKCheckBox(fsk)).Checked = true;
            ExtensionChk.Checked = Theo.FSExtension;
            // Items are compared by the part before the first '-', so an item "en-GB" would match
            // Theo.Language "en". If nothing matches, the bare code is added and selected.
            string language = LanguageBox.Items.Cast<string>().FirstOrDefault(l => l.Split('-')[0] == Theo.Language);
            if (language == null)
                LanguageBox.Items.Add(language = Theo.Language);
            LanguageBox.SelectedItem = language;
            // With a single entry there is nothing to choose, so the box is disabled.
            LanguageBox.Enabled = LanguageBox.Items.Count > 1;
            AudioChk.Checked = Theo.Audio;
            BuzzChk.Checked = App.PlayErrorBuzz;
            CodeBox.Text = Theo.ActivationCode;

            switch (Theo.Activation)
            {
                case ActivationState.Full:
                    // An ExpiryDate of DateTime.MinValue shows no end date. Otherwise the date is
                    // shown, for example 5.3.2025 for the 5th of March.
                    StateLbl.Text = "Status: Vollversion aktiviert" + (Theo.ExpiryDate > DateTime.MinValue ? " bis " + Theo.ExpiryDate.ToString("d.M.yyyy") : "");
                    break;
                case ActivationState.Provisional:
                    StateLbl.Text = "Status: vorläufig aktiviert (bitte synchronisieren)";
                    break;
                case ActivationState.Expired:
                    StateLbl.Text = "Status: Aktivierung abgelaufen";
                    break;
                // Every other ActivationState value is shown as demo mode.
                default:
                    StateLbl.Text = "Status: DEMO-MODUS";
                    break;
            }
            setFSKLabel();
        }

        /// <summary>
        /// The markers form a string of single characters, each held at most once. "FE" plus 'F'
        /// stays "FE", and "FE" plus 'S' becomes "FES".
        /// </summary>
        private static void addSyncToDo(char todo)
        {
            if (!Server.NextSyncToDos.Contains(todo))
                Server.NextSyncToDos += todo;
        }

        /// <summary>
        /// Takes over the values shown. With showErrors an empty name or no class is reported and
        /// nothing is applied; without, those two keep their old values and the rest is applied.
        /// </summary>
        private bool applySettings(bool showErrors)
        {
            // The name is trimmed after semicolons are removed, so an input of " ; " counts as
            // empty.
            string name = NameBox.Text.Replace(";", "").Trim();
            // Classes kept stay in their order, so the first class and the selection stay put.
            string[] checkedFSK = FSKFlow.Controls.OfType<CheckBox>().Where(cb => cb.Checked).Select(cb => cb.Text).ToArray();
            // Trace: Theo.FSK {"B","A"} with boxes A, B and C checked gives {"B","A","C"}. The
            // box's Text supplies the casing.
            string[] newFSK = Theo.FSK.Where(f => checkedFSK.Contains(f, StringComparer.OrdinalIgnoreCase))
                .Select(f => checkedFSK.First(c => string.Equals(c, f, StringComparison.OrdinalIgnoreCase)))
                .Concat(checkedFSK.Where(c => !Theo.FSK.Contains(c, StringComparer.OrdinalIgnoreCase))).ToArray();
            // The name is tested first, so when both are missing only the name message appears.
            if (showErrors && (name.Length == 0 || newFSK.Length == 0))
            {
                App.showErrMessage(name.Length == 0 ? "Bitte gib Deinen Namen ein." : "Bitte wähle mindestens eine Führerscheinklasse aus.", "Einstellungen");
                return false;
            }

            if (name.Length > 0)
                Theo.Username = name;

            bool newIndex = false;
            // The joined comparison is case-sensitive and order-sensitive, so a casing change also
            // counts as a change. When no class is checked, the old classes stay.
            if (newFSK.Length > 0 && string.Join(",", newFSK) != string.Join(",", Theo.FSK))
            {
                Theo.FSK = newFSK;
                // The selection falls back to the first class once it is no longer in the list.
                if (Array.IndexOf(Theo.FSK, Theo.FSKSelection) < 0)
                    Theo.FSKSelection = Theo.FSK[0];
                addSyncToDo('F');
                newIndex = true;
            }
            if (ExtensionChk.Checked != Theo.FSExtension)
            {
                Theo.FSExtension = ExtensionChk.Checked;
                addSyncToDo('E');
                newIndex = true;
            }
            // The index is rebuilt only once, even when both the classes and the Erweiterung
            // changed.
            if (newIndex)
                Theo.updateIndex();

            // A null SelectedItem falls back to the current language, which results in no change.
            // Only the prefix before '-' is kept.
            string language = ((string)LanguageBox.SelectedItem ?? Theo.Language).Split('-')[0];
            if (language != Theo.Language)
            {
                Theo.Language = Theo.LanguageSelected = language;
                addSyncToDo('S');
            }
            if (AudioChk.Checked != Theo.Audio)
            {
                Theo.Audio = AudioChk.Checked;
                addSyncToDo('A');
            }

            // Theo's values reach THEO.DAT with App.Stop; the settings are saved here.
            App.PlayErrorBuzz = Settings.Default.ErrorBuzz = BuzzChk.Checked;
            // The markers are saved with the user settings as well as kept in
            // Server.NextSyncToDos.
            Settings.Default.NextSyncToDos = Server.NextSyncToDos;
            Settings.Default.Save();
            setFSKLabel();
            return true;
        }

        private void SaveBtn_Click(object sender, EventArgs e)
        {
            // Reloading shows the normalised values, such as the trimmed name and the kept class
            // order.
            if (applySettings(true))
                loadSettings();
        }

        private void ActivateBtn_Click(object sender, EventArgs e)
        {
            // The server is sent the classes, Erweiterung and language shown here.
            if (!applySettings(true))
                return;

            // The trimmed code is stored before the call and stays stored even if the request
            // fails.
            Theo.ActivationCode = CodeBox.Text.Trim();
            string oldFSK = string.Join("-", Theo.FSK);
            bool oldExtension = Theo.FSExtension;

            Cursor = Cursors.WaitCursor;
            // The call runs on the UI thread, so the form waits for the answer behind the wait
            // cursor.
            HttpStatusCode respCode = Server.activate();
            Cursor = Cursors.Default;
            if (respCode != HttpStatusCode.OK)
            {
                // The status code is shown as a number. Settings applied just before the call stay
                // applied.
                App.showErrMessage($"Fehler {(int)respCode} bei der Kommunikation mit dem Server. Bitte später erneut versuchen.", "FEHLER");
                return;
            }

            // The answer alone decides the activation state, and may change the classes too.
            Server.processGeneralReponse();
            if (string.Join("-", Theo.FSK) != oldFSK || Theo.FSExtension != oldExtension)
            {
                // This follows the same fallback rule as applySettings.
                if (Array.IndexOf(Theo.FSK, Theo.FSKSelection) < 0)
                    Theo.FSKSelection = Theo.FSK[0];
                Theo.updateIndex();
            }
            // The reload must come before the message below, because StateLbl.Text is the fallback
            // when the server sent no message.
            loadSettings();

            // Shown here, so the main screen does not show it a second time.
            string msg = Server.UserMessage;
            Server.UserMessage = "";
            App.showInfoMessage(string.IsNullOrEmpty(msg) ? StateLbl.Text : msg, "Aktivierung");
        }

        protected override void BackBtn_Click(object sender, EventArgs e)
        {
            // Back leaves only when the name and classes are valid. Otherwise the error is shown
            // and the form stays.
            if (applySettings(true))
                App.gotoForm(typeof(MainForm));
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Leaving by the menu or closing the window keeps the changes, too (before App.Stop
            // writes THEO.DAT).
            applySettings(false);
            // The close always continues, whatever applySettings returned.
            base.OnFormClosing(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two white panels below the title. BackBtn belongs to the base form and only gets
        /// its colours and click handler here. FSKFlow starts empty and is filled by the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.TitleLbl = new Label();
            this.SettingsPanel = new Panel();
            this.NameLbl = new Label();
            this.NameBox = new TextBox();
            this.FSKLbl = new Label();
            this.FSKFlow = new FlowLayoutPanel();
            this.ExtensionChk = new CheckBox();
            this.LanguageLbl = new Label();
            this.LanguageBox = new ComboBox();
            this.AudioChk = new CheckBox();
            this.BuzzChk = new CheckBox();
            this.SaveBtn = new Button();
            this.ActivationPanel = new Panel();
            this.ActivationLbl = new Label();
            this.StateLbl = new Label();
            this.CodeLbl = new Label();
            this.CodeBox = new TextBox();
            this.ActivateBtn = new Button();
            this.SettingsPanel.SuspendLayout();
            this.ActivationPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // BackBtn
            //
            this.BackBtn.FlatAppearance.BorderSize = 0;
            this.BackBtn.FlatAppearance.MouseDownBackColor = Color.Chocolate;
            this.BackBtn.FlatAppearance.MouseOverBackColor = Color.Chocolate;
            this.BackBtn.Click += new EventHandler(this.BackBtn_Click);
            //
            // TitleLbl
            //
            this.TitleLbl.AutoSize = true;
            this.TitleLbl.Font = new Font("Calibri", 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.TitleLbl.ForeColor = App.RGBDarkBlueCI;
            this.TitleLbl.Location = new Point(30, 70);
            this.TitleLbl.Name = "TitleLbl";
            this.TitleLbl.TabIndex = 1;
            this.TitleLbl.Text = "Einstellungen & Aktivierung";
            this.TitleLbl.UseMnemonic = false;
            //
            // SettingsPanel
            //
            this.SettingsPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.SettingsPanel.BackColor = Color.White;
            this.SettingsPanel.Controls.Add(this.NameLbl);
            this.SettingsPanel.Controls.Add(this.NameBox);
            this.SettingsPanel.Controls.Add(this.FSKLbl);
            this.SettingsPanel.Controls.Add(this.FSKFlow);
            this.SettingsPanel.Controls.Add(this.ExtensionChk);
            this.SettingsPanel.Controls.Add(this.LanguageLbl);
            this.SettingsPanel.Controls.Add(this.LanguageBox);
            this.SettingsPanel.Controls.Add(this.AudioChk);
            this.SettingsPanel.Controls.Add(this.BuzzChk);
            this.SettingsPanel.Controls.Add(this.SaveBtn);
            this.SettingsPanel.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.SettingsPanel.Location = new Point(0, 120);
            this.SettingsPanel.Name = "SettingsPanel";
            this.SettingsPanel.Size = new Size(1008, 370);
            this.SettingsPanel.TabIndex = 2;
            //
            // NameLbl
            //
            this.NameLbl.AutoSize = true;
            this.NameLbl.Location = new Point(35, 23);
            this.NameLbl.Name = "NameLbl";
            this.NameLbl.TabIndex = 0;
            this.NameLbl.Text = "Dein Name:";
            //
            // NameBox
            //
            this.NameBox.Location = new Point(250, 20);
            this.NameBox.MaxLength = 60;
            this.NameBox.Name = "NameBox";
            this.NameBox.Size = new Size(350, 27);
            this.NameBox.TabIndex = 1;
            //
            // FSKLbl
            //
            this.FSKLbl.AutoSize = true;
            this.FSKLbl.Location = new Point(35, 68);
            this.FSKLbl.Name = "FSKLbl";
            this.FSKLbl.TabIndex = 2;
            this.FSKLbl.Text = "Führerscheinklassen:";
            //
            // FSKFlow
            //
            this.FSKFlow.Location = new Point(250, 66);
            this.FSKFlow.Name = "FSKFlow";
            this.FSKFlow.Size = new Size(700, 70);
            this.FSKFlow.TabIndex = 3;
            //
            // ExtensionChk
            //
            this.ExtensionChk.AutoSize = true;
            this.ExtensionChk.Location = new Point(250, 145);
            this.ExtensionChk.Name = "ExtensionChk";
            this.ExtensionChk.TabIndex = 4;
            this.ExtensionChk.Text = "Erweiterung (Du hast schon eine Fahrerlaubnis einer anderen Klasse)";
            //
            // LanguageLbl
            //
            this.LanguageLbl.AutoSize = true;
            this.LanguageLbl.Location = new Point(35, 193);
            this.LanguageLbl.Name = "LanguageLbl";
            this.LanguageLbl.TabIndex = 5;
            this.LanguageLbl.Text = "Sprache der Fragen:";
            //
            // LanguageBox
            //
            this.LanguageBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.LanguageBox.Location = new Point(250, 190);
            this.LanguageBox.Name = "LanguageBox";
            this.LanguageBox.Size = new Size(250, 27);
            this.LanguageBox.TabIndex = 6;
            //
            // AudioChk
            //
            this.AudioChk.AutoSize = true;
            this.AudioChk.Location = new Point(250, 235);
            this.AudioChk.Name = "AudioChk";
            this.AudioChk.TabIndex = 7;
            this.AudioChk.Text = "Fragen vorlesen";
            //
            // BuzzChk
            //
            this.BuzzChk.AutoSize = true;
            this.BuzzChk.Location = new Point(250, 270);
            this.BuzzChk.Name = "BuzzChk";
            this.BuzzChk.TabIndex = 8;
            this.BuzzChk.Text = "Fehlerton bei falscher Antwort";
            //
            // SaveBtn
            //
            this.SaveBtn.AutoSize = true;
            this.SaveBtn.BackColor = App.RGBLightBlue;
            this.SaveBtn.ForeColor = Color.White;
            this.SaveBtn.Location = new Point(250, 315);
            this.SaveBtn.Name = "SaveBtn";
            this.SaveBtn.Padding = new Padding(5);
            this.SaveBtn.Size = new Size(150, 39);
            this.SaveBtn.TabIndex = 9;
            this.SaveBtn.Text = "Übernehmen";
            this.SaveBtn.UseVisualStyleBackColor = false;
            this.SaveBtn.Click += new EventHandler(this.SaveBtn_Click);
            //
            // ActivationPanel
            //
            this.ActivationPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ActivationPanel.BackColor = Color.White;
            this.ActivationPanel.Controls.Add(this.ActivationLbl);
            this.ActivationPanel.Controls.Add(this.StateLbl);
            this.ActivationPanel.Controls.Add(this.CodeLbl);
            this.ActivationPanel.Controls.Add(this.CodeBox);
            this.ActivationPanel.Controls.Add(this.ActivateBtn);
            this.ActivationPanel.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ActivationPanel.Location = new Point(0, 505);
            this.ActivationPanel.Name = "ActivationPanel";
            this.ActivationPanel.Size = new Size(1008, 160);
            this.ActivationPanel.TabIndex = 3;
            //
            // ActivationLbl
            //
            this.ActivationLbl.AutoSize = true;
            this.ActivationLbl.Font = new Font("Calibri", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.ActivationLbl.ForeColor = App.RGBDarkBlueCI;
            this.ActivationLbl.Location = new Point(35, 15);
            this.ActivationLbl.Name = "ActivationLbl";
            this.ActivationLbl.TabIndex = 0;
            this.ActivationLbl.Text = "Aktivierung";
            //
            // StateLbl
            //
            this.StateLbl.AutoSize = true;
            this.StateLbl.Location = new Point(35, 55);
            this.StateLbl.Name = "StateLbl";
            this.StateLbl.TabIndex = 1;
            this.StateLbl.Text = "Status:";
            //
            // CodeLbl
            //
            this.CodeLbl.AutoSize = true;
            this.CodeLbl.Location = new Point(35, 103);
            this.CodeLbl.Name = "CodeLbl";
            this.CodeLbl.TabIndex = 2;
            this.CodeLbl.Text = "Aktivierungscode:";
            //
            // CodeBox
            //
            this.CodeBox.Location = new Point(250, 100);
            this.CodeBox.MaxLength = 40;
            this.CodeBox.Name = "CodeBox";
            this.CodeBox.Size = new Size(250, 27);
            this.CodeBox.TabIndex = 3;
            //
            // ActivateBtn
            //
            this.ActivateBtn.AutoSize = true;
            this.ActivateBtn.BackColor = App.RGBLightBlue;
            this.ActivateBtn.ForeColor = Color.White;
            this.ActivateBtn.Location = new Point(520, 94);
            this.ActivateBtn.Name = "ActivateBtn";
            this.ActivateBtn.Padding = new Padding(5);
            this.ActivateBtn.Size = new Size(150, 39);
            this.ActivateBtn.TabIndex = 4;
            this.ActivateBtn.Text = "Aktivieren";
            this.ActivateBtn.UseVisualStyleBackColor = false;
            this.ActivateBtn.Click += new EventHandler(this.ActivateBtn_Click);
            //
            // SetupForm
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1008, 733);
            this.Controls.Add(this.TitleLbl);
            this.Controls.Add(this.SettingsPanel);
            this.Controls.Add(this.ActivationPanel);
            this.Name = "SetupForm";
            this.Text = "Einstellungen & Aktivierung";
            this.Controls.SetChildIndex(this.ActivationPanel, 0);
            this.Controls.SetChildIndex(this.SettingsPanel, 0);
            this.Controls.SetChildIndex(this.TitleLbl, 0);
            this.SettingsPanel.ResumeLayout(false);
            this.SettingsPanel.PerformLayout();
            this.ActivationPanel.ResumeLayout(false);
            this.ActivationPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
