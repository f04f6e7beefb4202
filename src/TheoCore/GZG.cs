/*
 * Works out, for the class key passed in, the state of a money-back guarantee and how close the
 * learner is to earning it, then builds German feedback text from that. All work runs in the
 * constructor, which reads shared static state on Theo: the server log string, the test history,
 * the index statistics and the values TT_RequiredPasses, TT_GZGThreshold and QSetStdSize. It
 * parses the log into a guarantee period and a history, derives State, counts passed tests and a
 * weighted completion score, then chooses texts by State and assembles them into an HTML fragment
 * and a Requirements list. As a side effect it sets Theo.GZGAcceptDate when the log holds an
 * acceptance entry.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO.Compression;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;

using System.Windows;
using System.Windows.Forms;

using System.Linq;

namespace TheoCore
{
    public class GZG
    {
        /// <summary>
        /// HTML numeric character references placed in cells of class IcoMoonSymbol; the hand pair
        /// frames a suggestion, while the faces, trophy and warning mark the state.
        /// </summary>
        public static readonly string SymHandR = "&#xEA04;";
        public static readonly string SymHandL = "&#xEA06;";
        public static readonly string SymTrophy  = "&#xE99E;";
        public static readonly string SymHappy = "&#xE9DF;";
        public static readonly string SymNeutral = "&#xE9F7;";
        public static readonly string SymUnhappy = "&#xE9E5;";
        public static readonly string SymCheck = "&#xEA10;";
        public static readonly string SymWarning = "&#xEA07;";
        /// <summary>
        /// None also covers a valid period when no acceptance date has been set, because both other
        /// states require one.
        /// </summary>
        public enum GZGState { None, Active, Expired };
        public readonly GZGState State; 
        public readonly string FSK;
        
        public readonly bool RequirementsComplete;

        /// <summary>
        /// Completion is the displayed percentage, kept below 100 unless Active; RawCompletion is
        /// the weighted learning score alone, before passed tests are added.
        /// </summary>
        public readonly double Completion;
        public readonly double RawCompletion;

        public readonly int TestsPassed;
        public readonly int TestsDone;

        public readonly bool LastMile;

        public readonly DateTime StartDate;
        public readonly DateTime EndDate;
        public readonly DateTime Timestamp;

        /// <summary>
        /// One "d.M.yyyy - d.M.yyyy" entry per log record of this class whose end lies in the past,
        /// in log order, with duplicates kept.
        /// </summary>
        public readonly List<string> History;

        public readonly string Confirmation;
        public readonly string Suggestion;
        public readonly List<string> Requirements;

        public readonly string User_Feedback_HTML;

        /// <summary>
        /// Row 0 of the result of Theo.Index.computeStats; column 0 is the divisor n and columns 1
        /// to 6 feed the weighted score.
        /// </summary>
        private int[,] Stats;

        public GZG(string fsk)
        {
            
            // Test history keys are upper-cased before comparison as well, but log keys are
            // compared exactly as written.
            FSK = fsk.ToUpper();

            History = new List<string>();
            Requirements = new List<string>();

            // MinValue means no period was found; a MinValue EndDate is never later than now, so
            // such a class can never become Active.
            EndDate = StartDate = Timestamp = DateTime.MinValue;
            if (!string.IsNullOrEmpty(Theo.GZGServerLog))
            {
                DateTime start, end, ts;
                // Each '|'-separated record reads key:timestamp:start:end. A record with too few
                // fields or an unparsable date throws inside the try and is skipped by the empty
                // catch, so the remaining records are still read.
                string[] sections = Theo.GZGServerLog.Split('|');
                foreach (string sn in sections)
                {
                    string[] logent = sn.Split(':');
                    if (logent[0] == FSK)
                    {
                        try
                        {
                            ts = DateTime.ParseExact(logent[1], "yyyyMMdd-HHmmss", System.Globalization.CultureInfo.InvariantCulture);
                            start = DateTime.ParseExact(logent[2], "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture); 
                            end = DateTime.ParseExact(logent[3], "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                            // The record with the newest timestamp wins wherever it sits in the
                            // log; on equal timestamps the first one is kept, because the test is
                            // strictly greater.
                            if (ts > Timestamp)
                            {
                                StartDate = start;
                                // Moves the end from 00:00:00 to 23:59:59 of the same day, so the
                                // guarantee covers that whole final day.
                                EndDate = end.Date.AddSeconds( 24*60*60-1);
                                Timestamp = ts;
                            }
                            // This test uses the unadjusted end, so a period ending today appears
                            // in History even while EndDate still keeps State Active.
                            if (end < DateTime.Now)
                            {
                                History.Add(start.ToString("d.M.yyyy") + " - " + end.ToString("d.M.yyyy"));
                            } 
                        }
                        catch { }
                    }
                }
            }

            if (!string.IsNullOrEmpty(Theo.GZGServerLog))
            {
                // Only the first '@:' entry is used. If there is none, Theo.GZGAcceptDate keeps
                // whatever value it already had.
                var match = Regex.Match(Theo.GZGServerLog, @"@:(20\d{6})-(\d{4,6})");
                if (match.Success)
                {
                    // A time of four or five digits has lost its leading zeros.
                    Theo.GZGAcceptDate = DateTime.ParseExact(match.Groups[1].Value + match.Groups[2].Value.PadLeft(6, '0'), "yyyyMMddHHmmss", System.Globalization.CultureInfo.InvariantCulture);
                }
            }

            // Expired additionally needs StartDate before EndDate, which rules out the MinValue
            // defaults left when no record matched.
            if (DateTime.Now < EndDate && Theo.GZGAcceptDate > DateTime.MinValue) State = GZGState.Active;
            else if (StartDate < EndDate && EndDate < DateTime.Now && Theo.GZGAcceptDate > DateTime.MinValue) State = GZGState.Expired;
            else State = GZGState.None;

            TestsPassed = 0;
            DateTime last = DateTime.MinValue;
            if (Theo.TestHistory != null)
            {
                foreach (QuestionSet qs in Theo.TestHistory)
                {
                    if (qs.FSK.ToUpper() == FSK)
                    {
                        // Counting stops at the first expired, unresulted or failed test of this
                        // class, so only an unbroken run of passes from the start of the list
                        // counts. This is the "in Folge" wording used below.
                        if (qs.isExpiredTest() || qs.testResult == TestStatus.Pending || qs.testResult == TestStatus.Failed) break;

                        TestsPassed++;
                        if ((last == DateTime.MinValue) || qs.endTime < last) last = qs.endTime;
                    }
                }
            }
            // This is negative when there are more passes than required; every advice text below
            // tests only for 0, 1 or more, so a negative value adds no test advice.
            int testsToGo = Theo.TT_RequiredPasses - TestsPassed;

            
            Stats = Theo.Index.computeStats(Theo.addGrundstoff(FSK));

            double r = Stats[0, 1];
            double y = Stats[0, 2];
            double o = Stats[0, 3];
            double g = Stats[0, 4];
            double b = Stats[0, 5];
            double p = Stats[0, 6];
            double n = Stats[0, 0];

            // Once a guarantee has existed, 95 is enough to hold or renew it, while the first one
            // needs a full 100.
            double target = (State == GZGState.None ? 100 : 95);

            // Column 3 weighs a third, column 4 half, column 5 two thirds and column 6 fully, and
            // columns 1 and 2 add nothing. With n=100, p=80, b=10, g=10 this gives (500 + 666.67 +
            // 8000) / 100 = 91.67. Because this is double arithmetic, n = 0 yields NaN or infinity
            // rather than an exception.
            RawCompletion = (33.333333 * o + 50 * g + 66.666667 * b + 100 * p) / n;

            RequirementsComplete = RawCompletion >= target && TestsPassed >= Theo.TT_RequiredPasses;


            int ticksToGo = 0;
            if (RawCompletion < target)
            {
                // When r is 0 the factor is 1; otherwise the estimate grows with r relative to p -
                // r - y.
                double factor = 1 + r * 2 / (p - r - y);
                // Estimated number of correct answers still needed. With r = y = o = 0, g = b =
                // 10, raw 91.67 and target 100: (10 + 10) * 1 * 8.33 / 8.33 = 20.
                ticksToGo = (int)Math.Round((2 * r + 2 * y + 2 * o + g + b) * factor * (target - RawCompletion) / (100 - RawCompletion), 0);
            }
            // Rounds to the nearest whole number of standard sets; with a set size of 20, 30
            // answers give (30 + 10) / 20 = 2 units.
            int unitsToGo = (ticksToGo + Theo.QSetStdSize / 2) / Theo.QSetStdSize;

            // True for a class that is not Active and has fewer than 30 of its n counted outside
            // column 6.
            LastMile = State != GZGState.Active && n - p < 30;
            if (State == GZGState.Active) Completion = 100;
            else
            {
                // The learning score fills up to 95 points, and each required pass adds one more
                // point, scaled down while the score is below the threshold. With a raw score of
                // 90, target 100, threshold 80, five required passes and three passed: 85.5 + 3 =
                // 88.5.
                Completion = Math.Min(95, RawCompletion / target * 95);
                if (RawCompletion < Theo.TT_GZGThreshold)  Completion += RawCompletion / Theo.TT_GZGThreshold * Math.Min(TestsPassed, Theo.TT_RequiredPasses);
                else Completion += Math.Min(TestsPassed, Theo.TT_RequiredPasses);
                // Math.Round rounds halves to even by default, so the 88.5 above becomes 88, while
                // values from 95 upward keep one decimal.
                Completion = Math.Round(Completion, Completion < 95 ? 0 : 1);
                // Without an accepted agreement the bar stops at 50, which is also the level at
                // which the default branch asks for acceptance.
                if (Theo.GZGAcceptDate <= DateTime.MinValue) Completion = Math.Min(Completion, 50);
                if (State != GZGState.Active) Completion = Math.Min(Completion, 99.9);
            }


            string leftSmiley = "";
            string rightSmiley = "";

            string leftHand = "";
            string rightHand = "";

            switch (State)
            {
                case GZGState.Active:

                    // The class name is added only when Theo.FSK has more than one character, and
                    // it uses the argument as passed rather than the upper-cased FSK.
                    string klasse = (Theo.FSK.Length > 1 ? " für Klasse " + fsk : "");
                    Confirmation = "<b>Du bist prüfungsreif" + klasse + "!</b><br>";
                    Confirmation += "Deine Garantie gilt für Prüfungen vom " + StartDate.ToString("d.M.yyyy");
                    Confirmation += " bis einschl. " + EndDate.ToString("d.M.yyyy") + ".";

                    leftSmiley = rightSmiley = SymTrophy;

                    Suggestion = "Erhalte und verlängere deine GZG durch 2-3 neue Probeprüfungen pro Woche!";

                    leftHand = SymHandR;
                    rightHand = SymHandL;

                    break;

                case GZGState.Expired:

                    Confirmation = "Deine Garantie ist abgelaufen am " + EndDate.ToString("d.M.yyyy") + ".";
                    leftSmiley = rightSmiley = SymNeutral;

                    Suggestion = null;
                    if (!RequirementsComplete)
                    {
                        string answersAdvice = "";
                        // Answer advice appears when no tests remain or when the answers needed
                        // exceed five per remaining test; under 10 answers it just says few.
                        if (testsToGo == 0 || ticksToGo > 5 * testsToGo) answersAdvice = (ticksToGo < 10 ? "wenigen" : "ca. " + ticksToGo) + " richtigen Beantwortungen";

                        string plural = (testsToGo > 1 ? "en in Folge" : "");
                        string testsAdvice = (testsToGo > 0 ? testsToGo + " bestandenen Probeprüfung" + plural : "");

                        string joiner = (answersAdvice != "" && testsAdvice != "" ? " und " : "");

                        Suggestion = "Erneuere deine GZG mit " + answersAdvice + joiner + testsAdvice + ".";
                        leftHand = SymHandR;
                        rightHand = SymHandL;
                    }
                    else
                    {
                        Suggestion = "Gehe online und warte auf die Erneuerung deiner GZG.";
                        leftHand = rightHand = SymWarning;
                    }
                    break;

                default:

                    Confirmation = Suggestion = null;
                    // The branches run in priority order: missing acceptance first, then met
                    // requirements waiting for confirmation, then near completion, then started,
                    // then not started.
                    if (Completion >= 50 && Theo.GZGAcceptDate <= DateTime.MinValue)
                    {
                        Suggestion = "Bitte lies und akzeptiere die GZG-Bedingungen unter Lernstatus/GZG!";
                        if (RawCompletion > 55)
                            Suggestion += " Deine GZG kann sonst nicht weiter errechnet werden."; 
                        leftHand = rightHand = SymWarning;

                    }
                    else if (RequirementsComplete)
                    {
                        Suggestion = "Gehe online und warte auf Bestätigung deiner GZG.";
                        leftHand = rightHand = SymWarning;
                    }
                    else if (Completion >= Theo.TT_GZGThreshold)
                    {
                        string answersAdvice = "";
                        // The ratio here is ten answers per remaining test, not five as in the
                        // expired case. Two or more units are shown as learning units, otherwise
                        // as a count of answers.
                        if (testsToGo == 0 || ticksToGo > 10 * testsToGo)
                        {
                            if (unitsToGo > 1)
                            {
                                answersAdvice = string.Format( "{0} Lerneinheiten zu machen", unitsToGo);
                            }
                            else
                            {
                                answersAdvice = (ticksToGo < 10 ? "wenige" : "ca. " + ticksToGo) + " Fragen richtig zu beantworten";
                            }
                        }

                        string plural = (testsToGo > 1 ? "en in Folge" : "");
                        string testsAdvice = (testsToGo > 0 ? string.Format("{0} Probeprüfung{1} zu bestehen", testsToGo, plural) : "");

                        string joiner = (answersAdvice != "" && testsAdvice != "" ? " und " : "");

                        Suggestion = "Du brauchst nur noch " + answersAdvice + joiner + testsAdvice + ".";

                        leftHand = rightHand = SymHappy;
                    }
                    else if (Completion >= 5)
                    {
                        Suggestion = "Lerne weiter mit \"Alle Fragen ...\" bis du ca. 80% der GZG erreicht hast";
                        leftHand = SymHandR;
                        rightHand = SymHandL;
                    }
                    else
                    {
                        Suggestion = "Beginne mit \"Alle Fragen zu Kl. " + FSK + " lernen\"";
                        leftHand = SymHandR;
                        rightHand = SymHandL;
                    }
                    break;
            }

            // Each of the two one-row tables is written only when its text is non-empty; the page
            // has no styles, so the classes IcoMoonSymbol, GZG_Confirmation and GZG_Suggestion
            // must be styled by whatever displays it.
            User_Feedback_HTML =
@"<!DOCTYPE html>
<html>
<head>
	<meta charset='utf-8'/>
</head>
<body>

";
            if (!string.IsNullOrEmpty(Confirmation))
            {
                User_Feedback_HTML += @"	<table><tr>
		<td class='IcoMoonSymbol'>" + leftSmiley + @"</td>
";
                User_Feedback_HTML += @"		<td class='GZG_Confirmation'>" + Confirmation + @"</td>
";
                User_Feedback_HTML += @"		<td class='IcoMoonSymbol'>" + rightSmiley + @"</td>
	</tr></table>
";
            }
            if (!string.IsNullOrEmpty(Suggestion))
            {
                User_Feedback_HTML += @"	<table><tr>
		<td class='IcoMoonSymbol'>" + leftHand + @"</td>
";
                User_Feedback_HTML += @"		<td class='GZG_Suggestion'>" + Suggestion + @"</td>
";
                User_Feedback_HTML += @"		<td class='IcoMoonSymbol'>" + rightHand + @"</td>
	</tr></table>
";
            }
            User_Feedback_HTML += 
@"
</body>
</html>";



            // Requirements starts with one bold headline and then lists only the conditions still
            // missing, using the same target and testsToGo as the suggestions.
            switch (State)
            {
                case GZGState.Active:

                    string extra = StartDate > DateTime.Now ? "vom " + StartDate.ToString("d.M.yyyy") + " " : "";

                    Requirements.Add("<b>Glückwunsch! Du bist prüfungsreif für FS-Klasse " + FSK + " mit Geld-zurück-Garantie " + extra + "bis einschl. " + EndDate.ToString("d.M.yyyy") + "!</b>");
                    break;

                case GZGState.Expired:
                    Requirements.Add("<b>Nicht mehr nicht prüfungsreif für FS-Klasse " + FSK + "!</b>");
                    if (RawCompletion < target) Requirements.Add("Der Lernstatus muss wieder zu 95% dunkelgrün sein.");
                    if (testsToGo == 1) Requirements.Add("Du musst wieder <b>1 Probeprüfung</b> bestehen.");
                    else if (testsToGo > 1) Requirements.Add("Du musst wieder <b>" + testsToGo + " Probeprüfungen in Folge</b> bestehen.");
                    break;

                default:
                    // This notice is placed before the headline, so it comes first whenever
                    // acceptance is missing.
                    if (Theo.GZGAcceptDate <= DateTime.MinValue) Requirements.Add("<b>Bitte lies die Informationen zur Geld-zurück-Garantie und bestätige die Bedingungen.</b>");

                    Requirements.Add("<b>Noch nicht prüfungsreif für FS-Klasse " + FSK + "!</b>");
                    if (RawCompletion < target) Requirements.Add("Alle Balken im Lernstatus müssen dunkelgrün und prüfungsreif sein.");
                    if (testsToGo == 1) Requirements.Add("Du musst noch <b>1 Probeprüfung</b> bestehen.");
                    else if (testsToGo > 1) Requirements.Add("Du musst noch <b>" + testsToGo + " Probeprüfungen in Folge</b> bestehen.");
                    break;
            }
        }
    }
}
