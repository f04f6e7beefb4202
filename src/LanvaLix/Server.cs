/*
 * Talks to a remote server over HTTP form posts for activation and periodic synchronization, and
 * applies the server's line-based "KEY=value" reply to the shared Theo and App state.
 * sendPostRequest stores each reply body in ResponseText, and getResponseValue parses that text on
 * demand, so callers must read values before the next request overwrites it. synchronize guards
 * itself with a minimum interval and a time-limited in-progress mark, stages local files with
 * App.Sync_moveFiles, then deletes or restores them depending on the outcome.
 * processGeneralReponse and doFullSyncBack copy settings, counters, the question index, archived
 * tests and the error trend from the reply.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using TheoCore;

namespace LanvaLix
{
    static class Server
    {
        /// <summary>
        /// Body of the most recent successful reply; reset to empty before every request and on any
        /// failure, and the only input getResponseValue reads.
        /// </summary>
        public static string ResponseText = "";
        /// <summary>
        /// Seconds: multiplied by 1000 as the request timeout, and also how long a started sync
        /// blocks another one.
        /// </summary>
        public const int SYNC_TIMEOUT = 10;
        /// <summary>
        /// Seconds that must pass since the last successful sync before an unforced sync with
        /// nothing pending is sent.
        /// </summary>
        public const int SYNC_MINIMUM_INTERVAL = 60;
        /// <summary>
        /// While in the future a sync counts as running; DateTime.MinValue means none is.
        /// </summary>
        public static DateTime CurrentSyncTimeout = DateTime.MinValue;
        /// <summary>
        /// Letters for settings the next sync must send: F classes, E extension, S language, A
        /// audio, D database name; each is checked with Contains, so duplicates are harmless.
        /// </summary>
        public static string NextSyncToDos = "";

        /// <summary>
        /// Every MESSAGE line of the last general reply joined by newlines, or empty.
        /// </summary>
        public static string UserMessage = "";

        //###########################################################################################################
        public static HttpStatusCode activate()
        {
            // Unlike synchronize, activation always sends classes, extension, language, mode and
            // database name, whatever NextSyncToDos holds.
            string postData = createPostDefault();
            postData += "&fsklassen=[" + string.Join(",", Theo.FSK) + "]";
            postData += "&erweiterung=" + (Theo.FSExtension ? "ERWEITERUNG" : "");
            postData += "&sprache=" + WebUtility.UrlEncode(Theo.Language);
            postData += "&modus=";
            // Any activation state other than the three named ones is reported as DEMO.
            if (Theo.Activation == ActivationState.Full)
               postData += "FULL";
            else
            if (Theo.Activation == ActivationState.Expired)
               postData += "EXPIRED";
            else
            if (Theo.Activation == ActivationState.Provisional)
               postData += "PROVISIONAL";
            else
               postData += "DEMO";
            // Sent as "name:selection", the same form processGeneralReponse later checks in the DB
            // reply value.
            postData += string.Format("&dbname={0}:{1}", Theo.DBName, Theo.ContentSelection);
            string units = App.getUnitList();
            string tests = App.getTestList();
            if (!string.IsNullOrEmpty(units))
                postData += "&units=" + units;
            if (!string.IsNullOrEmpty(tests))
                postData += "&tests=" + tests;
            return sendPostRequest(App.SERVER_SCRIPT_PATH + "activation.php", postData, 1000 * SYNC_TIMEOUT);
        }

        //###########################################################################################################
        public static HttpStatusCode synchronize(bool forced = false)
        {
            string oldFSK = string.Join("-", Theo.FSK);
            int oldSelection = Theo.ContentSelection;
            string units = App.getUnitList();
            string tests = App.getTestList();
            // Throttling applies only when nothing is waiting to go up; pending to-dos, units or
            // tests bypass the 60-second minimum.
            if (!forced &&
                 string.IsNullOrEmpty(NextSyncToDos) &&
                 string.IsNullOrEmpty(tests) &&
                 string.IsNullOrEmpty(units))
            {
                if ((DateTime.Now - Theo.LastSynchronisationDate).TotalSeconds < SYNC_MINIMUM_INTERVAL)
                    return HttpStatusCode.NoContent;
            }

            // A second call within 10 seconds of a running sync returns the non-standard status
            // 900 without sending anything.
            if (DateTime.Now < CurrentSyncTimeout)
                return (HttpStatusCode)900;
            CurrentSyncTimeout = DateTime.Now.AddSeconds(SYNC_TIMEOUT);

            // Files are staged before the request so they can be deleted on success or restored on
            // any failure below.
            App.Sync_moveFiles();

            string postData = createPostDefault();
            if (forced)
                postData += "&SYNC=FORCED";
            if (!string.IsNullOrEmpty(units))
                postData += "&units=" + units;
            if (!string.IsNullOrEmpty(tests))
                postData += "&tests=" + tests;
            if (NextSyncToDos.Contains("F"))
                postData += "&fsklassen=[" + string.Join(",", Theo.FSK) + "]";
            if (NextSyncToDos.Contains("E"))
                postData += "&erweiterung=" + (Theo.FSExtension ? "ERWEITERUNG" : "");
            if (NextSyncToDos.Contains("S"))
                postData += "&sprache=" + WebUtility.UrlEncode(Theo.Language);
            if (NextSyncToDos.Contains("A"))
                postData += "&audio=" + (Theo.Audio ? "1" : "0");
            if (NextSyncToDos.Contains("D"))
                postData += string.Format("&dbname={0}:{1}", Theo.DBName, Theo.ContentSelection);
            // The index check string is sent on every sync, not only when a to-do letter asks for
            // it.
            postData += "&indexcheck=" + Theo.Index.getIndexCheckString();

            string url = App.SERVER_SCRIPT_PATH + "sync.php";
            string result = "";
            HttpStatusCode responseCode = sendPostRequest(url, postData, 1000 * SYNC_TIMEOUT);
            if (responseCode == HttpStatusCode.OK)
            {
                // Cleared on any OK reply before processGeneralReponse runs, so a "D" that it
                // appends survives to the next sync.
                NextSyncToDos = "";
                result = getResponseValue("SYNC_RESULT");
                // getResponseValue returns null when SYNC_RESULT is absent, which IsNullOrEmpty
                // treats like an empty result.
                if (!string.IsNullOrEmpty(result) && result != "ERROR")
                {
                    Theo.LastSynchronisationDate = DateTime.Now;
                    processGeneralReponse();
                    Theo.LastSynchronisationQuestionCount = Theo.cntTotalQuestions;
                    // Compares the joined class list and selection saved at the start, so the
                    // index is rebuilt only when the reply changed one of them.
                    if (string.Join("-", Theo.FSK) != oldFSK ||
                         Theo.ContentSelection != oldSelection)
                        Theo.updateIndex();
                    if (result == "SYNC")
                        doFullSyncBack();
                }
            }
            // Only SYNC and OK results delete staged files; ERROR, any other result or a failed
            // request restores them.
            if (responseCode == HttpStatusCode.OK &&
                 (result == "SYNC" || result == "OK"))
                App.Sync_deleteFiles();
            else
                App.Sync_restoreFiles();

            // Released here even on failure, so the next call is not blocked for the rest of the
            // 10 seconds.
            CurrentSyncTimeout = DateTime.MinValue;
            Theo.updateGZG();


            // Read before the dump request below overwrites ResponseText; after a failed sync the
            // text is empty and no dump is sent.
            string token = getResponseValue("SENDDUMP");
            if (!string.IsNullOrEmpty(token))
            {
                postData = "&token=" + token + "&data=" + Theo.serialize();
                sendPostRequest(App.SERVER_SCRIPT_PATH + "dump.php", postData, 1000 * SYNC_TIMEOUT);
            }
            return responseCode;
        }

        public static void processGeneralReponse()
        {
            // Without a reply body every getResponseValue call would yield empty or null, so
            // nothing is changed.
            if (string.IsNullOrEmpty(Server.ResponseText))
                return;
            string text;
            int cnt = 0;
            DateTime dt = DateTime.MinValue;
            UserMessage = getResponseValue("MESSAGE") ?? "";
            text = getResponseValue("ANZAHL");
            if (!string.IsNullOrEmpty(text) && int.TryParse(text, out cnt))
                Theo.cntTotalQuestions = cnt;
            text = getResponseValue("LERNZEIT");
            if (!string.IsNullOrEmpty(text) && int.TryParse(text, out cnt))
                Theo.cntTotalStudyTime = cnt;
            text = getResponseValue("TESTCOUNT");
            // Keeps the larger of the server and local counts, so the server can never lower
            // TestCount.
            if (!string.IsNullOrEmpty(text) && int.TryParse(text, out cnt))
                Theo.TestCount = Math.Max(cnt, Theo.TestCount);
            text = getResponseValue("SPRACHE");
            if (!string.IsNullOrEmpty(text))
                Theo.Language = text;
            text = getResponseValue("AUDIO");
            if (!string.IsNullOrEmpty(text))
                Theo.Audio = text == "1";
            text = getResponseValue("ERWEITERUNG");
            if (!string.IsNullOrEmpty(text))
                Theo.FSExtension = text == "ERWEITERUNG";
            text = getResponseValue("FSKLASSEN");
            if (!string.IsNullOrEmpty(text))
                Theo.FSK = text.Replace("[", "").Replace("]", "").Replace(" ", "").Split(',');
            text = getResponseValue("NAME");
            if (!string.IsNullOrEmpty(text))
                Theo.Username = text;
            text = getResponseValue("DB");
            // The value must start with the local database name and not end in the colon; for
            // "NAME:-1" the part after the colon parses to -1 and is kept, while any number other
            // than -1 or 1 is ignored.
            if (!string.IsNullOrEmpty(text) &&
                 text.StartsWith(Theo.DBName) &&
                 text.IndexOf(":") < text.Length - 1)
            {
                int value = 0;
                if (int.TryParse(text.Substring(text.IndexOf(":") + 1), out value))
                {
                    if (value == -1 || value == 1)
                        Theo.ContentSelection = value;
                }
            }
            else
            if (string.IsNullOrEmpty(text))
                NextSyncToDos += "D";
            text = getResponseValue("GZGLOG");
            if (!string.IsNullOrEmpty(text))
                Theo.GZGServerLog = text;
            text = getResponseValue("EXPIRY");
            if (!string.IsNullOrEmpty(text) && DateTime.TryParse(text, out dt))
                Theo.ExpiryDate = dt;
            text = getResponseValue("ACTIVATION");
            // Called even when ACTIVATION is absent, passing null or an empty string on to
            // updateActivationState.
            Theo.updateActivationState(text);
            text = getResponseValue("CODE");
            if (!string.IsNullOrEmpty(text))
                Theo.ActivationCode = text;
            text = getResponseValue("PPLIMIT");
            if (!string.IsNullOrEmpty(text))
                Int32.TryParse(text, out Theo.TrialTestLimit);
            text = getResponseValue("SERVERUNIT");
            // These three test for null, not empty: a key that is present with an empty value
            // clears the stored text.
            if (text != null)
                Theo.ServerUnit = text;
            text = getResponseValue("SERVERTESTS");
            if (text != null)
                Theo.ServerTests = text;
            text = getResponseValue("HELPLINK");
            if (text != null)
                App.HelpLink = text;
        }

        //###########################################################################################################
        public static void doFullSyncBack()
        {
            // An index block present but empty arrives as "EMPTY" and is still passed to
            // updateFromSync.
            string index = getResponseValue("INDEX");
            if (!string.IsNullOrEmpty(index))
                Theo.Index.updateFromSync(index);
            // Trim cannot meet null here because the TESTLIST branch of getResponseValue only
            // returns strings.
            string testList = getResponseValue("TESTLIST").Trim();
            if (!string.IsNullOrEmpty(testList))
            {
                // The history is dropped before the server's tests are archived, so it holds only
                // what this reply delivered.
                Theo.TestHistory = null;
                // Double newlines are collapsed first so that separator lines "PP" become "\nPP\n"
                // and can be swapped for 'ÿ' as a split character.
                string[] tests = testList.Replace("\n\n", "\n").Replace("\nPP\n", "ÿ").Split('ÿ');
                foreach (string test in tests)
                {
                    // Parts of 200 characters or fewer are skipped, as are tests whose deserialize
                    // returns false.
                    if (!string.IsNullOrEmpty(test) && test.Length > 200)
                    {
                        QuestionSet set = new QuestionSet();
                        if (set.deserialize(test.Trim(), Theo.Index))
                            Theo.archiveTest(set);
                    }
                }
            }
            string pointHistory = getResponseValue("POINTHISTORY");
            if (!string.IsNullOrEmpty(pointHistory))
                Theo.ErrorTrend = new ErrorTrend(pointHistory);
        }

        //###########################################################################################################
        public static string createPostDefault()
        {
            //Create the data to be sent
            string postData = "";
            // Every post starts with these fields; the activation code is inserted without URL
            // encoding, unlike name and device name.
            postData += "code=" + Theo.ActivationCode;
            postData += "&name=" + WebUtility.UrlEncode(Theo.Username);
            postData += "&devicename=" + WebUtility.UrlEncode(App.DeviceOSID);
            postData += "&osversion=W-" + App.DeviceOSVersion + "-N" + App.getDotNetVersion();
            postData += "&genid=" + App.DeviceUUID;
            postData += "&macid=" + "";
            // Local time, formatted without seconds.
            postData += "&date=" + DateTime.Now.ToString("yyyy-MM-dd HH:mm");
            postData += "&appversion=" + App.VERSION;
            postData += "&dbversion=" + Theo.DBVersion;
            postData += string.Format("&questioncounter={0}", Theo.cntTotalQuestions);
            postData += "&testcount=" + Theo.TestCount.ToString();
            postData += "&connection_type=UNKNOWN";
            postData += "&gzgaccept=" + Theo.GZGAcceptDate.ToString("yyyy-MM-dd HH:mm:ss");
            return postData;
        }

        //###########################################################################################################
        public static string getResponseValue(string key)
        {
            // Uppercasing makes lookups case-insensitive for callers, but keys in the reply itself
            // must be uppercase.
            key = key.ToUpper();
            string text = ResponseText.Trim();
            if (string.IsNullOrEmpty(text))
                return "";
            // Wrapping in newlines lets each key be found as "\nKEY", including on the first line,
            // and lets the last value end at a newline.
            text = "\n" + text + "\n";

            int start, stop;

            if (key == "INDEX")
            {
                start = text.IndexOf("\nINDEXSTART");
                stop = text.IndexOf("\nINDEXSTOP");
                if (start < 0 || stop < 0 || start > stop)
                    return "";
                // Length of "\nINDEXSTART", skipped so the block starts after the marker.
                int startKeyLength = 11;
                string index = text.Substring(start + startKeyLength, stop - start - startKeyLength).Trim();
                return string.IsNullOrEmpty(index) ? "EMPTY" : index;
            }
            else
            if (key == "TESTLIST")
            {
                start = text.IndexOf("\nPPSTART");
                // LastIndexOf takes the final stop marker, so the block may contain several tests
                // up to the last "\nPPSTOP".
                stop = text.LastIndexOf("\nPPSTOP");
                if (start < 0 || stop < 0 || start > stop)
                    return "";
                // Length of "\nPPSTART".
                int startKeyLength = 8;
                string testList = text.Substring(start + startKeyLength, stop - start - startKeyLength).Trim();
                return testList;
            }
            else
            if (key == "MESSAGE" || key == "LOG")
            {
                start = stop = 0;
                string message = "";
                // Skips the leading newline, the key and "=".
                int startKeyLength = key.Length + 2;
                // Collects every matching line, not only the first, each trimmed and joined by a
                // newline.
                while ((start = text.IndexOf("\n" + key + "=", stop)) >= 0)
                {
                    stop = text.IndexOf('\n', start + startKeyLength);
                    if (stop < 0)
                        break;
                    message += text.Substring(start + startKeyLength, stop - start - startKeyLength).Trim() + "\n";
                    start = stop;
                }
                return message.Trim();
            }
            else
            {
                // Only the first matching line counts; the "=" in the search keeps a key such as
                // CODE from matching a longer key that starts with it.
                start = text.IndexOf("\n" + key + "=");
                if (start < 0)
                    return null;
                stop = text.IndexOf('\n', start + key.Length + 1);
                if (stop < 0 || stop < start)
                    return "";
                start += key.Length + 1;
                // Example: for "\nANZAHL=42\n" start is 0, stop is 10, start becomes 7, and
                // Substring(8, 2) gives "42".
                string value = text.Substring(start + 1, stop - start - 1).Trim();
                // An empty extension value is turned into "ERSTERWERB", so processGeneralReponse
                // sets FSExtension to false instead of skipping it.
                if (key == "ERWEITERUNG" && (value == "''" || value == "\"\"" || value == ""))
                    value = "ERSTERWERB";
                if (value == "''" || value == "\"\"" || value == "")
                    return "";
                return value;
            }
        }

        //###########################################################################################################
        public static HttpStatusCode sendPostRequest(string uri, string postData, int timeout = 10 * 1000)
        {
            ResponseText = "";
            try
            {
                HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(uri);
                // ASCII encoding turns any non-ASCII character that is not URL-encoded into '?'.
                byte[] byteArray = Encoding.ASCII.GetBytes(postData);
                request.Timeout = timeout;
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = byteArray.Length;
                using (Stream dataStream = request.GetRequestStream())
                {
                    dataStream.Write(byteArray, 0, byteArray.Length);
                }
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                ResponseText = new StreamReader(response.GetResponseStream()).ReadToEnd();
                // Closed at once, or the connection stays taken and later requests wait for it.
                response.Close();
                // HttpWebRequest throws WebException for error statuses, so those usually end in
                // the catch rather than here.
                if ((int)response.StatusCode >= 200 && (int)response.StatusCode < 300)
                    return HttpStatusCode.OK;
                ResponseText = "";
                return response.StatusCode;
            }
            catch
            {
                ResponseText = "";
                return HttpStatusCode.BadRequest;
            }
        }
    }
}
