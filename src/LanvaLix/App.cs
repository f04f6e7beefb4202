/*
 * Central static state and helpers for a Windows Forms learning app built on official theory exam
 * questions stored in a local SQLite database. Start loads saved settings and restores user state,
 * checks connectivity and folders, updates the question database, picks content and media
 * resolution, and then starts a background media download. Stop saves the state, clears decrypted
 * videos and persists window geometry. Media files are kept XOR-scrambled on disk and decoded on
 * demand, with videos cached as plain files in a temp folder. Finished units and tests are
 * appended as encrypted lines to log files, which the Sync_ methods move aside, discard or merge
 * back. Application updates run in two steps: checkForApplicationUpdateDownload fetches an
 * installer, and checkForApplicationUpdateInstall later offers to run it, with both throttled by
 * settings timestamps and guarded by UPDATE_SEMAPHOR.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using TheoCore;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Win32;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.IO.Compression;
using System.Speech.Synthesis;
using System.Reflection;
using System.Globalization;
using System.Media;

namespace LanvaLix
{
    /// <summary>
    /// Static only, so every field below is process-wide and shared between all forms and the
    /// background media download task.
    /// </summary>
    public static class App
    {
        /// <summary>
        /// Appends "-W" to the assembly product version; versionCompare stops reading at '-', so
        /// the suffix never affects comparisons.
        /// </summary>
        public static readonly string VERSION = Application.ProductVersion + "-W";
        /// <summary>
        /// Loaded from settings in Start and refreshed from the server info file in
        /// checkForApplicationUpdateDownload, which forces exactly one "-W" suffix onto it.
        /// </summary>
        public static string VERSION_AVAILABLE = "";    // In the Version-File provided on the server
        /// <summary>
        /// When VERSION compares lower than this, both update check times are reset to now, and a
        /// declined install is asked again after five minutes instead of one day.
        /// </summary>
        public static string VERSION_REQUIRED = "";     // In the Version-File provided on the server
        /// <summary>
        /// Compared with VERSION in Start to set IsUpdated; Stop overwrites the stored setting with
        /// VERSION.
        /// </summary>
        public static string VERSION_LASTACTIVE = "";   // In the Version, which was recently active on this computer (from Settings)
        /// <summary>
        /// Appended to the content folder name and to the last video temp subfolder, so giving it a
        /// value moves both.
        /// </summary>
        public static readonly string _DEBUG_ = "";

        /// <summary>
        /// Per-machine data folder ending in a backslash; the common application data folder itself
        /// is created if missing. It must stay declared above DBFILEPATH, because static fields
        /// initialize in text order and getDatabaseFile reads CONTENTPATH.
        /// </summary>
        public static readonly string CONTENTPATH = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData, Environment.SpecialFolderOption.Create), "THEO Fuehrerscheintrainer" + _DEBUG_ + "\\");
        /// <summary>
        /// getDatabaseFile returns a full path, and Path.Combine returns a rooted second argument
        /// unchanged, so this is that path; with no database it is just CONTENTPATH. updateDatabase
        /// reassigns it when a newer file appears.
        /// </summary>
        public static string DBFILEPATH = Path.Combine(CONTENTPATH, getDatabaseFile());
        /// <summary>
        /// Encrypted serialized user state, read in Start and rewritten in Stop.
        /// </summary>
        public static string THEOFILEPATH = Path.Combine(CONTENTPATH, "THEO.DAT");
        /// <summary>
        /// Units and tests logs hold one encrypted record per line. They are appended by
        /// storeQSAsUnit and storeQSAsTest, read by getUnitList and getTestList, and renamed to
        /// .SYNC by Sync_moveFiles.
        /// </summary>
        public static string UNITS_FILEPATH = Path.Combine(CONTENTPATH, "UNITS.DAT");
        public static string TESTS_FILEPATH = Path.Combine(CONTENTPATH, "TESTS.DAT");
        /// <summary>
        /// Two media trees in which each file's name is its media ID; the same ID may exist in
        /// both. downloadMediaContent fills only the tree that matches Theo.ContentResolution.
        /// </summary>
        public static readonly string MEDIAPATH_LORES = Path.Combine(CONTENTPATH, "LowRes");
        public static readonly string MEDIAPATH_HIRES = Path.Combine(CONTENTPATH, "HighRes");
        /// <summary>
        /// Temp root that holds the extracted icon font, the first device ID copy and the decrypted
        /// video cache; deleteContentPaths removes it along with the content folder.
        /// </summary>
        public static readonly string VIDEO_TEMP_ROOT = Path.Combine(Path.GetTempPath(), "000C21007A53FF3B");
        /// <summary>
        /// getVideo writes decrypted videos here, and clearVideoTempDir empties the folder when
        /// Stop runs.
        /// </summary>
        public static readonly string VIDEO_TEMP_DIR = Path.Combine(VIDEO_TEMP_ROOT, "000C21007A53FF3B", "ca31", "1049", "38" + _DEBUG_);
        /// <summary>
        /// getVideo replaces '#' with the digits of the video ID.
        /// </summary>
        public static readonly string VIDEO_TEMP_FILE = "xWmpTemp#.mp4";
        /// <summary>
        /// Two copies of the device ID, one in the temp tree and one in the content folder;
        /// retrieveHardwareInfo rebuilds whichever copy is missing from the other.
        /// </summary>
        public static readonly string UUID_FILE1 = Path.Combine(VIDEO_TEMP_ROOT, "tempAAC2358.tmp");
        public static readonly string UUID_FILE2 = Path.Combine(CONTENTPATH, "INSTALL.DAT");

        /// <summary>
        /// Base server address from settings. Every server path below is built by plain string
        /// concatenation, so this value must end with '/'.
        /// </summary>
        public static readonly string ALTARIX_HOME = LanvaLix.Properties.Settings.Default.ServerHome;
        public static readonly string SERVER_ROOT_PATH = ALTARIX_HOME + "app/";
        public static readonly bool AutoAnswer = false;
        public static int AutoAnswerProbRight = 0;
        /// <summary>
        /// Folder of the server scripts, such as getSqlite.php used by updateDatabase.
        /// </summary>
        public static readonly string SERVER_SCRIPT_PATH = SERVER_ROOT_PATH + "4_7_0/";
        public static readonly string SERVER_DB_PATH = SERVER_ROOT_PATH + "DB/";
        /// <summary>
        /// Media downloads append the file name to the low- or high-resolution folder chosen by
        /// Theo.ContentResolution.
        /// </summary>
        public static readonly string SERVER_MEDIA_PATH = SERVER_ROOT_PATH + "media_5_3/";
        public static readonly string SERVER_MEDIA_PATH_LOWRES = SERVER_MEDIA_PATH + "lores/";
        public static readonly string SERVER_MEDIA_PATH_HIGHRES = SERVER_MEDIA_PATH + "hires/";
        /// <summary>
        /// Key=value text read by checkForApplicationUpdateDownload; its local copy UPDATE_INFOFILE
        /// keeps the same file name.
        /// </summary>
        public static readonly string SERVER_UPDATE_INFOFILE = ALTARIX_HOME + "app/windows/version.txt";
        /// <summary>
        /// Receives both POST requests sent by sendCrashLog.
        /// </summary>
        public static readonly string SERVER_CRASHLOG_RECEIVER = ALTARIX_HOME + "app/windows/receiveCrashLog.php";

        /// <summary>
        /// Rolling XOR scheme for media files: the key starts at XORKEY and grows by XORSHIFT after
        /// each byte, wrapping within a byte; see findAndDecryptMediaFile.
        /// </summary>
        private static readonly byte XORSHIFT = 59;
        private static readonly byte XORKEY = 53;

        /// <summary>
        /// Holds the downloaded installer and the copy of the info file it belongs to;
        /// checkForApplicationUpdateInstall deletes the folder when it holds nothing installable.
        /// </summary>
        public static readonly string UPDATE_DIR = Path.Combine(CONTENTPATH, "UPDATE");
        public static readonly string UPDATE_INFOFILE = Path.Combine(UPDATE_DIR, Path.GetFileName(SERVER_UPDATE_INFOFILE));
        /// <summary>
        /// Set while either update routine runs, so that the other routine, or a second call of the
        /// same one, returns at once.
        /// </summary>
        static bool UPDATE_SEMAPHOR = false;

        public const double STUDY_TIME_MAX_IDLE_SECS = 60;

        /// <summary>
        /// True when the last active version stored in settings differs from the running one; set
        /// in Start.
        /// </summary>
        public static bool IsUpdated = false;
        /// <summary>
        /// Set when the database's content date is still in the future, so the user has to choose
        /// between old and new question content; see Start and updateDatabase.
        /// </summary>
        public static bool NeedVersionDecision = false;

        public static string CurrentQSType = "";
        /// <summary>
        /// Filled by retrieveHardwareInfo during Start.
        /// </summary>
        public static string DeviceUUID;
        public static string DeviceOSID;
        public static string DeviceOSVersion;
        public static string HelpLink;
        public static readonly DateTime StartupTime = DateTime.Now;
        /// <summary>
        /// Set at the end of every updateDatabase call, whether or not a new file arrived.
        /// </summary>
        public static DateTime LastDB_UpdateCheck;
        /// <summary>
        /// Holds (-1,-1) until Start copies the saved window geometry from settings.
        /// </summary>
        public static Point DefaultWindowLocation = new Point(-1, -1);
        public static Size DefaultWindowSize = new Size(-1, -1);
        public static string DefaultWindowState;
        public static bool PlayErrorBuzz;

        public static Color RGBOrangeCI = Color.FromArgb(255, 111, 33);
        public static Color RGBDarkBlueCI = Color.FromArgb(0, 47, 93);
        public static Color RGBYellow = Color.FromArgb(253, 222, 24);
        public static Color RGBGreen1 = Color.FromArgb(33, 253, 33);
        public static Color RGBGreen2 = Color.FromArgb(33, 253, 33);
        public static Color RGBGreen3 = Color.FromArgb(16, 68, 16);
        public static Color RGBRed = Color.FromArgb(231, 24, 24);
        public static Color RGBRed2 = Color.FromArgb(137, 15, 15);
        public static Color RGBGrey1 = Color.FromArgb(128, 128, 128);
        public static Color RGBGrey2 = Color.FromArgb(64, 64, 64);
        public static Color RGBLightBlue = Color.FromArgb(96, 126, 196);

        /// <summary>
        /// Loaded in Start from an embedded font resource and left null if that fails; the Sym
        /// characters below are private-use code points meant to be drawn in this font.
        /// </summary>
        public static FontFamily IconFont;
        public static readonly char SymHandR = (char)0xEA04;
        public static readonly char SymHandL = (char)0xEA06;
        public static readonly char SymTrophy = (char)0xE99E;
        public static readonly char SymHappy = (char)0xE9DF;
        public static readonly char SymCheck = (char)0xEA10;
        public static readonly char SymWarning = (char)0xEA07;
        /// <summary>
        /// Bounds of the code point range that formatSymbolsInRichTextBox switches to the icon
        /// font.
        /// </summary>
        public static readonly char SymRangeMin = (char)0xE900;
        public static readonly char SymRangeMax = (char)0xEAFF;

        /// <summary>
        /// gotoForm records a form of these types in ReturnForm when it opens one, so the last of
        /// them can be returned to later.
        /// </summary>
        public static List<Type> ReturnForms = new List<Type>() { typeof(MainForm), typeof(TopicsForm), typeof(TestsForm) };
        public static Type ReturnForm;

        /// <summary>
        /// Cleared by checkQuit and set by gotoForm just before it closes the current form, so
        /// closing a form during navigation does not end the app.
        /// </summary>
        private static bool DoNotQuit = false;
        public static bool isQuitting { get { return !DoNotQuit; } }
        /// <summary>
        /// Status of the last makeWebRequest call; it stays Unused until the first call.
        /// </summary>
        public static HttpStatusCode LastHttpStatusCode = HttpStatusCode.Unused;

        /// <summary>
        /// Eight German topic titles, looked up by array position.
        /// </summary>
        public static string[] TopicName = new string[]
        {
            "Gefahrenlehre",
            "Verhalten im Verkehr",
            "Vorfahrt, Vorrang",
            "Verkehrszeichen",
            "Umweltschutz",
            "Betrieb des KFZ",
            "Technik",
            "Eignung und Befähigung"
        };

        /// <summary>
        /// Progress state written by downloadMediaContent, which usually runs on a background task,
        /// and read by other code. isRunning keeps findAndDeleteMediaFile from starting a second
        /// download, and doCancel asks the running download to stop after its current file.
        /// </summary>
        public static class MediaDownload
        {
            /// <summary>
            /// Names still to fetch. The head of the list is downloaded next, and names that failed
            /// are added back when the loop ends.
            /// </summary>
            public static List<string> missingFiles;
            public static bool isRunning;
            public static bool doCancel;
            /// <summary>
            /// Sums of the size column values from listMediaFiles; bytesMissing is lowered by the
            /// length of each downloaded file.
            /// </summary>
            public static long bytesMissing;
            public static long bytesTotal;
            /// <summary>
            /// Percent done. It stays within 0..99 while files remain and becomes 100 only when
            /// nothing is missing.
            /// </summary>
            public static int pcComplete;
        }

        /// <summary>
        /// Win32 call that reports the free and total space of the volume holding a path.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern bool GetDiskFreeSpaceEx(string path, out ulong freeBytesAvailable, out ulong totalBytes, out ulong totalFreeBytes);

        // ########################################################################################
        //       INITIALIZING AND ENTRY FUNCTIONS
        // ########################################################################################
        /// <summary>
        /// performs initializing checks and database updates.
        /// (req. for MAIN-FORM to start)
        /// </summary>
        /// <returns>true if the app can be started.</returns>
        public static bool Start()
        {
            // With no database file on disk the app cannot run without downloading one, so
            // connectivity is checked with the cache bypassed and a ten times longer timeout.
            bool offline = false;
            int pingTimeout = 500;
            if (string.IsNullOrEmpty(getDatabaseFile()))
            {
                offline = true;
                pingTimeout = 5000;
            }

            bool online = isINConnected(pingTimeout, offline);

            // Persisted window geometry, version markers and sync to-dos are restored before
            // anything compares versions.
            DefaultWindowLocation = LanvaLix.Properties.Settings.Default.WindowLocation;
            DefaultWindowSize = LanvaLix.Properties.Settings.Default.WindowSize;
            DefaultWindowState = LanvaLix.Properties.Settings.Default.WindowState;
            VERSION_AVAILABLE = LanvaLix.Properties.Settings.Default.Version_Available;
            VERSION_REQUIRED = LanvaLix.Properties.Settings.Default.Version_Required;
            VERSION_LASTACTIVE = LanvaLix.Properties.Settings.Default.Version_LastActive;
            PlayErrorBuzz = LanvaLix.Properties.Settings.Default.ErrorBuzz;
            Server.NextSyncToDos = LanvaLix.Properties.Settings.Default.NextSyncToDos;
            // Any difference, older or newer, marks this run as updated.
            IsUpdated = App.versionCompare(VERSION, VERSION_LASTACTIVE) != 0;

            // The icon font is written from resources to a fixed temp file only once and loaded
            // from there on later starts; errors are swallowed, leaving IconFont null.
            var fnt = new System.Drawing.Text.PrivateFontCollection();
            var temp = Path.Combine(VIDEO_TEMP_ROOT, "00CA7FG3");
            try
            {
                Directory.CreateDirectory(VIDEO_TEMP_ROOT);
                if (!File.Exists(temp))
                    File.WriteAllBytes(temp, Properties.Resources.ICOMOON_FREE);
                fnt.AddFontFile(temp);
                IconFont = fnt.Families[0];
            }
            catch (Exception) { }


            // Check on file system access to media files and database file
            if (!createContentPathsIfMissing())
            {
                App.showErrMessage("Die Arbeitsverzeichnisse für diese App konnten nicht angelegt werden!", "Schwerer Fehler");
                return false;
            }

            // Runs after the content folders exist, because it may write the second device ID copy
            // into CONTENTPATH.
            retrieveHardwareInfo(out DeviceUUID, out DeviceOSID, out DeviceOSVersion);

            // A state file that fails to decrypt or deserialize is renamed to a backup named with
            // the current time as yyyyMMddHHmmss rather than deleted. Start then returns false so
            // the app does not run on broken state, and the next start finds no state file.
            if(File.Exists(THEOFILEPATH) && !Theo.deserialize(Theo.decrypt(File.ReadAllText(THEOFILEPATH, Encoding.ASCII))))
            {
                string timestamp = DateTime.Now.ToString("yyyyMMddHHmmss");
                File.Move(THEOFILEPATH, Path.Combine(CONTENTPATH , "THEO_" + timestamp + ".BACKUP"));
                showErrMessage("Fehler beim Einlesen der Userdaten und des Lernstatus. " +
                        "Sie müssen Ihren Aktivierungscode und Namen neu eingeben. " +
                        "Die App wird dann versuchen, Ihren letzten Lernstatus vom Server zurückzuladen (Online-Verbindung notwendig).",
                        "Fehler");
                return false;
            }

            // The database update runs before the check below, so a first start can still obtain a
            // database.
            if (online)
                updateDatabase();

            // Checked again after the update attempt; without any database file the app cannot
            // start.
            if (string.IsNullOrEmpty(getDatabaseFile()))
            {
                showErrMessage("Die amtlichen Prüfungsfragen fehlen und konnten nicht heruntergeladen werden.\n" +
                                "Bitte stellen Sie eine Internetverbindung her und versuchen Sie es erneut.", "Schwerer Fehler");
                return false;
            }

            // Check reference dates if missing (before mainform is shown at first)
            if (Theo.ContentDate <= DateTime.MinValue)
            {
                // A ContentDate at or below MinValue means it was never loaded, so it is filled
                // from the current database; the grace date is discarded.
                DateTime rd_grace;
                Theo.getReferenceDates(out Theo.ContentDate, out rd_grace);
            }

            // The default selection is chosen when none is set (0), or when -1 is stored but the
            // content date has passed. If the content date is still ahead, the user is asked to
            // decide later.
            if ( Theo.ContentSelection == 0 || (Theo.ContentSelection == -1 && DateTime.Now > Theo.ContentDate) )
            {
                Theo.ContentSelection = Theo.getDefaultContentSelection();
                if (DateTime.Now < Theo.ContentDate)
                    NeedVersionDecision = true;
            }

            // -1 means no resolution has been chosen yet, and the set that is more complete in
            // percent wins. Example: high resolution with 1000 total and 200 missing gives 80, low
            // resolution with 500 of 500 missing gives 0, so 1 (high) is chosen. On a tie, high
            // resolution is chosen only if its missing bytes fit into the free space.
            // Math.Max(...,1) avoids dividing by zero for empty totals.
            if (Theo.ContentResolution == -1)
            {
                long hr_total, hr_missing, lr_total, lr_missing, free;
                calculateMediaSpace(out hr_total, out hr_missing, out lr_total, out lr_missing, out free);
                long hrpc = (hr_total - hr_missing) * 100 / Math.Max(hr_total, 1);
                long lrpc = (lr_total - lr_missing) * 100 / Math.Max(lr_total, 1);
                if (hrpc != lrpc)
                    Theo.ContentResolution = (hrpc > lrpc) ? 1 : 0;
                else
                    Theo.ContentResolution = (hr_missing < free) ? 1 : 0;
            }

            // The media download runs on a background task and reports through MediaDownload;
            // Start returns without waiting for it.
            if (online)
            { 
                Task.Factory.StartNew(() => { downloadMediaContent(); });
            }

            return true;
        }

        /// <summary>
        /// performs finalization steps, before the application is closed.
        /// (recommended for Form-Closing event after app.start, befor closing the form)
        /// </summary>
        public static void Stop()
        {
            // Partially finished QUESTION SETS which are not synced yet - some kind of an emergency sync process,
            // before the app is going to be closed - which might have caused this situation...
            if (Theo.QS != null && !Theo.QS.isEmpty() && !Theo.QS.synced)
            {
                // A set that is non-empty and not yet synced is logged as a unit from a filtered
                // copy. The set is then dropped, so the state written next does not hold it.
                storeQSAsUnit(Theo.QS.Filter(true, false, true));
                Theo.QS = null;
            }

            // The whole state is rewritten each time, encrypted, as ASCII text.
            File.WriteAllText(THEOFILEPATH, Theo.encrypt(Theo.serialize()), Encoding.ASCII);
            // Decrypted videos do not outlive the session.
            clearVideoTempDir();

            // Geometry is saved only if some form is active. For a maximized or minimized window
            // the restore bounds are saved, so the next start opens at normal size.
            var fr = Form.ActiveForm;
            if (fr != null)
            {
                LanvaLix.Properties.Settings.Default.WindowLocation = fr.WindowState == FormWindowState.Normal ? fr.Location : fr.RestoreBounds.Location;
                LanvaLix.Properties.Settings.Default.WindowSize = fr.WindowState == FormWindowState.Normal ? fr.Size : fr.RestoreBounds.Size;
                LanvaLix.Properties.Settings.Default.WindowState = fr.WindowState.ToString();
            }
            // Storing VERSION here makes IsUpdated false on the next start unless the program's
            // version changes in between.
            LanvaLix.Properties.Settings.Default.Version_LastActive = VERSION;
            LanvaLix.Properties.Settings.Default.NextSyncToDos = Server.NextSyncToDos;
            LanvaLix.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Shows a form of type t, reusing an open, undisposed instance if one exists, otherwise
        /// creating one at the current form's position and window state. The current form is closed
        /// afterwards.
        /// </summary>
        public static void gotoForm(Type t)
        {
            if (!typeof(Form).IsAssignableFrom(t))
                throw new ArgumentException("Required description of Form Type", "t");

            // Falls back to the last opened form when no form of this app has focus, for example
            // while the app is in the background.
            Form cur = Form.ActiveForm ?? Application.OpenForms[Application.OpenForms.Count - 1];
            Form tgt = null;
            if (ReturnForms.Contains(t))
                ReturnForm = t;

            // When several live instances exist, the last one in OpenForms wins.
            foreach (Form f in Application.OpenForms)
                if (f.GetType() == t && !f.IsDisposed && !f.Disposing)
                    tgt = f;
            
            // if target form is not yet open, open it
            if (tgt == null)
            {
                // Create new form instance and initialize position
                tgt = (Form)Activator.CreateInstance(t);
                // A new form takes over the current bounds. For a maximized or minimized window
                // the restore bounds are used, so the new form restores to the same normal size.
                tgt.StartPosition = FormStartPosition.Manual;
                tgt.Bounds = (cur.WindowState == FormWindowState.Normal) ? cur.Bounds : cur.RestoreBounds;
                tgt.WindowState = cur.WindowState;
            }

            tgt.Show();
            // Set before the current form closes, so a checkQuit run from that close does not exit
            // the application.
            DoNotQuit = true;
            // Nothing is closed when the target is already the current form.
            if (cur != null && cur != tgt)
                cur.Close();
        }

        /// <summary>
        /// Shows an overlay form in the center of the parent form, adjusting the size according to the parent form.
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="overlay"></param>
        public static void overlayForm(Form parent, Form overlay)
        {
            // Owner keeps the overlay above the parent. Size and screen position are taken once
            // here, so the overlay does not follow later moves or resizes of the parent.
            overlay.Owner = parent;
            overlay.StartPosition = FormStartPosition.Manual;
            overlay.Size = parent.ClientSize;
            Rectangle pos = parent.RectangleToScreen(parent.ClientRectangle);
            overlay.Location = new Point(pos.Left, pos.Top);
            overlay.ShowInTaskbar = false;
            overlay.Show();
        }

        /// <summary>
        /// Checks wether to quit after finishing execution of one form. Sometimes, it's necessary to open another form,
        /// so this call would actually be premature. To mitigate this case, the defaults are set to not-quit, and only if
        /// the user wants to exit the app, this flag is removed.
        /// </summary>
        public static void checkQuit()
        {
            // Each navigation allows one skip: the flag is cleared here, so the next close that
            // does not come from gotoForm stops and exits.
            if (DoNotQuit)
            {
                DoNotQuit = false;
                return;
            }

            Stop();
            Application.Exit();
        }

        /// <summary>
        /// Returns the first open form of exactly type t, even one that is being disposed, or null;
        /// subclasses do not match.
        /// </summary>
        public static Form getActiveFormInstance(Type t)
        {
            foreach (Form f in Application.OpenForms)
                if (f.GetType() == t)
                    return f;
            return null;
        }

        // ########################################################################################
        //       HTML/RTF CONVERSION TOOLS
        // ########################################################################################    
        public static string convertToRTF(string htmlText, System.Drawing.Font font, System.Drawing.Color color)
        {
            // First, every line break form, including '~', is unified to <br>. Then <ul>/</ul>
            // become <u>/</u> by replacing their shared "ul>" ending, so they turn into underline
            // below.
            StringBuilder sb = new StringBuilder(htmlText.Trim(), htmlText.Length + 100);
            sb = sb.Replace("\r\n", "<br>");
            sb = sb.Replace("<br/>", "<br>");
            sb = sb.Replace("\n", "<br>");
            sb = sb.Replace("~", "<br>");
            sb = sb.Replace("ul>", "u>");

            string rtfText;
            // The RichTextBox only produces the RTF header with font and color. The tags pass
            // through as literal text and are replaced with RTF control words afterwards.
            using (var cnv = new RichTextBox())
            {
                cnv.Font = font;
                cnv.ForeColor = color;
                cnv.Text = sb.ToString();
                rtfText = cnv.Rtf.Trim();
                // The box ends its RTF with "\par", a line break and the closing brace. Removing
                // the 6 characters that start 7 from the end drops "\par" and the line break but
                // keeps "}", so no empty paragraph is appended.
                if (rtfText.EndsWith(@"\par" + "\r\n}"))
                    rtfText = rtfText.Remove(rtfText.Length - 7, 6);
            }

            // Each control word ends with a space, which RTF consumes as a delimiter; &nbsp;
            // becomes the RTF non-breaking space "\~".
            rtfText = rtfText.Replace("<br>", @"\par ");
            rtfText = rtfText.Replace("<b>", @"\b ");
            rtfText = rtfText.Replace("</b>", @"\b0 ");
            rtfText = rtfText.Replace("<u>", @"\ul ");
            rtfText = rtfText.Replace("</u>", @"\ul0 ");
            rtfText = rtfText.Replace("<i>", @"\i ");
            rtfText = rtfText.Replace("</i>", @"\i0 ");
            rtfText = rtfText.Replace("&nbsp;", @"\~");

            Match mch;
            // Each pass rewrites the first remaining anchor into an RTF HYPERLINK field. The
            // quoted href, quotes included, becomes the field argument, and the text between '>'
            // and "</a>" becomes the displayed result. An anchor without both parts ends the loop,
            // because it would match again forever.
            while ((mch = Regex.Match(rtfText, @"<a\s+href\s*=\s*.*?</a>")).Success)
            {
                string s = mch.Value;
                Match href = Regex.Match(s, @"['""].+?['""]");
                Match dname = Regex.Match(s, @">.*</a>");
                if (href.Success && dname.Success)
                {
                    string link = href.Value;
                    string title = dname.Value.Replace("</a>", "").Replace(">", "");
                    string replace = @"{\field{\*\fldinst HYPERLINK " + link + @"}{\fldrslt " + title + "}}";
                    rtfText = rtfText.Replace(s, replace);
                }
                else break;     // avoid endless-loop
            }

            return rtfText;
        }

        public static string convertToPlainRTF(string htmlText, System.Drawing.Font font, System.Drawing.Color color)
        {
            // Same RTF generation as convertToRTF, but with tags stripped first, so the result
            // carries no formatting beyond font and color.
            string plnText = stripHtmlFromText(htmlText);

            string rtfText;
            using (var cnv = new RichTextBox())
            {
                cnv.Font = font;
                cnv.ForeColor = color;
                cnv.Text = plnText;
                rtfText = cnv.Rtf.Trim();
                if (rtfText.EndsWith(@"\par" + "\r\n}"))
                    rtfText = rtfText.Remove(rtfText.Length - 7, 6);
            }

            return rtfText;
        }

        /// <summary>
        /// Removes only the listed tags; anchors and any other tags stay as text. "&lt;br&gt;" and
        /// '~' become newlines, and &amp;nbsp; becomes a plain space.
        /// </summary>
        public static string stripHtmlFromText(string htmlText)
        {
            htmlText = htmlText.Replace("<br>", "\n");
            htmlText = htmlText.Replace("~", "\n");
            htmlText = htmlText.Replace("<u>", "");
            htmlText = htmlText.Replace("</u>", "");
            htmlText = htmlText.Replace("<ul>", "");
            htmlText = htmlText.Replace("</ul>", "");
            htmlText = htmlText.Replace("<i>", "");
            htmlText = htmlText.Replace("</i>", "");
            htmlText = htmlText.Replace("<b>", "");
            htmlText = htmlText.Replace("</b>", "");
            htmlText = htmlText.Replace("&nbsp;", " ");
            return htmlText;
        }

        public static bool hasArabicChars(string text)
        {
            // Covers the Arabic and Arabic Supplement blocks plus parts of both Arabic
            // presentation forms blocks; a single matching character is enough.
            Regex r = new Regex("[\u0600-\u06FF]|[\u0750-\u077F]|[\uFB50-\uFC3F]|[\uFE70-\uFEFC]");
            return r.IsMatch(text);
        }

        public static void formatSymbolsInRichTextBox(RichTextBox rtb, System.Drawing.Font fnt, Color col)
        {
            // Selects each character in turn and restyles it when it lies between SymRangeMin and
            // SymRangeMax, judged by string comparison of the one-character selections. The
            // selection is left on the last character.
            for (int i = 0; i < rtb.TextLength; i++)
            {
                rtb.Select(i, 1);
                if (rtb.SelectedText.CompareTo(SymRangeMin.ToString()) >= 0)
                {
                    if (rtb.SelectedText.CompareTo(SymRangeMax.ToString()) <= 0)
                    {
                        rtb.SelectionFont = fnt;
                        rtb.SelectionColor = col;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the classes without the "*", "G" and "GM" entries, keeping their order; e.g.
        /// {"B","G","A"} gives {"B","A"}. The result is allocated at full length and then shrunk to
        /// the count kept.
        /// </summary>
        public static string[] filterZ(string[] FSK)
        {
            string[] ZFree = new string[FSK.Length];
            int i = 0;
            foreach (string fsk in FSK)
                if (fsk != "*" && fsk != "G" && fsk != "GM")
                    ZFree[i++] = fsk;
            Array.Resize<string>(ref ZFree, i);
            return ZFree;
        }




        // ########################################################################################
        //       MEDIA FILE TOOLS
        // ########################################################################################
        public static Image getImage(string ID)
        {
            // A file that decrypts but cannot be decoded as an image is deleted, which may also
            // start a download to fetch it again. In every failure case the placeholder resource
            // is returned.
            byte[] imgdata = findAndDecryptMediaFile(ID);
            if ( imgdata != null )
            {
                var ms = new MemoryStream(imgdata);
                if (ms != null)
                {
                    try
                    {
                        return Image.FromStream(ms);
                    }
                    catch { findAndDeleteMediaFile(ID); }
                }
            }
            return Properties.Resources.Theo_Missing;
        }



        #region "Video Playback Handling"
        public static string getVideo(string ID)
        {
            // Collects the digits of the ID from the end backwards, so an ID like "F12-3" yields
            // "321" and the file xWmpTemp321.mp4. An existing file with that name is returned
            // without decrypting again.
            string idd = "";
            for (int i = ID.Length - 1; i >= 0; i--)
                if (Char.IsDigit(ID[i]))
                    idd += ID[i].ToString();
            string fullName = Path.Combine(VIDEO_TEMP_DIR, VIDEO_TEMP_FILE.Replace("#", idd));
            if (File.Exists(fullName)) return fullName;
            // If the ID is not found, the null data makes WriteAllBytes throw, and the method
            // returns null.
            try
            {
                byte[] vidData  = findAndDecryptMediaFile(ID);
                File.WriteAllBytes(fullName, vidData);
                return fullName;
            }
            catch(Exception)
            {
                Console.WriteLine("Fehler bei Video-Decodierung");
                return null;
            }
        }

        public static void clearVideoTempDir()
        {
            // Each file is deleted on its own, so one locked file, such as a video still playing,
            // does not stop the rest; a missing folder is ignored.
            try
            {
                foreach (string file in Directory.EnumerateFiles(VIDEO_TEMP_DIR))
                    try { File.Delete(file); } catch (Exception) { }
            }
            catch (Exception) { }
        }
        #endregion

        public static byte[] findAndDecryptMediaFile(string ID)
        {
            // ID is used as a search pattern across all subfolders, so it can match in both LowRes
            // and HighRes; only the first path returned is used.
            string[] files = Directory.GetFiles(CONTENTPATH, ID, SearchOption.AllDirectories);
            if (files == null || files.Length == 0) return null;
            try
            {
                // The key for byte n is 53 + 59·n modulo 256: 53, 112, 171, 230, 33, and so on.
                // Applying the same XOR again restores the input, so this routine both scrambles
                // and unscrambles.
                byte key = XORKEY;
                var file = File.ReadAllBytes(files[0]);
                for (int i = 0; i < file.Length; i++)
                {
                    file[i] ^= key;
                    key += XORSHIFT;
                }
                return file;
            }
            catch (Exception) { return null; }
        }

        public static bool findAndDeleteMediaFile(string ID)
        {
            try
            {
                // Only the first match is deleted. If online and no download is running, a
                // background download then fetches every file still missing for the current
                // selection and resolution.
                string[] files = Directory.GetFiles(CONTENTPATH, ID, SearchOption.AllDirectories);
                if (files == null || files.Length == 0) return false;
                File.Delete(files[0]);
                if (isINConnected(0) && !App.MediaDownload.isRunning)
                    Task.Factory.StartNew(() => { downloadMediaContent(); });
                return true;
            }
            catch
            { }
            return false;
        }

        /// <summary>
        /// Performs a soft wordwrap at given limit points (resulting width), breaking at the beginning of words
        /// with respect to rendered width for a given font. Existing linefeeds will be preserved.
        /// </summary>
        /// <param name="text">The text to wordwrap</param>
        /// <param name="font">The font, the text will be rendered in</param>
        /// <param name="maxWidth">Maximum resulting width</param>
        /// <returns></returns>
        public static string wordWrap(string text, Font font, int maxWidth)
        {
            // Splits on spaces only, so runs of spaces collapse to one and a newline inside a
            // token stays in place. Each word is tried on the current line; if the measured line
            // grows wider than maxWidth, the word starts a new line instead. A single word wider
            // than the limit still gets its own line, unbroken.
            string[] words = text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            string line = "";
            string wrap = "";

            foreach (string word in words)
            {
                if (line == "") line = word;
                else line += " " + word;

                if (measureText(line, font).Width <= maxWidth)
                    wrap += " " + word;
                else
                {
                    wrap += "\n" + word;
                    line = word;
                }
            }

            return wrap.Trim();
        }

        public static Size measureText(string Text, Font Font, Size Size, TextFormatFlags Flags)
        {
            // NoPrefix keeps '&' from being treated as a mnemonic marker. The appended '.' keeps
            // any trailing spaces of Text inside the measured run, and subtracting the width of a
            // lone '.' removes it again; e.g. "ab " is measured as "ab ." minus ".".
            Flags |= TextFormatFlags.NoPrefix | TextFormatFlags.NoPadding;
            Size filler = TextRenderer.MeasureText(".", Font, Size, Flags);
            Size result = TextRenderer.MeasureText(Text + ".", Font, Size, Flags);
            return new Size(result.Width - filler.Width, result.Height);
        }
        public static Size measureText(string Text, Font Font)
        {
            // Measures against an unbounded area with default flags, on one line unless Text
            // contains breaks.
            return measureText(Text, Font, new Size(int.MaxValue, int.MaxValue), TextFormatFlags.Default);
        }

        /// <summary>
        /// This function creates a new Font object based on the old one, but with a the size difference of x added.
        /// </summary>
        /// <param name="f">base font to be scaled</param>
        /// <param name="x">factor, which is added to the current size.</param>
        /// <returns></returns>
        public static Font scaleFont(Font f, float x) { return new Font(f.FontFamily, f.Size + x, f.Style); }

        public static string br2newline(string s)
        {
            // Only the upper-case "<BR" is normalized, so "<BR/>" becomes "<br/>", then "<br>",
            // then a newline. Other mixes of case are left alone.
            return s.Replace("<BR", "<br").Replace("<br/>", "<br>").Replace("<br>", "\n");
        }

        // ########################################################################################
        //       MEDIA DOWNLOADING
        // ########################################################################################
        public static List<string> listMediaFiles(int ContentSelection, string[] FSK)
        {
            List<string> medialist = new List<string>();

            // A null class list means the user's current classes.
            if (FSK == null)
                FSK = Theo.FSK;

            // FSKlassen is matched as a comma-delimited list, so each class X matches ",X," and
            // also rows for "G"; "MOFA" in any case matches only ",Mofa,". Quotes are doubled for
            // the SQL literal. The trailing 0 closes the OR chain with a false term, e.g. {"B"}
            // gives "( (FSKlassen like '%,G,%' or FSKlassen like '%,B,%') or 0 )", and an empty
            // list gives "( 0 )", which matches nothing.
            string sqlFSK = "( ";
            foreach (string fs in FSK)
            {
                if (fs.ToUpper().Equals("MOFA")) sqlFSK += "(FSKlassen like '%,Mofa,%') or ";
                else sqlFSK += "(FSKlassen like '%,G,%' or FSKlassen like '%," + fs.Replace("'", "''") + ",%') or ";
            }
            sqlFSK += "0 )";

            // Any failure during the query returns null, which both callers in this class treat
            // like an empty list.
            try
            {
                // ContentSelection 1 takes rows with alt_neu >= 0; every other value takes rows
                // with alt_neu <= 0.
                string sqlContentSelection = ContentSelection == 1 ? ">= 0" : "<= 0";
                TheoSQLITE.open();
                var r = TheoSQLITE.runSelect("SELECT FilmNr, BildNr, lores, hires FROM FSKatalog WHERE ( BildNr IS NOT NULL OR FilmNr IS NOT NULL ) AND Sprache='DEU' " +
                                            "AND alt_neu " + sqlContentSelection + " AND " + sqlFSK);
                while (r.Read())
                {
                    string video = TheoSQLITE.getString(r, "FilmNr");
                    string picture = TheoSQLITE.getString(r, "BildNr");
                    int loresKBytes = TheoSQLITE.getInt(r, "LoRes");
                    int hiresKBytes = TheoSQLITE.getInt(r, "HiRes");
                    // Rows with both size columns at 0 are skipped. Entries read
                    // "ID|P|lores|hires" for pictures or "ID|V|lores|hires" for videos, and a
                    // non-empty picture number wins over the film number.
                    if (loresKBytes > 0 || hiresKBytes > 0)
                    { 
                        if (picture != "")
                            medialist.Add(String.Format("{0}|P|{1}|{2}", picture, loresKBytes, hiresKBytes));
                        else
                            medialist.Add(String.Format("{0}|V|{1}|{2}", video, loresKBytes, hiresKBytes));
                    }
                }
                TheoSQLITE.close();
            }
            catch (Exception) { return null; }

            return medialist;
        }

        /// <summary>
        /// Calculated the medie space in bytes required for the current content selection and sums up the not-found media files.
        /// </summary>
        /// <param name="hiresTotalBytes">returns the total number of bytes required for the selected media content in high-res mode.</param>
        /// <param name="loresTotalBytes">returns the total number of bytes required for the selected media content in low-res mode.</param>
        /// <param name="hiresBytesMissing">returns the total number of bytes still missed for the selected media content in high-res mode.</param>
        /// <param name="loresBytesMissing">returns the total number of bytes still missed for the selected media content in low-res mode.</param>
        /// <param name="freeBytesAvailable">returns the number of free bytes in the file system.</param>
        /// <param name="ContentSelection">Optional: if not 0, the result is calculated for this content selection instead of the current setting.</param>
        /// <param name="FSK">Optional: if not null, the result is calculated for this FSK instead of the current setting.</param>
        public static void calculateMediaSpace(out long hiresTotalBytes, out long hiresBytesMissing, 
                                               out long loresTotalBytes, out long loresBytesMissing, out long freeBytesAvailable, int ContentSelection = 0, string[] FSK = null)
        {
            // All outputs start at 0 and stay there when the list is empty or the query fails.
            hiresTotalBytes = hiresBytesMissing = loresTotalBytes = loresBytesMissing = freeBytesAvailable = 0;

            // 0 stands for the current selection.
            if(ContentSelection == 0)
                ContentSelection = Theo.ContentSelection;

            var medialist = listMediaFiles(ContentSelection, FSK);
            if (medialist == null || medialist.Count == 0) return;

            foreach (string fi in medialist)
            {
                string[] fn_typ_kb = fi.Split('|');
                string fn = fn_typ_kb[0];
                string typ = fn_typ_kb[1];

                long loresKBytes = 0, hiresKBytes = 0;
                Int64.TryParse(fn_typ_kb[2], out loresKBytes);
                Int64.TryParse(fn_typ_kb[3], out hiresKBytes);

                // Totals sum the size columns as listed, whether the files exist or not.
                loresTotalBytes += loresKBytes;
                hiresTotalBytes += hiresKBytes;
                string pLoRes = Path.Combine(MEDIAPATH_LORES, fn);
                string pHiRes = Path.Combine(MEDIAPATH_HIRES, fn);

                if (typ == "P")
                {
                    if (!File.Exists(pLoRes)) loresBytesMissing += loresKBytes;
                    if (!File.Exists(pHiRes)) hiresBytesMissing += hiresKBytes;
                }
                else if (typ == "V")
                {
                    // A video counts as missing when its main file or either "_anfang" or "_ende"
                    // companion is absent; its size is then counted whole, once per resolution.
                    if (!File.Exists(pLoRes) || !File.Exists(pLoRes + "_anfang") || !File.Exists(pLoRes + "_ende")) loresBytesMissing += loresKBytes;
                    if (!File.Exists(pHiRes) || !File.Exists(pHiRes + "_anfang") || !File.Exists(pHiRes + "_ende")) hiresBytesMissing += hiresKBytes;
                }

                // Free bytes of the volume that holds CONTENTPATH. It is read inside the loop, so
                // it stays 0 when the list is empty.
                ulong freeBytes, totalBytes, totalFreeBytes;
                GetDiskFreeSpaceEx(CONTENTPATH, out freeBytes, out totalBytes, out totalFreeBytes);
                freeBytesAvailable = (long)freeBytes;
            }
        }

        public static string bytesToKiloMegaGigaBytes(Int64 b)
        {
            // Uses decimal units. GB keeps one rounded decimal, e.g. 2,345,000,000 gives "2.3 GB"
            // with the current culture's decimal sign. MB and KB round half up by adding half a
            // unit before integer division, e.g. 1,500,000 gives "2 MB" and 1,499,999 gives "1
            // MB".
            if (b >= 1000000000) return string.Format("{0} GB", Math.Round(b / 1e9, 1));
            if (b >= 1000000) return string.Format("{0} MB", (b + 500000) / 1000000);
            if (b >= 1000) return string.Format("{0} KB", (b + 500) / 1000);
            return string.Format("{0} Bytes", b);
        }


        /// <summary>
        /// Fetches every media file missing for the current selection and resolution, one at a
        /// time, on whatever thread calls it; Start and findAndDeleteMediaFile run it as a
        /// background task.
        /// </summary>
        public static void downloadMediaContent()
        {
            // Resets progress so readers never see figures from an earlier run.
            App.MediaDownload.doCancel = false;
            App.MediaDownload.isRunning = true;
            App.MediaDownload.bytesTotal = App.MediaDownload.bytesMissing = 0;

            var medialist = listMediaFiles(Theo.ContentSelection, Theo.FSK);
            if (medialist == null || medialist.Count == 0) { App.MediaDownload.isRunning = false; return; }

            var selHiRes = Theo.ContentResolution == 1;
            var MediaPath = selHiRes ? MEDIAPATH_HIRES : MEDIAPATH_LORES;
            var ServerPath = selHiRes ? SERVER_MEDIA_PATH_HIGHRES : SERVER_MEDIA_PATH_LOWRES;
            App.MediaDownload.missingFiles = new List<string>();
            foreach (string fi in medialist)
            {
                string[] fn_typ_kb = fi.Split('|');
                string fn = fn_typ_kb[0];
                string typ = fn_typ_kb[1];
                int kb = 0;
                // Takes the size column of the chosen resolution; the entry adds to bytesMissing
                // once if any of its parts is missing.
                Int32.TryParse(selHiRes ? fn_typ_kb[3] : fn_typ_kb[2], out kb);
                App.MediaDownload.bytesTotal += kb;
                int cnt = App.MediaDownload.missingFiles.Count;

                if (!File.Exists(Path.Combine(MediaPath, fn)))
                    App.MediaDownload.missingFiles.Add(fn);
                if (typ == "V" && !File.Exists(Path.Combine(MediaPath, fn + "_anfang")))
                    App.MediaDownload.missingFiles.Add(fn + "_anfang");
                if (typ == "V" && !File.Exists(Path.Combine(MediaPath, fn + "_ende")))
                    App.MediaDownload.missingFiles.Add(fn + "_ende");

                if (cnt != App.MediaDownload.missingFiles.Count)
                    App.MediaDownload.bytesMissing += kb;
            }

            // Nothing to fetch: progress is reported as complete.
            if (App.MediaDownload.missingFiles == null || App.MediaDownload.missingFiles.Count == 0)
            {
                App.MediaDownload.bytesMissing = 0;
                App.MediaDownload.pcComplete = 100;
                App.MediaDownload.isRunning = false;
                return;
            }

            // Remembers which question set was already prioritized, so the reordering happens once
            // per new set.
            DateTime lastQSStartTime = DateTime.MinValue;
            var failedFiles = new List<string>();
            App.MediaDownload.isRunning = true;
            while (App.MediaDownload.missingFiles.Count > 0 && !App.MediaDownload.doCancel)
            {
                // First round of download next Question given, afterwards according to list-order
                if (Theo.QS != null && Theo.QS.startTime != lastQSStartTime)
                {
                    // Questions are walked from last to first, and each match is inserted at the
                    // head, so the first question's files end up at the front and download before
                    // the rest. Index 0 is skipped because it is already next.
                    lastQSStartTime = Theo.QS.startTime;
                    int max = Theo.QS.Length - 1;
                    for (int QIndex = max; QIndex >= 0; QIndex--)
                    {
                        Question Q = Theo.QS[QIndex];
                        string picID = (Q.pictureID == null) ? "" : Q.pictureID;
                        string movID = (Q.videoID == null) ? "" : Q.videoID;
                        if (picID != "" || movID != "")
                        {
                            for (int i = 1; i < App.MediaDownload.missingFiles.Count; i++)
                            {
                                var element = App.MediaDownload.missingFiles[i];
                                if (picID != "" && element.StartsWith(picID))
                                {
                                    App.MediaDownload.missingFiles.RemoveAt(i);
                                    App.MediaDownload.missingFiles.Insert(0, element);
                                }
                                if (movID != "" && element.StartsWith(movID))
                                {
                                    App.MediaDownload.missingFiles.RemoveAt(i);
                                    App.MediaDownload.missingFiles.Insert(0, element);
                                }
                            }
                        }

                        // Reordering stops if the set was replaced or cleared meanwhile; the next
                        // outer pass picks up the new set.
                        if (Theo.QS == null || Theo.QS.startTime != lastQSStartTime)
                            break;
                    }
                }

                // The +1 keeps the division safe when bytesTotal is 0, and the percentage is
                // capped at 99 while files remain.
                App.MediaDownload.pcComplete = (int)((App.MediaDownload.bytesTotal - App.MediaDownload.bytesMissing) * 100 / (App.MediaDownload.bytesTotal + 1));
                App.MediaDownload.pcComplete = Math.Min(99, Math.Max(0, App.MediaDownload.pcComplete));
                // The head is removed before downloading, so a failed file is not retried in this
                // run.
                string curFile = App.MediaDownload.missingFiles[0];
                App.MediaDownload.missingFiles.RemoveAt(0);
                try
                {
                    using (var fl = new WebClient())
                    {
                        fl.DownloadFile(ServerPath + curFile, Path.Combine(MediaPath, curFile));
                        // bytesMissing is lowered by the actual length written to disk.
                        App.MediaDownload.bytesMissing -= new FileInfo(Path.Combine(MediaPath, curFile)).Length;
                    }
                }
                catch (Exception)
                {
                    // Failures are collected separately and added back after the loop, so
                    // missingFiles lists them once the run stops.
                    failedFiles.Add(curFile);
                }
            }
            // Whether cancelled or finished, the list now holds what is still missing.
            App.MediaDownload.missingFiles.AddRange(failedFiles);
            App.MediaDownload.isRunning = false;

            if (App.MediaDownload.missingFiles.Count == 0)
                App.MediaDownload.pcComplete = 100;
            else
            { 
                App.MediaDownload.pcComplete = (int)((App.MediaDownload.bytesTotal - App.MediaDownload.bytesMissing) * 100 / App.MediaDownload.bytesTotal);
                App.MediaDownload.pcComplete = Math.Min(99, Math.Max(0, App.MediaDownload.pcComplete));
            }
        }




        // ########################################################################################
        //       FILE SYSTEM TOOLS
        // ########################################################################################
        /// <summary>
        /// checks or creates necessary directories for THEO
        /// </summary>
        /// <returns></returns>
        public static bool createContentPathsIfMissing()
        {
            bool success = true;
            // Every folder is attempted even after one fails; the result is false if any creation
            // threw.
            foreach (string path in new string[] { CONTENTPATH, MEDIAPATH_HIRES, MEDIAPATH_LORES, VIDEO_TEMP_DIR })
                if (!Directory.Exists(path))
                {
                    try
                    {
                        Directory.CreateDirectory(path);
                    }
                    catch (Exception)
                    {
                        success = false;
                    }
                }

            return success;
        }


        /// <summary>
        /// deletes the complete content path (stored above), inkluding all files and sub-directories.
        /// Please take care of sufficient data rescue (eg. THEO.DAT, UNITS.DAT, TESTS.DAT) before call,
        /// since this call is non-revertable.
        /// </summary>
        /// <returns></returns>
        public static bool deleteContentPaths()
        {
            bool success = true;
            // The temp root with the video cache, font copy and first device ID copy is removed as
            // well. Both deletions are attempted, and any failure gives false.
            if (Directory.Exists(CONTENTPATH)) 
                try
                {
                    Directory.Delete(CONTENTPATH, true);
                }
                catch (Exception)
                {
                    success = false;
                }
            if (Directory.Exists(VIDEO_TEMP_ROOT))
                try
                {
                    Directory.Delete(VIDEO_TEMP_ROOT, true);
                }
                catch (Exception)
                {
                    success = false;
                }
            return success;
        }

        /// <summary>
        /// goes throu the content folder and finds the last database (by name)
        /// </summary>
        /// <returns>returns the complete (!) path to the latest db file, found in the content dir or "" if none exists</returns>
        public static string getDatabaseFile()
        {
            string[] files;
            try
            {
                // Matching names are sorted and the last one is returned, so with date-stamped
                // names the newest wins. A missing folder or any other error gives "".
                files = Directory.GetFiles(CONTENTPATH, "DB_20??????");
            }
            catch (Exception)
            {
                return "";
            }

            if (files is null || files.Length == 0) return "";
            Array.Sort(files);
            return files[files.Length - 1];
        }




        // ########################################################################################
        //       WEB, ONLINE, SERVER TOOLS
        // ########################################################################################

        /// <summary>
        /// queries the server for the latest database version and downloads / activates it.
        /// </summary>
        /// <returns>returns TRUE if a newer database has been downloaded. (-> caller can decide to update user's qutdata)</returns>
        public static bool updateDatabase()
        {
            // Name of the current newest database, compared at the end to see whether anything
            // changed.
            string oldDB = Path.GetFileNameWithoutExtension(getDatabaseFile());

            // The server answers with the file name of its newest database, waiting at most 10
            // seconds.
            Server.sendPostRequest(SERVER_SCRIPT_PATH + "getSqlite.php", Server.createPostDefault(), 10000);
            string resp = Server.ResponseText.Trim();

            // The reply is accepted only if it looks like a bare file name: DB_, eight digits,
            // then up to 16 more characters without slashes. It must also sort after the current
            // database name.
            if (!String.IsNullOrEmpty(resp) && Regex.IsMatch(resp, @"^DB_\d{8}[^/\\]{0,16}$") && Path.GetFileNameWithoutExtension(DBFILEPATH).CompareTo(Path.GetFileNameWithoutExtension(resp)) < 0)
            {
                string dbfile = Path.Combine(CONTENTPATH, resp);
                try
                {
                    using (var db = new WebClient())
                    {
                        db.DownloadFile(SERVER_DB_PATH + resp, dbfile);
                    }
                }
                catch (Exception)
                {
                }

                // A zip download is unpacked into the content folder and then removed; any other
                // file is used as downloaded.
                if (File.Exists(dbfile) && Path.GetExtension(dbfile).ToLower() == ".zip")
                    try
                    {
                        ZipFile.ExtractToDirectory(dbfile, CONTENTPATH);
                        File.Delete(dbfile);
                    }
                    catch (Exception)
                    { }
            }

            string newDB;
            // getDatabaseFile is asked again, so any newer database that is now on disk counts as
            // an update.
            if (oldDB != (newDB = Path.GetFileNameWithoutExtension(getDatabaseFile())))
            {
                DBFILEPATH = Path.Combine(CONTENTPATH, newDB);
                Theo.DBName = Theo.getDatabaseName();
                Theo.DBVersion = Theo.getDatabaseVersion();
                DateTime rd_grace;
                Theo.getReferenceDates(out Theo.ContentDate, out rd_grace);
                // If the new content is not yet in force, the selection is reset to 0 and the user
                // must decide; otherwise the new content (1) is selected directly.
                if (DateTime.Now < Theo.ContentDate) // New database just has been updated!
                {
                    Theo.ContentSelection = 0;
                    NeedVersionDecision = true;
                }
                else
                {
                    Theo.ContentSelection = 1;
                    NeedVersionDecision = false;
                }
                Theo.updateIndex();
                // Adds 'D' to the pending sync to-dos, which Stop persists.
                Server.NextSyncToDos += "D";
            }
            LastDB_UpdateCheck = DateTime.Now;
            return oldDB != newDB;
        }


        /// <summary>
        /// creates a webrequest with given parameters. It is written to prevent bare WinTech&SSL crashes
        /// and return http status = 400 in any occuring case.
        /// </summary>
        /// <param name="url">complete URL of the desired webaddress</param>
        /// <param name="responseText">reference to a string, which will contain the response of the webserver after this call.</param>
        /// <param name="data">a string containing the data (POST) to send to the server</param>
        /// <returns>the httpstatus code returned by the webserver. 200 is OK, 400 is BAD REQUEST and indicates a faulty connection</returns>
        public static HttpStatusCode makeWebRequest(string url, out string responseText, string data = "")
        {
            // Any exception, including timeouts and error status codes that GetResponse reports as
            // WebException, ends as BadRequest with an empty responseText.
            responseText = "";
            try
            {
                var req = System.Net.WebRequest.Create(url);
                req.Timeout = 10000;
                req.Method = "POST";
                req.ContentType = "application/x-www-form-urlencoded";
                byte[] body = Encoding.UTF8.GetBytes(data);
                // ContentLength is always set, but the request stream is opened only when there is
                // data to write.
                req.ContentLength = body.Length;
                if (body.Length > 0)
                    using (var rq = req.GetRequestStream())
                        rq.Write(body, 0, body.Length);
                using (var res = req.GetResponse())
                using (var st = res.GetResponseStream())
                using (var sr = new StreamReader(st, Encoding.UTF8))
                {
                    responseText = sr.ReadToEnd();
                    // The status is both returned and stored in LastHttpStatusCode.
                    return LastHttpStatusCode = ((HttpWebResponse)res).StatusCode;
                }
            }
            catch
            {
                return LastHttpStatusCode = HttpStatusCode.BadRequest;
            }
        }

        // ########################################################################################
        //       DEVELOPMENT & DEBUGGING TOOLS
        // ########################################################################################

        public static DialogResult showErrMessage(string errMsg, string errCaption)
        {
            return MessageBox.Show(errMsg, errCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult showInfoMessage(string msg, string errCaption)
        {
            return MessageBox.Show(msg, errCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult showConfirmationMessage(string msg, string errCaption)
        {
            return MessageBox.Show(msg, errCaption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }

        public static void _debug(string msg = null, [CallerLineNumber] int line = 0, [CallerMemberName] string caller = null)
        {
            if (msg != null)
            {
                if (msg.Length > 100) msg = msg.Substring(0, 100);
                MessageBox.Show($"{msg}\r\n{caller} - {line}");
            }
            else
                MessageBox.Show($"{caller} - {line}");
        }


        /// <summary>
        /// Ticks of the last successful probe and how long it took; all callers share this one
        /// cache.
        /// </summary>
        static long isINConnected_last_OK = 0;
        static long isINConnected_last_response_ms = 50;
        public static bool isINConnected(int timeout = 0, bool forceCheck = false)
        {
            // A timeout of 0 or less means adaptive: twice the last probe time, clamped to
            // 50..5000 ms, so a last probe of 120 ms gives 240 ms.
            if (timeout <= 0) timeout = (int)Math.Max(50, Math.Min(5000, 2 * isINConnected_last_response_ms));
            DateTime checking = DateTime.Now;
            if (!forceCheck)
            {
                // A success within the last 5 seconds (50,000,000 ticks) is reused without probing
                // unless forceCheck is set.
                if (DateTime.Now.Ticks < isINConnected_last_OK + 50000000) // 5 secs
                    return true;
            }
            try
            {
                // Probes run in order: a ping to the host from settings, a ping to the server
                // host, then an HTTP request to a fixed public site. The first success wins and
                // refreshes the cache, and a PingException moves on to the next probe.
                var ping = new Ping();
                var reply = ping.Send(LanvaLix.Properties.Settings.Default.PingHost, timeout);
                if (reply.Status == IPStatus.Success)
                {
                    isINConnected_last_OK = DateTime.Now.Ticks;
                    isINConnected_last_response_ms = (long)(DateTime.Now - checking).TotalMilliseconds;
                    return true;
                }
            }
            catch (PingException)
            {
            }

            try
            {
                var ping = new Ping();
                var reply = ping.Send(new Uri(ALTARIX_HOME).Host, timeout);
                if (reply.Status == IPStatus.Success)
                {
                    isINConnected_last_OK = DateTime.Now.Ticks;
                    isINConnected_last_response_ms = (long)(DateTime.Now - checking).TotalMilliseconds;
                    return true;
                }
            }
            catch (PingException)
            {
            }

            try
            {
                var request = WebRequest.Create("http://www.google.com");
                request.Timeout = timeout;
                request.GetResponse().Close();
                isINConnected_last_OK = DateTime.Now.Ticks;
                isINConnected_last_response_ms = (long)(DateTime.Now - checking).TotalMilliseconds;
                return true;
            }
            catch (WebException)
            {
                // Only a WebException from the last probe reports offline, and it also clears the
                // cache.
                isINConnected_last_OK = 0;
                return false;
            }
        }

        public static void retrieveHardwareInfo(out string UUID, out string OSID, out string OSVersion)
        {
            // OSVersion is assigned only further down.
            UUID = OSID = "";
            var rk = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion");
            // The temp copy takes precedence: the content folder copy is rewritten when it is
            // missing or different, and a lone content copy is copied back to temp.
            if (File.Exists(UUID_FILE1))
            {
                UUID = File.ReadAllText(UUID_FILE1);
                if (!File.Exists(UUID_FILE2) || File.ReadAllText(UUID_FILE2) != UUID)
                    File.WriteAllText(UUID_FILE2, UUID);
            }
            else if (File.Exists(UUID_FILE2))
            {
                UUID = File.ReadAllText(UUID_FILE2);
                File.WriteAllText(UUID_FILE1, UUID);
            }
            else
            {
                // When no copy exists, an ID is built from the registry product ID and install
                // date, or, if both are empty, from the total size of drive C in millions of
                // bytes.
                string pi = (string)(rk.GetValue("ProductId") ?? "");
                string id = rk.GetValue("InstallDate").ToString();
                if (string.IsNullOrEmpty(pi) && string.IsNullOrEmpty(id))
                {
                    ulong a, b, c;
                    GetDiskFreeSpaceEx("C:\\", out a, out b, out c);
                    UUID = (b / 1000000UL).ToString();
                }
                else
                    UUID = pi + "-" + id;
                while (UUID.Length < 100) UUID = UUID.GetHashCode().ToString("X") + UUID;
                // The loop above prepends the hex hash of the current string until the string is
                // at least 100 characters long. Its first 30 characters become the ID, which is
                // stored in both files with write errors ignored.
                UUID = UUID.Substring(0, 30);
                try
                {
                    File.WriteAllText(UUID_FILE1, UUID);
                    File.WriteAllText(UUID_FILE2, UUID);
                }
                catch { }
            }

            // OS name plus release; e.g. "Windows 10 Pro 1909" gives OSVersion "10-Pro-1909". Both
            // values fall back to "???" texts when the registry gives nothing.
            OSID = (((string)rk.GetValue("ProductName")) + " " + ((string)rk.GetValue("ReleaseId"))).Trim();
            OSVersion = OSID.Replace("Windows ", "").Replace(" ", "-");

            if (string.IsNullOrEmpty(OSID))
            {
                OSVersion = "???";
                OSID = "Windows ???";
            }
        }

        static long takeTime_lastTicks = 0;
        /// <summary>
        /// Called without an argument it prints the milliseconds since the previous call; any other
        /// argument only restarts the clock. Ticks are 100 ns, so dividing by 10,000 gives
        /// milliseconds.
        /// </summary>
        public static void takeTime(int start = 999999)
        {
            long now = DateTime.Now.Ticks;
            if (start == 999999)
                Console.WriteLine($"{(now - takeTime_lastTicks) / 10000} ms");
            takeTime_lastTicks = now;
        }

        /// <summary>
        /// parses a string of format [key1 = value1 \r\n] ... [keyN = valueN \r\n] and gets the value, corresponding to key
        /// </summary>
        /// <param name="data">the text to parse</param>
        /// <param name="key">key to search for</param>
        /// <param name="untilEOF">if true, the rest of the string is returned instead </param>
        /// <returns>the value which corresponds to the given key</returns>
        public static string getValueFromKVPair(string data, string key, bool untilEOF = false)
        {
            // Keys are compared trimmed and case-insensitively, and the value is the trimmed text
            // between the first and second '=' of the line. With untilEOF every following line is
            // appended after a newline, e.g. "Text=Hello" followed by "World" gives
            // "Hello\nWorld", and a later line with the same key starts over. No match returns "".
            string value = "";
            var ls = data.Replace("\r", "").Split('\n');
            bool found = false;
            foreach (string l in ls)
            {
                var parts = l.Split('=');
                if (parts.Length >= 2 && parts[0].Trim().ToUpper() == key.ToUpper())
                {
                    found = true;
                    value = parts[1];
                    if (untilEOF) continue;
                    else break;
                }
                else if (found && untilEOF)
                    value += "\n" + l;
            }

            return value.Trim();
        }

        public static string getDotNetVersion()
        {
            string version = "";
            // Reads the 32-bit registry view and returns "" when the key or value is absent.
            using (var ndpKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\"))
                if (ndpKey != null && ndpKey.GetValue("Version") != null)
                    version = (string)ndpKey.GetValue("Version");
            return version;
        }

        public static void sendCrashLog(Exception e)
        {
            // Sends two separate posts: first the exception message and stack trace, escaped for
            // form data, then the serialized user state as returned by Theo.serialize.
            string postdata = "";
            postdata = "code=" + Theo.ActivationCode;
            postdata += "&client=" + VERSION + "/" + DeviceOSID;
            postdata += "&exMessage=" + Uri.EscapeDataString(e.Message);
            postdata += "&exStack=" + Uri.EscapeDataString(e.StackTrace ?? "");
            Server.sendPostRequest(SERVER_CRASHLOG_RECEIVER, postdata, 10000);

            postdata = "code=" + Theo.ActivationCode;
            postdata += "&THEO=" + Theo.serialize();
            Server.sendPostRequest(SERVER_CRASHLOG_RECEIVER, postdata, 10000);
        }



        // ########################################################################################
        //       NEW QUESTION ARCHIVE AS UNIT/TEST-LOG-FILES
        // ########################################################################################
        public static void storeQSAsUnit(QuestionSet QS)
        {
            // Null or empty sets are not logged.
            if (QS == null || QS.isEmpty()) 
                return;

            string js = "";
            js += $@"""dbname"":""{Theo.getDatabaseName()}"",";
            js += $@"""timestamp"":{Theo.serializeDateTime(DateTime.Now)},";
            js += $@"""counter"":{Theo.UnitCount.ToString("0")},";
            js += $@"""type"":""{CurrentQSType}"",";
            js += $@"""duration"":{QS.studyTime.ToString("0")},";
            js += $@"""unit"":""";

            for (int i = 0; i < QS.Length; i++)
            {
                // Each question adds the first 10 characters of its ID with '.' and '-' removed,
                // plus R when evaluated and correct or F otherwise; e.g. "1.1.01-001" answered
                // right adds "1101001R".
                string shortID = QS[i].ID.Substring(0, 10).Replace(".", "").Replace("-", "");
                string result = (QS[i].isEvaluated && QS[i].isCorrect) ? "R" : "F";
                js += shortID + result;
            }

            js = "{" + js + @"""}";
            // Each record is encrypted and appended as a single line, so the file is a log that
            // getUnitList splits on '\n'.
            js = Theo.encrypt(js) + "\n";
            File.AppendAllText(UNITS_FILEPATH, js, Encoding.ASCII);
        }

        public static string getUnitList()
        {
            if (!File.Exists(UNITS_FILEPATH)) 
                return "";

            string[] units = null;
            string unitlist = "";

            try
            {
                units = System.IO.File.ReadAllText(UNITS_FILEPATH, Encoding.ASCII).Split(new char[] {'\n'}, StringSplitOptions.RemoveEmptyEntries);
            }
            catch (Exception) { }

            if (units == null) return "";

            // Lines containing "unit " are taken as plain JSON and all others are decrypted. They
            // are joined with commas into {"unitlist":[...]}, and no lines give "".
            foreach (string u in units)
                unitlist += (unitlist != "" ? "," : "") + (u.Contains("unit ") ? u : Theo.decrypt(u));

            if (!String.IsNullOrEmpty(unitlist)) 
                unitlist = @"{""unitlist"":[" + unitlist + "]}";

            return unitlist;
        }

        public static void storeQSAsTest(QuestionSet QS)
        {
            if (QS == null || QS.isEmpty())
                return;

            // pass is 0 for a failed test, 1 for ScrapedThrough and 2 for Passed.
            TestStatus ts = Theo.getTestStatus(Theo.getMaxErrPoints(QS.FSK, QS.FSExtension), QS.cntErrorPoints, QS.cntErrorCritical);

            int pass = 0;
            if (ts == TestStatus.ScrapedThrough) pass = 1;
            else if (ts == TestStatus.Passed) pass = 2;

            string js = "";
            js += $@"""appversion"":""{ App.VERSION}"",";
            js += $@"""licenseclass"":""{ QS.FSK}"",";
            js += $@"""acquisition"":""{ (QS.FSExtension ? "ERWEITERUNG" : "ERSTERWERB")}"",";
            js += $@"""dbversion"":""{Theo.getDatabaseVersion()}"",";
            js += $@"""pass"":{pass},";
            js += $@"""failurecount"":{QS.cntError},";
            js += $@"""majorfailurecount"":{QS.cntErrorCritical},";
            js += $@"""failurescore"":{QS.cntErrorPoints},";
            js += $@"""date"":""{ System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}"",";
            js += $@"""duration"":{QS.studyTime.ToString("0")},";
            // Newlines of the serialized set are escaped, so the record stays on one line.
            js += $@"""test"":""{QS.serialize().Replace("\n", "\\n")}""";

            js = "{" + js + @"}";
            js = Theo.encrypt(js) + "\n";
            System.IO.File.AppendAllText(TESTS_FILEPATH, js, Encoding.ASCII);
        }


        public static string getTestList()
        {
            if (!System.IO.File.Exists(TESTS_FILEPATH)) return "";

            string[] tests = null;
            try
            {
                tests = System.IO.File.ReadAllText(TESTS_FILEPATH, Encoding.ASCII).Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            }
            catch (Exception) { }
            if (tests == null) return "";

            string testlist = "";
            // Every line is decrypted and the records are wrapped as a JSON array; no records give
            // "".
            foreach (string t in tests)
                testlist += (testlist != "" ? "," : "") + Theo.decrypt(t);

            if (!String.IsNullOrEmpty(testlist))
                testlist = "[" + testlist + "]";

            return testlist;
        }



        // ########################################################################################
        //       SYNCHRONIZATION OF TESTS AND UNITS
        // ########################################################################################
        public static void Sync_moveFiles()
        {
            // Moves both logs aside to .SYNC files, replacing older ones, so records written
            // meanwhile go to fresh files. Follow with Sync_deleteFiles once the copies are no
            // longer needed, or Sync_restoreFiles to put them back.
            var U = System.IO.Path.ChangeExtension(UNITS_FILEPATH, "SYNC");
            var T = System.IO.Path.ChangeExtension(TESTS_FILEPATH, "SYNC");
            try
            {
                if (File.Exists(U)) File.Delete(U);
                if (File.Exists(UNITS_FILEPATH)) File.Move(UNITS_FILEPATH, U);
            }
            catch { }

            try
            {
                if (File.Exists(T)) File.Delete(T);
                if (File.Exists(TESTS_FILEPATH)) File.Move(TESTS_FILEPATH, T);
            }
            catch { }
        }

        public static void Sync_deleteFiles()
        {
            // Discards the set-aside copies; the live logs are untouched.
            var U = System.IO.Path.ChangeExtension(UNITS_FILEPATH, "SYNC");
            var T = System.IO.Path.ChangeExtension(TESTS_FILEPATH, "SYNC");

            try
            {
                if (File.Exists(U)) File.Delete(U);
            }
            catch { }

            try
            {
                if (File.Exists(T)) File.Delete(T);
            }
            catch { }
        }

        public static void Sync_restoreFiles()
        {
            // Merges back: records written since the move are appended to the .SYNC file, so the
            // older records stay first, and the result becomes the live log again. Units and tests
            // are handled independently, each with its errors ignored.
            var U = System.IO.Path.ChangeExtension(UNITS_FILEPATH, "SYNC");
            var T = System.IO.Path.ChangeExtension(TESTS_FILEPATH, "SYNC");
            try
            {
                if (File.Exists(U))
                {
                    if (File.Exists(UNITS_FILEPATH))
                    {
                        File.AppendAllText(U, File.ReadAllText(UNITS_FILEPATH));
                        File.Delete(UNITS_FILEPATH);
                    }
                    File.Move(U, UNITS_FILEPATH);
                }
            }
            catch { }

            try
            {
                if (File.Exists(T))
                {
                    if (File.Exists(TESTS_FILEPATH))
                    {
                        File.AppendAllText(T, File.ReadAllText(TESTS_FILEPATH));
                        File.Delete(TESTS_FILEPATH);
                    }
                    File.Move(T, TESTS_FILEPATH);
                }
            }
            catch { }
        }


        // ########################################################################################
        //       INTENDED VIEW FUNCTIONS
        // ########################################################################################
        public static bool checkAndShowDemoWarning(char context)
        {
            // Shown only in demo mode once the database holds at least 20 questions. The context
            // 'E', 'T' or 'P' picks the text; any other character shows nothing and returns false.
            if (Theo.Activation != ActivationState.Demo || Theo.cntTotalQuestions < 20) return false;

            string warningText = "Die App ist noch im DEMO-MODUS, deshalb ";
            if (context == 'E')
                warningText += $"wird hier immer die gleiche Lerneinheit mit den gleichen {QuestionSet.QuestionsPerUnit} Fragen erzeugt.";
            else if (context == 'T')
                warningText += $"werden hier immer die gleichen {QuestionSet.QuestionsPerTopic} Fragen ausgewählt.";
            else if (context == 'P')
                warningText += $"wird immer die gleiche Probeprüfung mit den gleichen Fragen erzeugt.";
            else
                return false;

            warningText += "\n\nUm alle amtlichen Theoriefragen freizuschalten, benötigst Du einen AKTIVIERUNGSCODE aus deiner Fahrschule. Gib diesen Code bei 'Einstellung & Aktivierung' ein.";

            App.showInfoMessage(warningText, "ACHTUNG");
            return true;
        }

        public static bool checkTTLimitAndConfirmTrialTest()
        {
            // A negative limit means unlimited, 0 blocks with an error, and a positive count is
            // shown in a prompt that the user must confirm with OK.
            if (Theo.TrialTestLimit < 0)
                return true;

            if (Theo.TrialTestLimit == 0)
            {
                App.showErrMessage($"Du kannst keine weiteren Probeprüfungen mehr machen.\n\n" +
                                    $"Ab {80}% GZG werden die Probeprüfungen freigegeben.",
                                   "Limit erreicht");
                return false;
            }
            return App.showConfirmationMessage("Probeprüfungen machen erst Sinn, wenn du ALLE Prüfungsfragen schon einmal gesehen und durch Wiederholung vertieft hast.\n\n" +
                    "Die Theo-Statistik von über 1 Mio. Usern zeigt klar: wer über Probeprüfungen zu lernen versucht, braucht 2-3x so viel Lernzeit und fällt am Ende mit höherer Wahrscheinlichkeit durch.\n\n" +
                    $"Die Funktion wird deswegen erst ab {80}% GZG ganz freigegeben, bis dahin kannst du noch {Theo.TrialTestLimit} Probeprüfungen machen.",
                    "ACHTUNG") == DialogResult.OK;
        }


        public static void checkForApplicationUpdateDownload(bool forced = false)
        {
            // A forced check needs a fresh connectivity probe and clears the one-hour throttle.
            if (forced)
            {
                if (!isINConnected(5000, true))
                {
                    showErrMessage($"Es kann momentan keine Internetverbindung hergestellt werden um auf Aktualisierungen zu prüfen. Bitte erst online gehen.", "PC offline?");
                    return;
                }
                LanvaLix.Properties.Settings.Default.NextUpdateDownloadCheck = DateTime.MinValue;
            }

            // Skipped while throttled, while offline, or while another update routine holds the
            // flag.
            if (DateTime.Now < LanvaLix.Properties.Settings.Default.NextUpdateDownloadCheck 
                || !App.isINConnected() 
                || UPDATE_SEMAPHOR) 
                return;

            UPDATE_SEMAPHOR = true;
            // The next regular check is set to one hour ahead before downloading, so a failure
            // does not lead to immediate retries.
            LanvaLix.Properties.Settings.Default.NextUpdateDownloadCheck = DateTime.Now.AddHours(1);

            string infodata = "";
            try
            {
                using (var wc = new WebClient())
                {
                    // Caching is disabled so the info file is always fetched anew.
                    wc.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
                    infodata = wc.DownloadString(SERVER_UPDATE_INFOFILE);
                }
            }
            catch (Exception) { }
            // Only text starting with the expected marker is accepted. Versions get exactly one
            // "-W" suffix so they compare like VERSION.
            if (!string.IsNullOrEmpty(infodata) && infodata.StartsWith("#THEO"))
            {
                VERSION_AVAILABLE = getValueFromKVPair(infodata, "Version").Replace("-W", "") + "-W";
                VERSION_REQUIRED = getValueFromKVPair(infodata, "MinVersion").Replace("-W", "") + "-W";
                LanvaLix.Properties.Settings.Default.Version_Available = VERSION_AVAILABLE;
                LanvaLix.Properties.Settings.Default.Version_Required = VERSION_REQUIRED;

                // Below the minimum version, both check times are set to now, so the next calls
                // act at once.
                if (versionCompare(VERSION, VERSION_REQUIRED) < 0)
                {
                    LanvaLix.Properties.Settings.Default.NextUpdateDownloadCheck = DateTime.Now;
                    LanvaLix.Properties.Settings.Default.NextUpdateInstallCheck = DateTime.Now;
                }

                if (versionCompare(VERSION, VERSION_AVAILABLE) < 0)
                {
                    // Downloads only when the server offers something newer and either the local
                    // copy of the info file differs or no installer .exe is present yet.
                    if (!File.Exists(UPDATE_INFOFILE)
                        || !(File.ReadAllText(UPDATE_INFOFILE).Trim() == infodata.Trim())
                        || !Directory.EnumerateFiles(UPDATE_DIR, "*.exe").Any())
                    {
                        string updtURL = getValueFromKVPair(infodata, "URL");
                        if (!string.IsNullOrEmpty(updtURL))
                        {
                            if (!Directory.Exists(UPDATE_DIR))
                                Directory.CreateDirectory(UPDATE_DIR);
                            string updtLocl = Path.Combine(UPDATE_DIR, Path.GetFileName(updtURL));

                            if (File.Exists(updtLocl))
                                File.Delete(updtLocl);

                            try
                            {
                                using (var wc = new WebClient())
                                {
                                    wc.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
                                    // updtLocl is already rooted, so Path.Combine yields it
                                    // unchanged.
                                    wc.DownloadFile(updtURL, Path.Combine(CONTENTPATH, updtLocl));
                                }

                                // The info file copy is written only after a successful download;
                                // checkForApplicationUpdateInstall reads it to find the installer.
                                File.WriteAllText(UPDATE_INFOFILE, infodata);
                            }
                            catch (Exception) { }
                        }
                    }
                }
            }
            UPDATE_SEMAPHOR = false;
        }


        /// <summary>
        /// checks for a prepared, valid update from a previous call of "checkForUpdateDownload
        /// </summary>
        /// <returns>true, if an update has been found and started (app will shutdown in that case!), 
        /// false if no installable update is present right now</returns>
        public static bool checkForApplicationUpdateInstall(bool forced = false)
        {
            bool RESULT = false;

            if (forced)
                LanvaLix.Properties.Settings.Default.NextUpdateInstallCheck = DateTime.MinValue;

            // Skipped while throttled, when no update folder exists, or while the flag is held.
            if (DateTime.Now < LanvaLix.Properties.Settings.Default.NextUpdateInstallCheck
                || !Directory.Exists(UPDATE_DIR)
                || UPDATE_SEMAPHOR)
                return RESULT;
            
            UPDATE_SEMAPHOR = true;


            string infodata = File.Exists(UPDATE_INFOFILE) ? File.ReadAllText(UPDATE_INFOFILE) : "";
            string updtVers = getValueFromKVPair(infodata, "Version");
            string updtURL = getValueFromKVPair(infodata, "URL");
            // The installer path comes from the URL's file name inside UPDATE_DIR, matching where
            // the download put it.
            string updtPath = updtURL != "" ? Path.Combine(UPDATE_DIR, Path.GetFileName(updtURL)) : "";
            string installPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            // If nothing newer is present, the info is missing or the installer file is absent,
            // the whole update folder is deleted. A declined prompt asks again after one day, or
            // after five minutes when below the minimum version.
            if ( App.versionCompare(updtVers, VERSION) <= 0 || infodata == "" || !File.Exists(updtPath))
            {
                // PURGE UPDATE_DIR
                try { Directory.Delete(UPDATE_DIR, true); } catch { }
            }
            else if (MessageBox.Show(getValueFromKVPair(infodata, "Text", true),
                                     "Ein Software-Update für THEO ist verfügbar",
                                      MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                // Try again later:
                if (App.versionCompare(VERSION, VERSION_REQUIRED) >= 0)
                    LanvaLix.Properties.Settings.Default.NextUpdateInstallCheck = DateTime.Now.AddDays(1);
                else
                    LanvaLix.Properties.Settings.Default.NextUpdateInstallCheck = DateTime.Now.AddMinutes(5);
            }
            else
            {
                try
                {
                    // On acceptance, state is saved and the app is asked to exit before the
                    // installer starts with the current install folder as its target. true tells
                    // the caller the app is shutting down.
                    Stop();
                    Application.Exit();
                    Application.DoEvents();
                    System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
                    {
                        FileName = updtPath,
                        Arguments = "/S /D=" + installPath,
                        WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal,
                    });
                    RESULT = true;
                }
                catch (Exception)
                {
                    App.showErrMessage("Unbekannter Fehler beim Aufrufen der Installationsroutine", "Allgemeiner Fehler");
                }
            }

            UPDATE_SEMAPHOR = false;
            return RESULT;
        }

        /// <summary>
        /// Evaluates, if v1 is later, equal or prior to v2, with respect to classic and Beta version numbers (x.y.z or x.y.z-Wn)
        /// </summary>
        /// <param name="v1">first version number, to compare</param>
        /// <param name="v2">second version number, to compare, the first value is to be compared to</param>
        /// <returns>v1 - v2 (i.e. negative value, 0 or positive value)</returns>
        public static int versionCompare(string v1, string v2)
        {
            // Turns each version into one number holding one hex digit per dot-separated part,
            // then compares the two numbers.
            int V1 = 0, V2 = 0;
            int SUB1 = 0, SUB2 = 0;

            v1 = v1.ToUpper();
            v2 = v2.ToUpper();

            for (int i = 0; i < v1.Length; i++)
            {
                // A digit adds 9·(V mod 16) + d, so within a part the low nibble takes the part's
                // decimal value: "10" gives 1, then 1 + 9 + 0 = 10. A '.' shifts one nibble left,
                // so "4.7.0" gives 0x470 = 1136. Letters A–F add 10–15, '-' ends parsing, and
                // other characters are ignored.
                if (v1[i] >= '0' && v1[i] <= '9')
                    V1 += (V1 % 16) * 10 - (V1 % 16) + v1[i] - '0';
                else if (v1[i] >= 'A' && v1[i] <= 'F')   // only first 16 chars (=valid for BETA version numbers)
                    V1 += (v1[i] - 'A' + 10);
                else if (v1[i] == '.')
                {
                    SUB1++;
                    V1 *= 16;
                }
                else if (v1[i] == '-')
                    break;
            }
            for (int i = 0; i < v2.Length; i++)
            {
                if (v2[i] >= '0' && v2[i] <= '9')                    
                    V2 += (V2 % 16) * 10 - (V2 % 16) + v2[i] - '0';
                else if (v2[i] >= 'A' && v2[i] <= 'F')   // only first 16 chars (=valid for BETA version numbers)
                    V2 += (v2[i] - 'A' + 10);
                else if (v2[i] == '.')
                {
                    SUB2++;
                    V2 *= 16;
                }
                else if (v2[i] == '-')
                    break;
            }

            // The shorter version is padded with zero parts, so "4.7" equals "4.7.0": 0x47 becomes
            // 0x470.
            while (SUB1 != SUB2)
            {
                if (SUB1 < SUB2)
                {
                    V1 *= 16;
                    SUB1++;
                }
                else
                {
                    V2 *= 16;
                    SUB2++;
                }
            }
            return V1 - V2;         // positive, 0 or negative int-value
        }

        public static void playErrorBuzz()
        {
            // Plays asynchronously, and only when the setting is enabled.
            if (PlayErrorBuzz)
                new SoundPlayer(Properties.Resources.error).Play();
        }


        /// <summary>
        /// One synthesizer is created lazily and kept; the hash identifies the text that was last
        /// started.
        /// </summary>
        static SpeechSynthesizer Narrator = null;
        static int Narrator_LastTextHash = 0;

        public static bool speakTextOrPause(string txt = null)
        {
            txt = txt == null ? null : txt.Trim();

            try
            {
                // A null or blank argument stops any speech and forgets the last text.
                if (string.IsNullOrEmpty(txt))
                {
                    if (Narrator != null)
                    {
                        Narrator.SpeakAsyncCancelAll();
                        Narrator.Resume();
                        Narrator_LastTextHash = 0;
                    }
                    return true;
                }

                int txtHash;
                // The hash is taken before tags are stripped.
                txtHash = txt.GetHashCode();

                txt = txt.Replace("<br>", "\n");
                txt = txt.Replace("<b>", "").Replace("</b>", "");
                txt = txt.Replace("<i>", "").Replace("</i>", "");
                txt = txt.Replace("<u>", "").Replace("</u>", "");

                if (Narrator == null)
                {
                    Narrator = new SpeechSynthesizer();
                    // The voice is chosen by hints: adult, female, German.
                    Narrator.SelectVoiceByHints(VoiceGender.Female, VoiceAge.Adult, 0, new CultureInfo("de-DE"));
                }

                // New text: cancel, unpause and speak it.
                if (txtHash != Narrator_LastTextHash)
                {
                    Narrator.SpeakAsyncCancelAll();
                    Narrator.Resume();
                    Narrator.SpeakAsync(txt);
                    Narrator_LastTextHash = txtHash;
                    return true;
                }

                // Same text again: replay when finished, pause while speaking, resume when paused.
                // Any other state, or an exception, returns false.
                if (Narrator.State == SynthesizerState.Ready)
                {
                    Narrator.SpeakAsync(txt);
                    return true;
                }
                else if (Narrator.State == SynthesizerState.Speaking && txtHash == Narrator_LastTextHash)
                {
                    Narrator.Pause();
                    return true;
                }
                else if (Narrator.State == SynthesizerState.Paused && txtHash == Narrator_LastTextHash)
                {
                    Narrator.Resume();
                    return true;
                }
            }
            catch { }
            return false;
        }


        public static string getRefVehicleInfo(string fsk)
        {
            // Class lookup is case-insensitive, and unknown classes get the generic line.
            switch (fsk.ToUpper())
            {
                case "B":
                case "C1":
                case "D1":
                    return "- zweispuriges Kraftfahrzeug mit Verbrennungsmotor,\n" + "- mit manuellem Schaltgetriebe und\n" + "- mit automatischem Blockierverhinderer (ABV)";
                case "C":
                case "CE":
                case "D":
                    return "- zweispuriges Kraftfahrzeug mit Verbrennungsmotor,\n" + "- mit Automatikgetriebe und\n" + "- mit automatischem Blockierverhinderer (ABV)";
                case "T":
                    return "- zweispuriges Kraftfahrzeug mit Verbrennungsmotor und\n" + "- mit Automatikgetriebe";
                case "L":
                    return "- zweispuriges Kraftfahrzeug mit Verbrennungsmotor und\n" + "- mit manuellem Schaltgetriebe";
                case "A":
                case "A1":
                case "A2":
                    return "- einspuriges Kraftrad (ohne Beiwagen),\n" + "- mit Verbrennungsmotor,\n" + "- mit manuellem Schaltgetriebe und\n" + "- mit Schutzhelm-Tragepflicht";
                case "AM":
                case "MOFA":
                    return "- einspuriges Kraftrad mit Verbrennungsmotor,\n" + "- mit Automatikgetriebe und\n" + "- mit Schutzhelm-Tragepflicht";
                default:
                    return "Kraftfahrzeug mit Verbrennungsmotor";
            }
        }

    }
}
