/*
 * Holds one learner's course state in static fields and converts it to and from a single text
 * record. The static constructor sets defaults and reads the catalogue's version and name.
 * serialize writes a header line, one semicolon-separated field line, and optional Index,
 * QuestionSet and TestHistory blocks, followed by a POINTHISTORY line. deserialize reads these
 * back in the same order, so QS and TestHistory are checked against the restored Index. Activation
 * is recomputed from a server answer, the expiry date and the offline limits. GZG is rebuilt from
 * FSK at the end of construction, deserialize, archiveTest and updateIndex.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Speech.Synthesis;
using System.Text;
using System.Windows;
using System.Windows.Forms;


namespace TheoCore
{
    public enum ClaimState { NotStarted, Claim, Question, Interrupt, Correct, Incorrect, Terminated, Counted };
    public enum ActivationState { Demo, Provisional, Full, Expired };
    public enum LearnMode { Look, Test, Review, Print, Automatic, ErrorsFirst };
    public enum QSetType { Empty, Topic, Test, Bricks, Unfinished, FromServer, Exercise };

    internal static class Theo
    {
        /// <summary>
        /// Written first in every serialized record; deserialize compares the stored value as a
        /// string against "2.0.0" and "2.1.0" to decide which fields to expect.
        /// </summary>
        public const string TheoCoreVersion = "2.4.2";

        public const int QSetStdSize = 30;
        public const int QSetTopicDemoSize = 5;
        public const int MaxVideoPlay = 5;

        public static string DBVersion;
        public static string DBName;

        public const int TT_ExpiryDays = 10;
        /// <summary>
        /// Serves both as the starting TrialTestLimit and as the number of archived tests kept per
        /// FSK in TestHistory by archiveTest.
        /// </summary>
        public const int TT_RequiredPasses = 5;
        public const int TT_GZGThreshold = 80;

        #region Global persisting course data

        public static string Username;
        public static DateTime CreationDate;
        public static DateTime ActivationDate;
        public static DateTime ExpiryDate;
        public static string[] FSK;
        public static bool FSExtension;
        public static string Language;
        public static bool Audio;
        public static int ContentResolution;
        public static DateTime ContentDate;
        public static int ContentSelection;
        public static int UnitCount;
        public static int TestCount;
        public static DateTime GZGAcceptDate;
        public static string GZGServerLog;
        public static string ActivationCode;
        public static int TrialTestLimit;  // test participation allowed in Demo mode

        public static string ServerUnit;
        public static string ServerTests;

        public static IndexMap Index;                   // learning and progress state for all target questions
        public static QuestionSet QS;                   // current working set of targets to be processed by selected mode
        public static ErrorTrend ErrorTrend;            // error history
        public static Dictionary<string, GZG> GZG;      // one entry per FSK class

        public static int cntTotalQuestions;
        public static int cntTotalStudyTime;

        public static string FSKSelection;
        public static string LanguageSelected;
        public static LearnMode LearnMode;

        public static DateTime LastSynchronisationDate;
        public static int LastSynchronisationQuestionCount;
        /// <summary>
        /// 60 * 60 * 24 * 10 = 864000 seconds, i.e. 10 days. Together with Max_Offline_Questions it
        /// bounds how long Full activation lasts without synchronisation; see
        /// updateActivationState.
        /// </summary>
        public const int Max_Offline_Secs = 60 * 60 * 24 * 10;
        public const int Max_Offline_Questions = 1000;

        public static ActivationState Activation;
        public static bool suspendBlocking;
        /// <summary>
        /// Computed only from Activation and suspendBlocking. The setter discards the value, so
        /// assigning to it changes nothing.
        /// </summary>
        public static bool allowBlocking {
            get
            {
                return (Activation == ActivationState.Full && !suspendBlocking);
            }
            set
            {
            }
        }
        public static bool allowIndexUpdate;

        public static List<QuestionSet> TestHistory;
        #endregion

        /// <summary>
        /// Runs before the first use of any Theo member. The catalogue is read first, and both
        /// helpers catch their errors, so a missing database gives DBVersion "0.0.0" and an empty
        /// DBName.
        /// </summary>
        static Theo()
        {
            // Load ReadOnly resources
            DBVersion = Theo.getDatabaseVersion();
            DBName = Theo.getDatabaseName();

            // initialize data
            Username = "Max Musterschüler";
            CreationDate = DateTime.Now;
            FSK = new string[] { "B" };
            FSExtension = false;
            Language = "DEU";
            Audio = false;
            ContentResolution = -1;
            ContentSelection = 0;
            ActivationCode = "";
            TrialTestLimit = TT_RequiredPasses;
            ServerUnit = "";
            ServerTests = "";

            // Built for the default FSK {"B"} without extension; deserialize and updateIndex
            // replace it once the real settings are known.
            Index = new IndexMap(FSK, FSExtension);
            ErrorTrend = new ErrorTrend();

            cntTotalQuestions = 0;
            cntTotalStudyTime = 0;

            FSKSelection = FSK[0];
            LanguageSelected = Theo.Language;

            Activation = ActivationState.Demo;
            suspendBlocking = false;
            allowIndexUpdate = true;

            // GZG can only be filled after FSK is set, because it holds one entry per FSK.
            updateGZG();
        }
        /// <summary>
        /// Pairs a class with "G", except MOFA in any casing, which returns just the given string:
        /// "A1" gives ["A1","G"] and "mofa" gives ["mofa"].
        /// </summary>
        public static string[] addGrundstoff(string FSK) // return corresponding [FSK,Grundstoff]
        {
            if (FSK.ToUpper() == "MOFA")
                return new string[] { FSK };
            else
                return new string[] { FSK, "G" };
        }
        public static void updateActivationState(string ServerState = "")
        {
            ServerState = (string.IsNullOrEmpty(ServerState) ? "" : ServerState.ToUpper());
            // Server values are matched case-insensitively, and an empty or unknown value keeps
            // the current Activation. A past ExpiryDate then overrides whatever was set here; an
            // ExpiryDate of DateTime.MinValue counts as unset and is skipped.
            if (ServerState == "DEMO")
                Activation = ActivationState.Demo;
            else if (ServerState == "PROVISIONAL")
                Activation = ActivationState.Provisional;
            else if (ServerState == "FULL")
                Activation = ActivationState.Full;
            else if (ServerState == "EXPIRED")
                Activation = ActivationState.Expired;

            // client time check
            if (DateTime.Now > Theo.ExpiryDate && Theo.ExpiryDate > DateTime.MinValue)
                Activation = ActivationState.Expired;
            // Full is lowered to Provisional only when the last sync is over a minute old and
            // either 10 days have passed since it or more than Max_Offline_Questions answers were
            // given since. For example, a last count of 200 and cntTotalQuestions of 1201 lowers
            // it.
            if (Activation == ActivationState.Full)
            {
                if (DateTime.Now.Subtract(Theo.LastSynchronisationDate).TotalSeconds > 60)  // more than one minute without syncronisation
                {
                    if (DateTime.Now > LastSynchronisationDate.AddSeconds(Max_Offline_Secs) || Theo.cntTotalQuestions > LastSynchronisationQuestionCount + Max_Offline_Questions)
                        Activation = ActivationState.Provisional;
                }
            }
        }
        /// <summary>
        /// The second line holds the fields in a fixed order that deserialize reads by position.
        /// New fields must therefore be appended at the end of that line and read back under a
        /// version check.
        /// </summary>
        public static string serialize()
        {
            StringBuilder sb = new StringBuilder(1000);
            sb.Append(TheoCoreVersion + ";" + serializeDateTime(DateTime.Now) + "\n");  // always on top for subsequent change detection

            // FSK entries are joined with '|', which deserialize splits on; a null FSK writes an
            // empty field.
            string ser_FSK = (Theo.FSK != null ? string.Join("|", Theo.FSK) : "");

            // Semicolons are stripped from Username because ';' separates fields. escapeASCII
            // codes characters below 20 or above '}', and deserialize unescapes the whole text
            // before splitting it.
            sb.Append(Theo.escapeASCII(Theo.Username.Replace(";", "")) + ";");
            sb.Append(serializeDateTime(Theo.CreationDate) + ";");
            sb.Append(serializeDateTime(Theo.ActivationDate) + ";");
            sb.Append(serializeDateTime(Theo.ExpiryDate) + ";");
            sb.Append(ser_FSK + ";");
            sb.Append((Theo.FSExtension ? "1" : "0") + ";");
            sb.Append(Theo.Language + ";");
            sb.Append(Theo.ContentResolution.ToString() + ";");
            sb.Append(serializeDateTime(Theo.ContentDate) + ";");
            sb.Append(Theo.ContentSelection.ToString() + ";");
            sb.Append(Theo.cntTotalQuestions.ToString() + ";");
            sb.Append(Theo.cntTotalStudyTime.ToString() + ";");
            sb.Append(Theo.FSKSelection + ";");
            sb.Append(Theo.LanguageSelected + ";");
            sb.Append(Theo.Activation.ToString() + ";");
            sb.Append((Theo.allowBlocking ? "1" : "0") + ";");
            sb.Append((Theo.allowIndexUpdate ? "1" : "0") + ";");
            sb.Append(Theo.UnitCount.ToString() + ";");
            sb.Append(Theo.TestCount.ToString() + ";");
            sb.Append(serializeDateTime(Theo.GZGAcceptDate) + ";");
            sb.Append(Theo.GZGServerLog + ";");
            sb.Append(Theo.ActivationCode + ";");
            sb.Append(serializeDateTime(Theo.LastSynchronisationDate) + ";");
            sb.Append(Theo.LastSynchronisationQuestionCount.ToString() + ";");
            sb.Append((Theo.Audio ? "1" : "0") + ";");
            sb.Append(Theo.TrialTestLimit.ToString() + ";");
            sb.Append(Theo.ServerUnit + ";");
            sb.Append(Theo.ServerTests + ";");
            sb.Append("\n");

            // Each block is written only when it has content. On reading, a missing block leaves
            // the current value in place.
            if (Theo.Index != null && Theo.Index.Count > 0)
            {
                sb.Append("Index-START\n");
                sb.Append(Theo.Index.serialize());
                sb.Append("Index-END\n");
            }
            if (Theo.QS != null && !Theo.QS.isEmpty())
            {
                sb.Append("QuestionSet-START\n");
                sb.Append(Theo.QS.serialize());
                sb.Append("QuestionSet-END\n");
            }
            if (Theo.TestHistory != null && Theo.TestHistory.Count > 0)
            {
                sb.Append("TestHistory-START\n");
                // Each stored test is preceded by a TEST line, which deserialize uses to split the
                // block back into separate sets.
                foreach (QuestionSet qs in Theo.TestHistory)
                    if (qs != null && !qs.isEmpty())
                        sb.Append("TEST" + "\n" + qs.serialize());
                sb.Append("TestHistory-END\n");
            }
            // serialise is called unconditionally, so ErrorTrend must not be null here.
            sb.Append("POINTHISTORY=" + Theo.ErrorTrend.serialise() + "\n");

            return sb.ToString();
        }

        /// <summary>
        /// Returns false when the text has fewer than two lines, the header or field line is too
        /// short, or any step throws. On success the fields, the blocks that are present and
        /// ErrorTrend are loaded from the text, and GZG is rebuilt.
        /// </summary>
        public static bool deserialize(string ser)
        {
            try
            {
                // Line endings are normalised and escapeASCII is undone on the whole text before
                // splitting, so every escaped sequence is decoded exactly once.
                ser = ser.Replace("\r\n", "\n");
                ser = Theo.unescapeASCII(ser);
                string[] lines = ser.Split('\n');
                if (lines.Length < 2)
                    return false;

                string[] parts = lines[0].Split(';');
                if (parts.Length < 2)
                    return false;
                string version = parts[0];

                parts = lines[1].Split(';');
                // Only 15 fields are checked here. Reading continues up to index 21, so a shorter
                // line throws at the first missing index and the catch returns false.
                if (parts.Length < 15)
                    return false;

                // Versions are compared as strings, so "1.9.3" sorts before "2.0.0". For such
                // records FSKSelection (index 12) is taken from the first '|' entry of FSK (index
                // 4), and GZGServerLog (index 20) is cleared.
                if (version.CompareTo("2.0.0") < 0)
                {
                    parts[12] = parts[4].Split('|')[0];
                    parts[20] = "";
                }

                int idx = 0;
                Theo.Username = parts[idx++];
                Theo.CreationDate = Theo.deserializeDateTime(parts[idx++]);
                Theo.ActivationDate = Theo.deserializeDateTime(parts[idx++]);
                Theo.ExpiryDate = Theo.deserializeDateTime(parts[idx++]);
                Theo.FSK = parts[idx++].Split('|');
                Theo.FSExtension = (parts[idx++] == "1");
                Theo.Language = parts[idx++];
                // When the text is not a number, TryParse stores 0 in the field.
                int.TryParse(parts[idx++], out Theo.ContentResolution);
                Theo.ContentDate = Theo.deserializeDateTime(parts[idx++]);
                int.TryParse(parts[idx++], out Theo.ContentSelection);
                int.TryParse(parts[idx++], out Theo.cntTotalQuestions);
                int.TryParse(parts[idx++], out Theo.cntTotalStudyTime);
                Theo.FSKSelection = parts[idx++];
                Theo.LanguageSelected = parts[idx++];
                // Enum.Parse throws on an unknown name, which makes the whole call return false.
                Theo.Activation = (ActivationState)Enum.Parse(typeof(ActivationState), parts[idx++]);
                // allowBlocking ignores assignments, so this step only advances idx past the
                // stored flag.
                Theo.allowBlocking = (parts[idx++] == "1");
                Theo.allowIndexUpdate = (parts[idx++] == "1");
                int.TryParse(parts[idx++], out Theo.UnitCount);
                int.TryParse(parts[idx++], out Theo.TestCount);
                Theo.GZGAcceptDate = Theo.deserializeDateTime(parts[idx++]);
                Theo.GZGServerLog = parts[idx++];

                Theo.ActivationCode = parts[idx++];
                // Each field added from 2.1.0 on is optional. Reading stops at the end of the
                // line, and the remaining fields keep their current values.
                if (version.CompareTo("2.1.0") >= 0)  // added more params with version 2.1
                {
                    if (idx < parts.Length)
                        Theo.LastSynchronisationDate = Theo.deserializeDateTime(parts[idx++]);
                    if (idx < parts.Length)
                        int.TryParse(parts[idx++], out Theo.LastSynchronisationQuestionCount);
                    if (idx < parts.Length)
                        Theo.Audio = (parts[idx++] == "1");
                    if (idx < parts.Length)
                        int.TryParse(parts[idx++], out Theo.TrialTestLimit);
                    if (idx < parts.Length)
                        Theo.ServerUnit = parts[idx++];
                    if (idx < parts.Length)
                        Theo.ServerTests = parts[idx++];
                }

                // A block is found by scanning all lines for its START marker and collecting lines
                // until its END marker. Lines before START are ignored, and a missing END collects
                // to the end of the text.
                bool bSeen = false;
                string part = "";
                foreach (string l in lines)
                {
                    if (l == "Index-START")
                        bSeen = true;
                    else if (l == "Index-END")
                        break;
                    else if (bSeen)
                        part += l + "\n";
                }
                // A new IndexMap is built for the FSK and FSExtension just restored before the
                // block is loaded into it.
                if (!string.IsNullOrEmpty(part))
                {
                    Theo.Index = new IndexMap(Theo.FSK, Theo.FSExtension);
                    Theo.Index.deserialize(part);
                }

                bSeen = false;
                part = "";
                foreach (string l in lines)
                {
                    if (l == "QuestionSet-START")
                        bSeen = true;
                    else if (l == "QuestionSet-END")
                        break;
                    else if (bSeen)
                        part += l + "\n";
                }
                // QS is deserialized against the restored Index, which is why the Index block is
                // handled first. A failed load leaves QS null rather than partly filled.
                if (!string.IsNullOrEmpty(part))
                {
                    Theo.QS = new QuestionSet();
                    if (!Theo.QS.deserialize(part, Theo.Index))
                        Theo.QS = null;
                }

                bSeen = false;
                part = "";
                foreach (string l in lines)
                {
                    if (l == "TestHistory-START")
                        bSeen = true;
                    else if (l == "TestHistory-END")
                        break;
                    else if (bSeen)
                        part += l + "\n";
                }
                if (!string.IsNullOrEmpty(part))
                {
                    // Each TEST line becomes the single separator 'ÿ'. The empty piece before the
                    // first test is skipped by the IsNullOrEmpty check below.
                    part = part.Replace("TEST\n", "ÿ");
                    string[] sets = part.Split(new char[] { 'ÿ' });
                    Theo.TestHistory = new List<QuestionSet>();
                    foreach (string set in sets)
                    {
                        if (string.IsNullOrEmpty(set))
                            continue;

                        QuestionSet q = new QuestionSet();
                        // Sets that fail to load are dropped; the others keep their stored order.
                        if (q.deserialize(set, Theo.Index))
                            Theo.TestHistory.Add(q);
                    }
                }

                foreach (string l in lines)
                {
                    // 13 is the length of "POINTHISTORY=", and only the first such line is used.
                    if (l.StartsWith("POINTHISTORY="))
                    {
                        Theo.ErrorTrend = new ErrorTrend(l.Substring(13));
                        break;
                    }
                }

                updateGZG();

                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Shows a message box with the calling member and its source position; the caller
        /// attributes fill both in when the arguments are omitted.
        /// </summary>
        public static void _debug([System.Runtime.CompilerServices.CallerLineNumber] int line = 0, [System.Runtime.CompilerServices.CallerMemberName] string caller = null)
        {
            MessageBox.Show(string.Format("{0} - {1}", caller, line));
        }

        /// <summary>
        /// MOFA in any case allows 7. With extension, B, any class starting with 'A', L or T allow
        /// 6; everything else allows 10. These other comparisons are case-sensitive: ("A2", true)
        /// gives 6 and ("C", true) gives 10.
        /// </summary>
        public static int getMaxErrPoints(string FSK, bool FSExtension)
        {
            int maxErrPoints = 10;
            if (FSK.ToUpper() == "MOFA")
                maxErrPoints = 7;
            else if (FSExtension)
            {
                if (FSK == "B" || FSK[0] == 'A' || FSK == "L" || FSK == "T")
                    maxErrPoints = 6;
            }
            return maxErrPoints;
        }
        /// <summary>
        /// More error points than the maximum, or more than one critical error, fails; exactly the
        /// maximum is ScrapedThrough. With a maximum of 10, 11 fails, 10 scrapes through and 9
        /// passes, while 2 critical errors fail even with 0 points.
        /// </summary>
        public static TestStatus getTestStatus(int maxErrPoints, int errPoints, int criticalErrors)
        {
            if (errPoints > maxErrPoints || criticalErrors > 1)
                return TestStatus.Failed;
            else if (errPoints == maxErrPoints)
                return TestStatus.ScrapedThrough;
            else
                return TestStatus.Passed;
        }
        /// <summary>
        /// A backslash becomes two backslashes, and characters below 20 or above '}' become a
        /// backslash plus their decimal code. For example, "é1" becomes "\233\49".
        /// </summary>
        public static string escapeASCII(string txt)
        {
            StringBuilder esc = new StringBuilder(txt.Length * 2);
            bool code = false;
            foreach (char c in txt)
            {
                // A digit right after a code is coded too; unescapeASCII would read it into the
                // code otherwise.
                code = c != '\\' && (c < 20 || c > '}' || (code && c >= '0' && c <= '9'));
                if (c == '\\')
                    esc.Append("\\\\");
                else if (code)
                    esc.Append("\\" + Convert.ToInt32(c).ToString());
                else
                    esc.Append(c);
            }
            return esc.ToString();
        }
        /// <summary>
        /// Reads in three modes: 0 is plain text, 1 is after a backslash and 2 is inside a decimal
        /// code. A code ends at the first non-digit, which i-- makes the loop read again in mode 0,
        /// so "\233x" gives 'é' then 'x'. A code at the very end of the text is flushed after the
        /// loop.
        /// </summary>
        public static string unescapeASCII(string txt)
        {
            StringBuilder dest = new StringBuilder(txt.Length);
            int mode = 0;
            int val = 0;
            for (int i = 0; i < txt.Length; i++)
            {
                char c = txt[i];
                switch (mode)
                {
                    case 0:
                        if (c == '\\') mode = 1; else dest.Append(c);
                        break;
                    case 1:
                        if (c == '\\')
                        {
                            dest.Append('\\');
                            mode = 0;
                        }
                        else if (c >= '0' && c <= '9')
                        {
                            val = (c - '0');
                            mode = 2;
                        }
                        break;
                    case 2:
                        if (c >= '0' && c <= '9')
                            val = (val * 10) + (c - '0');
                        else
                        {
                            dest.Append((char)val);
                            mode = 0;
                            i--;
                        }
                        break;
                }
            }
            if (mode == 2)
                dest.Append((char)val);

            return dest.ToString();
        }

        /// <summary>
        /// Shifts each character within the 95 codes from space to '~' by ((i + len) * seed) mod
        /// 95, so the result depends on both length and position. Characters below space are first
        /// mapped to '~'. decrypt applies the opposite shift and turns every '~' into '\n'.
        /// </summary>
        public static string encrypt(string msg)
        {
            StringBuilder encMsg = new StringBuilder(msg);
            int len = encMsg.Length;

            // seed starts at (len - 1) / 3 and is lowered until no divisor from 2 up to its square
            // root remains. For len 31 it goes 10, 9, 8, 7. For seeds 0 and 1 the inner loop never
            // runs.
            int seed = ((len - 1) / 3);
            bool prime = false;
            while (!prime)  // to make sure seed is a prime number
            {
                prime = true;
                for (int f = 2; f <= Math.Sqrt(seed) && prime; f++)
                    if (seed % f == 0)
                    {
                        prime = false;
                        seed--;
                    }
            }

            // shift all chars
            for (int i = 0; i < len; i++)
            {
                int c = (encMsg[i] < 0x20) ? 94 : (encMsg[i] - 0x20);
                long d = ((((long)(i + len) * seed) % 95) + c) % 95;
                encMsg[i] = (char)(d + 0x20);
            }
            return encMsg.ToString();
        }
        /// <summary>
        /// Must receive the text exactly as encrypt produced it, because seed and shifts are
        /// derived from its length. Adding 95 before the final mod keeps the result non-negative
        /// for printable input.
        /// </summary>
        public static string decrypt(string msg)
        {
            StringBuilder decMsg = new StringBuilder(msg);
            int len = decMsg.Length;

            int seed = ((len - 1) / 3);
            bool prime = false;
            while (!prime)  // to make sure seed is a prime number
            {
                prime = true;
                for (int f = 2; f <= Math.Sqrt(seed) && prime; f++)
                {
                    if (seed % f == 0)
                    {
                        prime = false;
                        seed--;
                    }
                }
            }

            // shift all chars back
            for (int i = 0; i < len; i++)
            {
                long c = (decMsg[i] - 0x20 + 95 - (((long)(i + len) * seed) % 95)) % 95 + 0x20;
                decMsg[i] = (char)((c != '~') ? c : '\n');
            }

            return decMsg.ToString();
        }

        /// <summary>
        /// Reads Unix seconds as local time. Unparsable, zero or negative text gives
        /// DateTime.MinValue, the value serializeDateTime writes as "0".
        /// </summary>
        internal static DateTime deserializeDateTime(string dtSerial)
        {
            long s;
            if (long.TryParse(dtSerial, out s) && s > 0)
                return DateTimeOffset.FromUnixTimeSeconds(s).LocalDateTime;
            else
                return DateTime.MinValue;
        }

        /// <summary>
        /// MinValue means "not set" and is written as "0". Other values become Unix seconds, and a
        /// DateTime of unspecified kind is treated as local time.
        /// </summary>
        internal static string serializeDateTime(DateTime dt)
        {
            if (dt == DateTime.MinValue)
                return "0";
            else
            {
                DateTimeOffset dts = new DateTimeOffset(dt);
                dts = dts.ToLocalTime();
                return dts.ToUnixTimeSeconds().ToString("#");
            }
        }
        /// <summary>
        /// Reads SQLite's user_version and formats its last three hex digits with dots: 0x241 (577)
        /// gives "2.4.1". On any failure ui stays 0, giving "0.0.0".
        /// </summary>
        public static string getDatabaseVersion()
        {
            int ui = 0;
            try
            {
                TheoSQLITE.open();
                SQLiteDataReader qr = TheoSQLITE.runSelect("pragma user_version");
                qr.Read();
                ui = qr.GetInt16(0);
                TheoSQLITE.close();
            }
            catch (Exception ) { }

            string v = "000"+ui.ToString("X");
            v = v.Substring(v.Length -3);
            return v[0] + "." + v[1] + "." + v[2];
        }

        public static string getDatabaseName()
        {
            string name = "";
            try
            {
                TheoSQLITE.open();
                SQLiteDataReader qr = TheoSQLITE.runSelect("pragma database_list");
                qr.Read();
                string path = qr.GetString(2);
                TheoSQLITE.close();
                name = Path.GetFileName(path);

            }
            catch (Exception) { }
            return name;
        }
        /// <summary>
        /// Reads the first Stichtage row. Returns false if the query fails or either date is
        /// missing or unparsable; a date that couldn't be read stays DateTime.MinValue.
        /// </summary>
        public static bool getReferenceDates(out DateTime ContentSwitchDate, out DateTime ContentExpireDate)
        {
            ContentSwitchDate = ContentExpireDate = DateTime.MinValue;
            try
            {
                TheoSQLITE.open();
                SQLiteDataReader r = TheoSQLITE.runSelect("SELECT * FROM Stichtage LIMIT 1");
                r.Read();
                string ContentSwitch = TheoSQLITE.getString(r, "DatUebergang");
                string ContentExpire = TheoSQLITE.getString(r, "DatAblauf");
                DateTime.TryParse(ContentSwitch, out ContentSwitchDate);
                DateTime.TryParse(ContentExpire, out ContentExpireDate);
                TheoSQLITE.close();
            }
            catch (Exception ) { return false; }
            if (ContentSwitchDate <= DateTime.MinValue || ContentExpireDate <= DateTime.MinValue)
                return false;  // invalid reference date record
            return true;
        }

        /// <summary>
        /// Each entry is Kuerzel and speech joined by '-'. If the query fails partway, the entries
        /// read so far are returned.
        /// </summary>
        public static List<string> getLanguageList()
        {
            List<string> lst = new List<string>();
            try
            {
                TheoSQLITE.open();
                SQLiteDataReader r = TheoSQLITE.runSelect("SELECT Kuerzel || '-' || speech AS x FROM speech");
                while (r.Read())
                    lst.Add(TheoSQLITE.getString(r, "x"));
                TheoSQLITE.close();
            }
            catch (Exception ) { }
            return lst;
        }
        
        // TestHistory
        public static bool archiveTest(QuestionSet QS)
        {
            if (QS.Type != QSetType.Test || !QS.isEvaluated || QS.cntTouched == 0)
                return false;
            if (Theo.TestHistory == null)
                Theo.TestHistory = new List<QuestionSet>();
            QuestionSet old = null;
            foreach (QuestionSet q in Theo.TestHistory)
            {
                if (q.FSK == QS.FSK && q.startTime == QS.startTime)
                    return false;
                if (q.getSignature(false) == QS.getSignature(false))
                    old = q;
            }
            if (old != null)  // remove merged old set
                Theo.TestHistory.Remove(old);

            Theo.TestHistory.Add(QS);
            // Bubble sort by descending startTime, repeating passes until a pass makes no swap.
            bool sorted = false;
            while (!sorted)
            {
                sorted = true;
                for (int i = 0; i < Theo.TestHistory.Count - 1; i++)
                {
                    if (Theo.TestHistory[i].startTime < Theo.TestHistory[i + 1].startTime)
                    {
                        QuestionSet swp = Theo.TestHistory[i];
                        Theo.TestHistory[i] = Theo.TestHistory[i + 1];
                        Theo.TestHistory[i + 1] = swp;
                        sorted = false;
                    }
                }
            }
            // Because the list is newest first, the sixth entry of this FSK is the oldest one over
            // the limit. Each pass removes one, and the break right after Remove leaves the
            // foreach before the changed list is enumerated again.
            int n = 999;
            while (n > Theo.TT_RequiredPasses)
            {
                n = 0;
                foreach (QuestionSet q in Theo.TestHistory)
                    if (QS.FSK == q.FSK)
                        if (++n > Theo.TT_RequiredPasses)
                        {
                            Theo.TestHistory.Remove(q);
                            break;
                        }
            }
            Theo.updateGZG();
            return true;
        }
        /// <summary>
        /// Counts down one allowed trial test, stopping at 0.
        /// </summary>
        public static void updateTrialTestLimit()
        {
            if (Theo.TrialTestLimit > 0)
                Theo.TrialTestLimit--;
        }

        /// <summary>
        /// True when every question ID in qs is present in the current Index; an empty set gives
        /// true.
        /// </summary>
        public static bool validateQuestionSet(QuestionSet qs)
        {
            for (int i = 0; i < qs.Length; i++)
                if (!Theo.Index.ContainsKey(qs[i].ID))
                    return false;

            return true;
        }

        /// <summary>
        /// Returns 1 once the switch date from getReferenceDates has passed, and -1 otherwise. The
        /// result of getReferenceDates is not checked, so an unreadable date stays MinValue and
        /// gives 1.
        /// </summary>
        public static int getDefaultContentSelection()
        {
            DateTime cs;
            DateTime ce;
            Theo.getReferenceDates(out cs, out ce);

            if (DateTime.Now > cs)
                return 1;
            else
                return -1;
        }

        /// <summary>
        /// Rebuilds the Index for the current FSK and FSExtension, merges the old map into it, then
        /// rebuilds GZG.
        /// </summary>
        public static void updateIndex()
        {
            IndexMap oldIndex = Theo.Index;
            Theo.Index = new IndexMap(FSK, FSExtension);
            Theo.Index.mergeFromOldIndex(oldIndex);
            Theo.updateGZG();
        }

        /// <summary>
        /// Returns the remaining seconds when expiry is within 3 days, or within 7 days if the
        /// activation spans at least 61 days; otherwise returns 0. A 90-day activation with 5 days
        /// left returns 432000, and 2 days left returns 172800 for any span. Unset or past dates
        /// give 0.
        /// </summary>
        public static int getExpiryWarningTime()
        {
            double activeLifetime = (Theo.ExpiryDate - Theo.ActivationDate).TotalDays;
            double remainingLifetime = (Theo.ExpiryDate - DateTime.Now).TotalDays;
            if (activeLifetime <= 0 || remainingLifetime <= 0)
                return 0;

            if (remainingLifetime <= 3 || (remainingLifetime <= 7 && activeLifetime >= 61))
                return (int)(remainingLifetime * 86400);
            else
                return 0;
        }
        /// <summary>
        /// Replaces GZG with one fresh entry per FSK; a duplicate in FSK makes Dictionary.Add
        /// throw.
        /// </summary>
        public static void updateGZG()
        {
            Theo.GZG = new Dictionary<string, GZG>();
            foreach (string fsk in Theo.FSK)
                Theo.GZG.Add(fsk, new GZG(fsk));
        }
    }
}
