using System;
using System.Linq;

namespace TheoCore
{
    public enum QuestionType { Text, Picture, Video, Timepoint, Numeric, NumericPic, WertPic, WertLink }
    public enum TestStatus { Pending, Passed, ScrapedThrough, Failed };

    public class IndexNode
    {
        public const int REQUIRED_RIGHT_ERSTERWERB = 3;  // to complete a question in this mode
        public const int REQUIRED_RIGHT_ERWEITERUNG = 2;
        public const int BLOCK_INTERVAL = 300;  // in seconds

        public string ID;       // ID of respective question
        public string IDX;      // Index (periodic key of question)
        public string FSK;      // Fahrschulklasse
        public int errPoints;   // Amount of PE-Points related to this question
        public int variantCount;  // number of Multiple Choice variants for this question
        public QuestionType qType;    // type of question
        public int target;      // how often correctly to learn this question in current license class

        public DateTime lastAnswerTime;   // Date and Time of last Answer
        public string history;            // History since birth - 'R'ight,'F'alsch

        public bool isShortlisted;  // question marked for extra attention

        // derived data - plain transient
        public int cntTotal;    // History length
        public int cntRight;    // Counter for 'R'ight
        public int cntWrong;    // Counter for 'F'alsch
        public int cntLastRight; // Serial number of last consecutive R's
        public int cntLastWrong; // Serial number of last consecutive F's

        public float pctWrong;  // Percentage of wrong answers (all since birth)

        public float pctComplete;    // Percentage of REQUIRED (3 or 2) right answers

        public int shuffleSeed;  // the number from ID, used for shuffling answers the same way

        public IndexNode(string ID, string FSK, int errPoints, int variantCount, QuestionType qType, bool isERWEITERUNG)
        {
            this.ID = ID;
            // Characters 2..9 of ID plus "-" and the first char. ID must be at least 10 chars
            // long, or Substring throws.
            IDX = ID.Substring(2, 8) + "-" + ID[0];
            this.errPoints = errPoints;
            this.variantCount = variantCount;
            this.qType = qType;

            // Commas wrap each class so that matchesFSK compares whole tokens: "B,BE" becomes
            // ",B,BE,", where ",B," does not match inside "BE".
            this.FSK = "," + FSK.ToUpper() + ",";
            this.FSK = this.FSK.Replace(",,", ",");

            // Questions whose ID starts with '1' need only 2 consecutive rights under the
            // extension. All others need 3.
            target = (isERWEITERUNG && ID[0] == '1') ? REQUIRED_RIGHT_ERWEITERUNG : REQUIRED_RIGHT_ERSTERWERB;
            lastAnswerTime = new DateTime();
            history = "";
            cntTotal = cntRight = cntWrong = cntLastRight = cntLastWrong = 0;
            pctWrong = pctComplete = 0;

            // The seed is built from the digits among the first 10 chars, so "12-34" gives 1234.
            for (int i = 0; i < ID.Length && i < 10; i++)
                if (ID[i] >= '0' && ID[i] <= '9')
                    shuffleSeed = shuffleSeed * 10 + (ID[i] - '0');
        }
        public string serialize()
        {
            string part = this.ID + ";" + this.history + ";" + (this.isShortlisted ? "1" : "0") + ";" + Theo.serializeDateTime(this.lastAnswerTime);
            part += ";" + target.ToString();
            return part;
        }
        /// <summary>
        /// The ID field is ignored. Fewer than 4 parts leaves the node unchanged. Target is read
        /// before the history replay so that pctComplete uses it.
        /// </summary>
        public void deserialize(string ser)
        {
            string[] parts = ser.Split(';');
            if (parts.Length < 4)
                return;

            if (parts.Length > 4)  // if not set, the default value from constructor survives
                int.TryParse(parts[4], out target);

            string hist = parts[1];
            // Counters add onto the current ones, so the node must be fresh. Any char other than
            // 'R' counts as wrong.
            for (int i = 0; i < hist.Length; i++)  // don't trust persistent data -> re-evaluate/build history from scratch
            {
                char a = hist[i];
                updateHistory(a == 'R');
            }

            // Applied after the replay, because updateHistory stamps lastAnswerTime with the
            // current time.
            this.isShortlisted = (parts[2] == "1");
            this.lastAnswerTime = Theo.deserializeDateTime(parts[3]);
        }
        public void updateHistory(bool isCorrect)
        {
            if (isCorrect)  // Antwort ist richtig
            {
                history += "R";
                cntRight++;
                cntLastRight++;
                cntLastWrong = 0;
            }
            else   // Antwort war falsch
            {
                history += "F";
                cntWrong++;
                cntLastWrong++;
                cntLastRight = 0;
            }

            cntTotal++;

            // This can exceed 1: four consecutive rights with target 3 gives 1.33.
            pctComplete = (float)cntLastRight / target;
            pctWrong = (float)cntWrong / cntTotal;
            this.lastAnswerTime = DateTime.Now;
        }
        public bool matchesFSK(string[] FSK)
        {
            foreach (string fsk in FSK)
                if ((fsk == "*") || this.FSK.Contains("," + fsk.ToUpper() + ","))
                    return true;
            return false;
        }

        /// <summary>
        /// Returns 0 unless blocking is allowed, and also when lastAnswerTime lies more than
        /// BLOCK_INTERVAL in the future.
        /// </summary>
        public int blockedSecs()  // checks for blocking time secs over 0..300
        {
            double remaining = (this.lastAnswerTime.AddSeconds(BLOCK_INTERVAL) - DateTime.Now).TotalSeconds;
            if (remaining > 0 && remaining <= BLOCK_INTERVAL && Theo.allowBlocking)
                return (int)remaining;
            else
                return 0;
        }

        public static QuestionType getType(string Film, string Bild, string Wert)
        {
            if (Film != "")
                return QuestionType.Video;
            else if (Bild != "" && Wert == "")
                return QuestionType.Picture;
            else if (Bild != "" && Wert != "")
                return QuestionType.NumericPic;
            else if (Wert != "")
                return QuestionType.Numeric;
            else
                return QuestionType.Text;
        }

        public int rankInServerUnit()  // used for sorting next question by server proposed order
        {
            // This is a character position in the ServerUnit string, not a list index. It only
            // orders questions.
            int rank = Theo.ServerUnit.IndexOf(ID);
            if (rank < 0)
                return int.MaxValue;  // sort to end regardless of their order
            else
                return rank;
        }

        public bool clearFromServerUnit()
        {
            if (Theo.ServerUnit.Contains(ID))
            {
                // Padding with spaces lets the first and last IDs in the space-separated list
                // match too.
                Theo.ServerUnit = (" " + Theo.ServerUnit + " ").Replace(" " + ID + " ", " ").Replace("  ", " ").Trim();
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// maxLength is exclusive. Each answer is right with probability pctCorrect%.
        /// lastAnswerTime is reset afterwards to a random point within the last `hours` hours,
        /// because updateHistory stamps the current time.
        /// </summary>
        public void createRandomHistory(int minLength, int maxLength, int pctCorrect, int hours)
        {
            DateTime refDate = this.lastAnswerTime;
            Random rnd = new Random(DateTime.Now.Millisecond + ID.GetHashCode());
            int seriesLenth = rnd.Next(minLength, maxLength);
            for (int i = 0; i < seriesLenth; i++)
                this.updateHistory(rnd.Next(100) >= (100 - pctCorrect));
            if (seriesLenth > 0)
                refDate = DateTime.Now.AddHours(rnd.NextDouble() * -hours);
            this.lastAnswerTime = refDate;
        }
    }
}
