using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Text;

namespace TheoCore
{
    public class Question
    {
        public const int CRITICAL_ERROR_POINTS = 5;
        
        private IndexNode    IN;                    // the index node in which this question is contained

        public string         ID;                    // unique ID of question
        public string         FSK;                   // "Führrerscheinklassen"
        public int            errPoints;             // 3, 5 or 10 if answer is incorrect; also used as sorting criteria for error statistics
        public QuestionType   qType;                 // one or three choice
        public int            variantCount;
        
        // question text components
        public string         questionText;          // faq question text
        public string         questionTextAddon;     // science question addition
        public string         answerPrefixText;      // preceding all answer texts (also known as "variant 4")
        public string[]       answerText;            // faq and science 1, 2, 3 answer texts
        public bool[]         isTrue;                // indicate which answers are correct
        public string[]       answerValue;           // made from Wert1 and Wert2
        public string         explainText;           // faq and science explanation
        
        // per-variant collections; null unless variant >= 1
        private string[]      VarQText;              // replacing questionText 
        private string[]      VarQAddOnText;         // replacing questionTextAddon 
        private string[]      VarPrefixText;         // replacing answerPrefixText
        private string[][]    VarAText;              // replacing answerText
        private string[]      VarPictureID;          // overriding PictureID
        private string[]      VarVideoID;            // overriding VideoID
        
        // variant of the current question
        public string         pictureID;             // Picture ID, indicating which picture to show for the question
        public string         videoID;               // Video ID, indicating which video to show
        
        // user interaction history, evaluation state and blocking features
        public string         history;               // something like 'RRR','RFR' (right, wrong, right) or 'F'
        public bool           isEvaluated;           // state after clicking "evaluate"/"auswerten"
        public bool           isCorrect;             // evaluation result
        public bool           isMarked;              // indicates if question is checked as "marked" before evaluation
        public bool           isBlocked;             // blocked questions are automatically shown as evaluated
                                                     // either because they are answered correctly ('blocked') or
                                                     // because they have reached their blocked seconds limit
        public bool[]         isChecked;             // answer options checked by the user
        public string[]       answerInput;           // in case of numeric answer input instead of checkbox input
        public int            shuffle;               // current answer shuffle seed
        public int            variantCurrent;        // one of several variants or 0..n-1
        public int            variantSelected;       // which variant (0..m) was chosen by the user
        public int            videoPlayCount;        // how many times video has ben played
        public bool           videoTaskShown;        // flag indication that video has been played desired number of times
        public DateTime       blockedTime;           // expiry timestamp until no re-evaluation can take place
        
        
        // Calculation of completion considering that the user can even start the test in a given learn block
        // the current IN index position would then be a higher number than the number of questions answered
        public int            completion {get {return (int)Math.Round(IN.pctComplete*100);}}             
        
        private static string sqlEscape(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }
        
        public Question(IndexNode IN, string language = "DEU")
        {
            this.IN = IN;
            
            // query catalog and create a question object        
            ID = IN.ID; 

            TheoSQLITE.open();
            
            // base item allways contains the faq question
            SQLiteDataReader CR = TheoSQLITE.runSelect(
              "select * from FSKatalog where KatalogNr='" + sqlEscape(ID) + "' and Sprache='" + sqlEscape(language) + "' order by Variante asc");
                
            // With no catalogue row the object keeps null texts and arrays; later callers have to
            // cope with that.
            if (!CR.Read()) { TheoSQLITE.close(); return; }

            FSK              = TheoSQLITE.getString    (CR, "FSKlassen");
            errPoints        = TheoSQLITE.getInt       (CR, "Punkte");
            videoID          = TheoSQLITE.getString    (CR, "FilmNr");
            pictureID        = TheoSQLITE.getString    (CR, "BildNr");

            int variant      = TheoSQLITE.getInt       (CR, "Variante");
            history          = IN.history;

            // decrypt invariant components with seed relating to variant 0
            int seed         = TheoSQLITE.createSeedKey(ID, language, variant);
            
            questionText     = TheoSQLITE.getEncryptedString(CR, "Frage", seed);
            questionTextAddon= TheoSQLITE.getEncryptedString(CR, "FrageZusatz", seed);
            answerPrefixText = TheoSQLITE.getEncryptedString(CR, "Vortext", seed);
            explainText      = TheoSQLITE.getEncryptedString(CR, "Kommentar", seed);
            
            // hack: use ENG explanation if it doesn't exist
            if (String.IsNullOrEmpty(explainText) && language != "DEU" && language != "ENG") 
            { 
                SQLiteDataReader CR2 = TheoSQLITE.runSelect(
                  "select Kommentar from FSKatalog where KatalogNr='" + sqlEscape(ID) + "' and Sprache='ENG' and Variante<=0");
                    
                if (CR2.Read()) 
                {
                    explainText = TheoSQLITE.getEncryptedString(CR2, "Kommentar", TheoSQLITE.createSeedKey(ID, "ENG", 0));
                    if (Theo.cntTotalQuestions < 100) { explainText += "<br><br>(explanation available only in German and English)"; }
                }
            }

            string answer1   = TheoSQLITE.getEncryptedString(CR, "Antwort1", seed);
            string answer2   = TheoSQLITE.getEncryptedString(CR, "Antwort2", seed);
            string answer3   = TheoSQLITE.getEncryptedString(CR, "Antwort3", seed);
            string value1    = TheoSQLITE.getFloatString     (CR, "Wert1");
            string value2    = TheoSQLITE.getFloatString     (CR, "Wert2");
            int r1           = TheoSQLITE.getInt(CR, "R1");
            int r2           = TheoSQLITE.getInt(CR, "R2");
            int r3           = TheoSQLITE.getInt(CR, "R3");

            // The number of non-empty answer texts gives the array length. For single-answer
            // questions isTrue and isChecked stay null.
            if (answer3 != "")
            {
              answerText     = new string[]{ answer1, answer2, answer3 };
              isTrue         = new bool[]  { r1>0, r2>0, r3>0 };
              isChecked      = new bool[]  { false, false, false };
            } 
            else if (answer2 != "")
            {
              answerText     = new string[]{ answer1, answer2 };
              isTrue         = new bool[]  { r1>0, r2>0 };
              isChecked      = new bool[]  { false, false };
            }
            else 
            {
              answerText     = new string[]{ answer1 };
            }
            
            // if this takes place than we have a special "numeric"-question where user must
            // enter one or two numbers instead of choosing from a given amount of answers
            if (value2 != "")
            {
                if (answer1 != "")
                {
                  // hack: habe was falsch übersetzt...
                  answerText = new string[]{ answer1 };
                }
                
                answerValue    = new string[]  { value1, value2 };
                answerInput    = new string[]  { "", "" }; // input after evaluation is made
            } 
            else if (value1 != "")
            {
                if (answer1 != "")
                {
                  answerText   = new string[]{ answer1 };
                }
                answerValue    = new string[] { value1 };
                answerInput    = new string[] { "" };       // input after evaluation is made
            }

            qType            = IN.qType;
            this.variantCount= IN.variantCount;
            // Cycles through variants with the node's total count: cntTotal 7 with 3 variants
            // gives variant 1.
            variantCurrent   = IN.variantCount > 0 ? (IN.cntTotal % IN.variantCount) : 0;
                        
            if (variantCount > 1)
            {
                int v = 0;
                VarQText = new string[variantCount];
                VarQAddOnText = new string[variantCount];
                VarPrefixText = new string[variantCount];
                VarAText = new string[variantCount][];
                VarPictureID = new string[variantCount];
                VarVideoID = new string[variantCount];
            
                // store variant0 in VarText[0]
                VarQText[0] = questionText;
                VarQAddOnText[0] = questionTextAddon;
                VarPrefixText[0] = answerPrefixText;
                // A copy, so later in-place shuffling of answerText cannot change the stored
                // variant 0 texts.
                VarAText[0] = new string[answerText.Length];
                Array.Copy(answerText, VarAText[0], answerText.Length);
                VarPictureID[0] = pictureID;
                VarVideoID[0] = videoID;                
                
                // The increment sits after CR.Read(), so v only grows while rows remain; fewer
                // rows than variantCount leave the later slots null, which read as variant 0.
                while (CR.Read() && ++v < variantCount)
                {
                    // Each variant is decrypted with its own seed; using variant 0's seed would
                    // give wrong text.
                    seed = TheoSQLITE.createSeedKey(ID, language, v);
                    VarQText[v] = TheoSQLITE.getEncryptedString(CR, "Frage", seed);
                    VarQAddOnText[v] = TheoSQLITE.getEncryptedString(CR, "FrageZusatz", seed);
                    VarPrefixText[v] = TheoSQLITE.getEncryptedString(CR, "Vortext", seed);
                    VarAText[v] = new string[answerText.Length];
                    for (int i = 0; i < answerText.Length; i++) { VarAText[v][i] = TheoSQLITE.getEncryptedString(CR, String.Format("Antwort{0}", i+1), seed); }
                    VarPictureID[v] = TheoSQLITE.getString(CR, "BildNr");
                    VarVideoID[v] = TheoSQLITE.getString(CR, "FilmNr");
                }

                // Runs while shuffle is still 0, so the variant texts come in before the first
                // shuffle.
                if (variantCurrent > 0) { switchVariant(variantCurrent); }
            }

            if (qType != QuestionType.Numeric && qType != QuestionType.NumericPic)
            {
                // Seed from node seed plus count, reduced to a permutation index: for example
                // (4+3)%6 = 1 for three answers.
                int s = (IN.shuffleSeed + IN.cntTotal);
                s %= ((answerText.Length == 3) ? 6 : 2);  // 1x3!=6 oder 1x2!=2
                shuffleAnswers(s);
            }

            // Sets only the expiry time. The question becomes blocked when updateBlockState sees
            // time remaining.
            int maxWait = IN.blockedSecs();
            if (maxWait > 0 && Theo.allowBlocking)
            {
                blockedTime = DateTime.Now.AddSeconds(maxWait);
                // the actual blocking of in IndexNode is done elsewhere; will be checked
                // by isBlocked() ...
            }
            else
            {
                blockedTime = DateTime.MinValue;
            }
                        
            TheoSQLITE.close();
        }

        public string serialize()
        {
            // Field order: ID, history, evaluated, correct, marked, blocked, checks, input1,
            // input2, shuffle, variantCurrent, variantSelected, videoPlayCount, videoTaskShown,
            // blockedTime. deserialize reads the same indices, so both must change together.
            string s = ID + ";";
            s += history + ";";
            s += (isEvaluated ? "1" : "0") + ";";
            s += (isCorrect ? "1" : "0") + ";";
            s += (isMarked ? "1" : "0") + ";";
            s += (isBlocked ? "1" : "0") + ";";
            if (isChecked != null) { foreach (bool check in isChecked) { s += ((check ? "1" : "0")); } }
            s += ";";
            s += (answerInput != null && answerInput.Length > 0 ? answerInput[0] : "") + ";";
            s += (answerInput != null && answerInput.Length > 1 ? answerInput[1] : "") + ";";
            s += (shuffle.ToString()) + ";";
            s += (variantCurrent.ToString()) + ";";
            s += (variantSelected.ToString()) + ";";
            s += (videoPlayCount.ToString()) + ";";
            s += (videoTaskShown ? "1" : "0") + ";";
            s += Theo.serializeDateTime(blockedTime);
            return s;
        }
        
        public void deserialize(string ser)
        {
            string[] subs = ser.Split(';');
            // A string with 14 fields has no blockedTime (index 14); it keeps the one set above.
            if (subs.Length < 14) { return; }
            
            history     = subs[1];
            isEvaluated = subs[2] == "1";
            isCorrect   = subs[3] == "1";
            isMarked    = subs[4] == "1";
            isBlocked   = subs[5] == "1";
            // The local shuffle hides the field on purpose; shuffleAnswers updates the field
            // itself.
            int shuffle = 0; int.TryParse(subs[9], out shuffle);
            
            // The permutation is restored before the checks are copied, so the saved checkbox
            // states line up with the shuffled answer order.
            shuffleAnswers(shuffle);

            // Field 11 is variantSelected; the variant is switched before the answer state is
            // restored.
            int variant = 0; int.TryParse(subs[11], out variant);
            switchVariant(variant);
            
            string checks = subs[6];
            if (isChecked != null && checks != "")
            {
               for (int i=0; i < isChecked.Length && i < checks.Length; i++) { isChecked[i] = checks[i] == '1'; }
            }
            if (answerInput != null && answerInput.Length > 0) { answerInput[0] = subs[7]; }
            if (answerInput != null && answerInput.Length > 1) { answerInput[1] = subs[8]; }
             
            // Field 10 overwrites variantCurrent directly, without switching texts.
            int.TryParse(subs[10], out variantCurrent);
            int.TryParse(subs[12], out videoPlayCount);
            videoTaskShown  = subs[13] == "1";
            if (subs.Length > 14) { blockedTime = Theo.deserializeDateTime(subs[14]); }
        }
        
        public void switchLanguage(string language)
        {
            if (IN == null) { return; }
            
            // Builds a second Question for the new language, which opens the database and may set
            // a new blockedTime. Only its texts are copied across.
            Question newLanguage = new Question(IN, language);    
            newLanguage.shuffleAnswers(shuffle);            
            newLanguage.switchVariant(variantSelected);
            
            // replace text
            questionText      = newLanguage.questionText;
            questionTextAddon = newLanguage.questionTextAddon;
            answerPrefixText  = newLanguage.answerPrefixText;
            answerText        = newLanguage.answerText;
            // An empty explanation in the new language keeps the existing one.
            if (newLanguage.explainText != "") { explainText = newLanguage.explainText; } // allow to keep existing explanation
            
            // replace variant text collections
            VarQText          = newLanguage.VarQText;
            VarQAddOnText     = newLanguage.VarQAddOnText;
            VarPrefixText     = newLanguage.VarPrefixText;
            VarAText          = newLanguage.VarAText;
        }
        
        public void switchVariant(int v)
        {
            // variant '0' is displayed at the beginning, we shuffle it and retrieved texts have been shuffled
            // the varaint push/pop collections contain shuffled texts; later shuffling is neccessary to be in sync
            // so we save the current shuffle state and then reset it to zero for inter conversion mechanics
            if (variantSelected == v) { return; }
            
            // The per-variant arrays hold texts in catalogue order, so the answers are put back to
            // order 0 before copying and the saved permutation is applied again afterwards;
            // otherwise texts would end up at the wrong positions.
            int shuffleState = shuffle;
            shuffleAnswers(0);
            
            // Clamps v into 0..variantCount-1; a negative value, such as from a lowercase or
            // non-letter string, becomes 0.
            v = Math.Max(0, Math.Min(v, variantCount-1));
            
            if (variantCount > 1)
            {
                questionText      = getVariantElement(VarQText, v);
                questionTextAddon = getVariantElement(VarQAddOnText, v);
                answerPrefixText  = getVariantElement(VarPrefixText, v);

                // Holds one answer position across all variants, so getVariantElement can fall
                // back to variant 0 when that variant's text is empty.
                string[] varAT = new string[variantCount];

                for (int i = 0; i < answerText.Length; i++)
                {
                    for (int j = 0; j < varAT.Length; j++)
                    {
                        varAT[j] = VarAText[j]?[i];
                    }
                
                    answerText[i] = getVariantElement(varAT, v);
                }
                
                pictureID    = getVariantElement(VarPictureID, v);
                videoID      = getVariantElement(VarVideoID, v);
            }
        
            variantSelected = v;
            shuffleAnswers(shuffleState); // finally restore shuffled state
        }
        
        private string getVariantElement(string[] vText, int v)
        {
            bool isValidIndex = (v >= 0 && vText.Length > v);
            
            // An out-of-range index gives a visible placeholder rather than an exception.
            if (!isValidIndex) { return "? ? ?"; }
            // An empty or missing variant entry means the variant 0 text applies.
            if (!string.IsNullOrEmpty(vText[v])) { return vText[v]; }
            
            return vText[0];
        }
        
        public void switchVariant(string V)
        {
            // Only the first character is used, upper-cased: "b" gives 1. An empty string throws.
            switchVariant(V.ToUpper()[0] - 'A'); // converts "A", "B" or "C" to 0, 1 or 2
        }

        private void shuffleAnswers(int s)
        {
            if (shuffle == s) { return; } // no new shuffle
            
            // restore default order first, to prevent shuffeling multiple times
            if (shuffle != 0) 
            {
                if ((shuffle & 4) > 0) { swapAnswers(1,2); }
                if ((shuffle & 2) > 0) { swapAnswers(0,2); }
                if ((shuffle & 1) > 0) { swapAnswers(0,1); }
            }
            
            // then shuffel for the first time
            s %= ((answerText.Length == 3) ? 6 : 2);  // 1x3!=6 oder 1x2!=2
            
            // Forward order is swap(0,1), swap(0,2), swap(1,2); the undo above applies the same
            // swaps in reverse order, so each undoes its partner. Example: s=3 moves A,B,C to
            // B,A,C and then to C,A,B; undoing with 2 then 1 gives A,B,C again.
            if ((s & 1)>0) { swapAnswers(0,1); }
            if ((s & 2)>0) { swapAnswers(0,2); }
            if ((s & 4)>0) { swapAnswers(1,2); }
            
            // save shuffle state
            shuffle = s;
        }
        
        private void swapAnswers(int i1, int i2)
        {
            // swap answer text
            string s = answerText[i1]; answerText[i1] = answerText[i2]; answerText[i2] = s;
            
            // swap truth table
            bool b = isTrue[i1]; isTrue[i1] = isTrue[i2]; isTrue[i2] = b;
            
            // swap checked state
            bool c = isChecked[i1]; isChecked[i1] = isChecked[i2]; isChecked[i2] = c;
        }
        
        public bool isTouched()
        {
            // current question is considered touched (marked) when user has checked/entered something
            
            if (isChecked != null) 
            {
                foreach (bool c in isChecked) { if (c) { return true; } }
                return false;
            }
            
            if (answerInput != null) 
            {
                // A numeric question counts as touched only once every input field is filled.
                foreach (string a in answerInput) { if (String.IsNullOrEmpty(a)) { return false; } }
                return true;
            }
            
            return false;
        }
        
        public int getBlockedSeconds()
        {
            // The return is truncated to whole seconds, so 0.9 seconds left returns 0.
            return (blockedTime > DateTime.Now) ? (int)((blockedTime - DateTime.Now).TotalSeconds) : 0;
        }
        
        public bool evaluate()
        {
            // A second call does not evaluate again; it reports the last history entry.
            if (isEvaluated) { return (history.Length > 0 && history[history.Length-1] == 'R'); }

            isCorrect = true;
           
            // evaluate multiple choice questions
            if (qType != QuestionType.Numeric && qType != QuestionType.NumericPic) 
            {
                for (int i = 0; i < isChecked.Length; i++)
                {
                    // Every position must match, so an unchecked wrong answer is needed as much as
                    // a checked right one.
                    if (isChecked[i] != isTrue[i]) { isCorrect = false;}
                }
            }
            else // evaluate numeric questions
            {
                for (int i = 0; i < answerInput.Length; i++)
                {
                    double da; bool daOK = Double.TryParse(answerInput[i], out da);
                    double dx; bool dxOK = Double.TryParse(answerValue[i], out dx);
                    // Values are compared as parsed doubles for exact equality; unparsable input
                    // counts as wrong.
                    if (!daOK || !dxOK || da != dx) {isCorrect = false;}
                }
            }
                
            history += (isCorrect ? 'R' : 'F');
            isEvaluated = true;
            
            // note: the apperently not elegant if's are neccessary especially in WPF because of late initialization
            // evaluate is called multiple times but it's guaranteed that history is only updated if something is touched
            if (IN != null && isTouched() && Theo.allowIndexUpdate) { IN.updateHistory(isCorrect); }
            
            // if the question has been checked something was selected we consider it as being 'worked'
            if (IN != null && isTouched()) { IN.clearFromServerUnit(); }
            
            return isCorrect;
        }
        
        public void updateBlockState()
        {
            // if IN was blocked by index node and is still blockedtime, set IN to blocked
            if (!isBlocked && getBlockedSeconds() > 0 && !isEvaluated) { block(); return; }
            // When the time runs out, the blocked flag is reset and inputs are cleared, also for
            // evaluated ones.
            if (isBlocked && getBlockedSeconds() <= 0) { unblock(); }
        }

        internal void block()
        {                
            isBlocked = isEvaluated = true;

            if (isChecked != null) 
            {
                for (int i = 0; i < isChecked.Length; i++) { isChecked[i] = isTrue[i]; } 
            }
            
            if (answerInput != null) 
            { 
                for (int i = 0; i < answerInput.Length; i++) { answerInput[i] = answerValue[i]; } 
            }
        }

        internal void unblock()
        {                
            isBlocked = isEvaluated = false;

            if (isChecked != null) 
            {
                for (int i = 0; i < isChecked.Length; i++) { isChecked[i] = false; } 
            }
            
            if (answerInput != null) 
            { 
                for (int i = 0; i < answerInput.Length; i++) { answerInput[i] = ""; } 
            }            
        }
        
        public bool shortlist(bool set)
        {
            return (set ? Theo.Index.shortlist_add(IN) : Theo.Index.shortlist_remove(IN));
        }
        
        public bool isShortlisted()
        {
            return IN.isShortlisted;
        }
    }













    public class QuestionSet
    {
        public const int QuestionsPerUnit = Theo.QSetStdSize;       // a learning unit in Demo mode
        public const int QuestionsPerTopic = Theo.QSetTopicDemoSize; // a topic unit in Demo mode

        private Question[]         Q;              // the question array

        public int                 Position  = -1; // current question
        public string              FSK;            // driving license classes as set when test or learn unit was retrieved
        public bool                FSExtension;    // use also the science catalog if true
        public string              DBVersion;      // version number of question catalog
        public QSetType            Type;           // test or learn
        public int                 Length;         // may be less than count of Q because 'empty' is allowed
        public bool                isEvaluated;    // evaluate or learn unit completed
        public DateTime            startTime;      // start of unit
        public DateTime            endTime;        // end of unit
        public int                 studyTime;      // effective learn/test time
        public int                 cntError;
        public int                 cntErrorCritical; // number of 5 Punkte Fehler
        public int                 cntErrorPoints; // error / filter criteria
        public int                 cntPointsTotal; // sum of all error points
        public int                 cntTouched;     // count of questions that user edited
        public int                 cntMarked;
        public int                 cntGrund;
        public int                 cntZusatz;
        public TestStatus          testResult;     // resulting status if this is a test
        public bool                synced;         // if this is already synced to the server
        
        public QuestionSet() { }

        public QuestionSet(Question[] Q)
        {
            this.Q = Q;
            Length = Q.Length;
            updateSummary();
            startTime = DateTime.Now; // must be set when a QS is requested
        }
        
        public string serialize()
        {
            // cache must only serialize the answer state of the questions, otherwise the caching mechanism
            // would oversized (e.g.  presused to 10 MB * 15 = 150 MB ... while 100 KB would be sufficient)
            System.Text.StringBuilder S = new System.Text.StringBuilder(Length * 40 + 100);
            // The version and timestamp line is checked in deserialize by regex and by a minimum
            // version, so its layout must stay stable.
            S.Append(Theo.TheoCoreVersion + ";" + Theo.serializeDateTime(DateTime.Now) + "\n");
            S.Append(((int)(Type)).ToString() + ";");
            S.Append(Length.ToString() + ";");
            S.Append(Position.ToString() + ";");
            S.Append((isEvaluated ? "1" : "0") + ";");
            S.Append(Theo.serializeDateTime(startTime) + ";");
            S.Append(Theo.serializeDateTime(endTime) + ";");
            S.Append(FSK + ";");
            S.Append((FSExtension ? "1" : "0") + ";");
            S.Append(DBVersion + ";");
            S.Append((synced ? "1" : "0") + ";");
            S.Append(studyTime.ToString("0") + ";");
            S.Append("\n");
            
            // serialize each question
            foreach(Question q in Q) 
            {
                // The blocked state is refreshed so the saved flags match the time the state was
                // saved.
                q.updateBlockState();
                S.Append(q.serialize()+"\n");
            }
            
           return S.ToString();
        }
        
        public bool deserialize(string ser, IndexMap IM)
        {
            // this deserialzes a set of learn or test questions
            string[] S = ser.Replace("\r\n","\n").Split('\n');

            // guard fitting serialization format
            if (!System.Text.RegularExpressions.Regex.IsMatch(S[0], @"\d+\.\d+\.\d+;\d{10}")) { return false; }
            string[] header = S[0].Split(';');
            
            // guard law compatibility
            if (header[0].CompareTo("1.0.5") < 0) { return false; }
            
            // deserialize header
            string[] subs = S[1].Split(';');
            if (subs.Length < 10) { return false; }
            
            int p = 0;
            // int.Parse and Enum.Parse throw on a bad header instead of returning false.
            Type = (QSetType)Enum.Parse(typeof(QSetType), subs[p++]);
            Length = int.Parse(subs[p++]);
            Position = int.Parse(subs[p++]);
            isEvaluated = (subs[p++] == "1");
            startTime = Theo.deserializeDateTime(subs[p++]);
            endTime = Theo.deserializeDateTime(subs[p++]);
            FSK = subs[p++];
            FSExtension = (subs[p++] == "1");
            DBVersion = subs[p++];
            synced = (subs[p++] == "1");
            if (p < subs.Length) { int.TryParse(subs[p++], out studyTime); }
            
            // allocate question set with actual given count of questions & dezerialize evaluated questions
            int l = Length; bool notFailed = true;
            Q = new Question[l]; 

            // Lines 0 and 1 are headers, so question p is on line p+2. Missing lines leave null
            // entries.
            for (p = 0; p < Math.Min(l,S.Length-2); p++)
            {
               subs = S[p+2].Split(';');
               // Unknown IDs or short lines leave the slot null and make the result false.
               if (subs.Length >= 14 && IM.ContainsKey(subs[0])) 
               {   // deserialize question
                   Q[p] = new Question(IM[subs[0]]);
                   Q[p].deserialize(S[p+2]);
                   Q[p].updateBlockState(); // set as blocked if blocked seconds are not zero
               }
               else { notFailed = false; }
            }

            updateSummary();
            
            return notFailed; // true if succcessfully deserialized all
        }
        
        public QuestionSet Filter(bool onlyTouched, bool onlyErrors, bool onlyNonBlocked)
        {
            // counts the questions that come in question
            int cmbLen = 0;
            // Two passes: the first counts, so the array is sized exactly.
            foreach (Question q in Q) 
            {
                if (!q.isEvaluated)              { continue; }
                if (onlyNonBlocked && q.isBlocked) { continue; }
                if (onlyTouched && !q.isTouched()) { continue; }
                if (onlyErrors && q.isCorrect) { continue; }
                cmbLen++;
            }
            
            // build array
            Question[] Q2 = new Question[cmbLen];
            int qc = 0;
            foreach (Question q in Q) 
            {
                if (!q.isEvaluated)                { continue; }
                if (onlyNonBlocked && q.isBlocked) { continue; }
                if (onlyTouched && !q.isTouched()) { continue; }
                if (onlyErrors && q.isCorrect)     { continue; }
                Q2[qc++] = q;
            }
            
            // this will be a sorted question set
            QuestionSet QS2 = new QuestionSet(Q2) {
                   Type = Type,
                   isEvaluated = isEvaluated,
                   startTime = startTime,
                   endTime = endTime,
                   studyTime = studyTime,
                   Position = 0 // start with zero
            };
            
            return QS2;
        }
        
        public void evaluate()
        {
            // A set evaluated earlier is not counted into the totals again.
            if (isEmpty() || isEvaluated) { return; }
            
            foreach(Question q in Q) { q.evaluate(); }

            isEvaluated = true;
            updateSummary();
            // endTime is set after updateSummary, which does not use it.
            endTime = DateTime.Now;
            Theo.UnitCount++;
            Theo.cntTotalQuestions += cntTouched;
            Theo.cntTotalStudyTime += studyTime;
            Theo.updateGZG();
        }
        
        private void updateSummary()
        {
            cntZusatz = cntGrund = cntTouched = cntPointsTotal = cntMarked = 
                 cntErrorPoints = cntErrorCritical = cntError = 0;
                  
            if (isEmpty()) { return; }
            
            foreach (Question q in Q)
            {
                if (q == null) { continue; }

                if (q.isEvaluated && !q.isCorrect)
                { 
                   this.cntError++;
                   cntErrorPoints += q.errPoints;
                   if (q.errPoints == Question.CRITICAL_ERROR_POINTS) { cntErrorCritical++; }
                }
                
                cntPointsTotal += q.errPoints;

                if (q.isEvaluated && q.isTouched()) { cntTouched++; }
                    
                if (q.isMarked) { cntMarked++; }
                // The category comes from the first character of the ID: "1" counts as Grund,
                // anything else as Zusatz.
                if (q.ID.StartsWith("1")) { cntGrund++; } else { cntZusatz++; }
            }

            if (Type == QSetType.Test && isEvaluated)
            {
                // after summary update         
                this.testResult = Theo.getTestStatus(Theo.getMaxErrPoints(this.FSK, this.FSExtension), cntErrorPoints, cntErrorCritical);
            }
        }
        
        public bool isEmpty()
        {
            return Q == null || Q.Length == 0;
        }
        
        public Question First()   
        { 
             if (isEmpty()) { Position = -1; return null; }
             return this[Position=0];
        }
        
        public Question Last()   
        { 
            if (isEmpty()) { Position = -1; return null; }
            return this[Position = Q.Length - 1];
        }
        
        public Question Current() 
        { 
            if (isEmpty()) { Position = -1; return null; }
            // Clamps against Length, which may be shorter than Q after deserialize.
            Position = (Position < 0 ? 0 : (Position >= Length ? (Length-1) : Position));
            return this[Position];
        }
        
        public Question Next()
        { 
            if (isEmpty()) { Position = -1; return null; }
            if (!hasNext()) { return Last(); }
            return this[++Position];
        }

        public Question Previous()
        {
            if (isEmpty()) { Position = -1; return null; }
            if (!hasPrevious()) { return First(); }
            return this[--Position];
        }
        
        public Question Defer()
        {
            if (isEmpty()) { Position = -1; return null; }
            
            if (hasNext()) 
            {
              Question savedCurrent = Current();   
              // Moves the current question to the end and shifts the later ones up by one;
              // Position then points at the next question.
              for (int i = Position; i<Q.Length-1; i++) { Q[i] = Q[i+1]; }
              Q[Length-1] = savedCurrent;
            }
            
            return Current();
        }
        
        public bool hasNext()
        {
            return !isEmpty() && Position < Length - 1;
        }

        public bool hasPrevious()
        {
            return !isEmpty() && Position > 0;
        }
        
        public int getSignature(bool checkOrder = false)
        {
            // this is intended to create a signature for set of questions were the order of questions does not matter
            string[] S = new string[Length];
            // The indexer clamps and, for non-test sets, refreshes block state as a side effect.
            for (int i = 0; i < Length; i++) { S[i] = this[i].ID; }
            if (!checkOrder) { Array.Sort(S); }
            // string.GetHashCode is not stable across processes on every runtime, so the signature
            // is only meaningful within one run.
            return String.Join("", S).GetHashCode();
        }
        
        public Question this[int pos] 
        {
             get 
             {
                if (isEmpty()) { return null; }
                pos = (pos < 0 ? 0 : (pos >= Q.Length ? (Q.Length-1) : pos));
                // Reading a non-test question may block or unblock it.
                if (Type != QSetType.Test) { Q[pos].updateBlockState(); } // test questions are resolved when evaluated
                return Q[pos];
             }
        }
        
        public bool isExpiredTest()
        {
            // if this is a test and user cannot compare results anymore
            return (DateTime.Now.Date > endTime.Date.AddDays(10));
        }
    }
    
    public class ErrorTrend
    {
        public const int ERR_HIST_SIZE   = 10;
        public const int POINT_HIST_SIZE = 300; // means 50 learn units = 15..25 tests
        
        private List<int> ErrPercent;
        private List<int> PointHistory;
        private double    slope;
        private double    intercept;

        public int    Interpretation {get { return interpretTrend();          } }
        public double Slope          {get { return slope;                     } }
        public double Intercept      {get { return intercept;                 } }
        public int    Length         {get { return ErrPercent.Count;          } }
        public int    QuestionCount  {get { return PointHistory.Count;        } }
        
        public ErrorTrend()
        {
            ErrPercent   = new List<int>();
            PointHistory = new List<int>();
            slope = intercept = 0;
        }
        
        public ErrorTrend(string ser)
        {
            ErrPercent  = new List<int>(ERR_HIST_SIZE);
            PointHistory = new List<int>(POINT_HIST_SIZE);

            // passed string constains error points as string 
            foreach (string s in ser.Split(';')) 
            {
                int i;
                if (!string.IsNullOrEmpty(s) && int.TryParse(s, out i)) { PointHistory.Add(i); }
            }
            
            // Only the newest POINT_HIST_SIZE entries are kept.
            if (PointHistory.Count > POINT_HIST_SIZE) { PointHistory.RemoveRange(0, PointHistory.Count - POINT_HIST_SIZE); }

            updatePercentIntervals();
            updateSlopeAndIntercept();
        }
        
        public string serialise()
        {
            if (PointHistory.Count > 0)
            {
                System.Text.StringBuilder S = new System.Text.StringBuilder(POINT_HIST_SIZE * 3);
                foreach (int i in PointHistory) { S.Append(i.ToString() + ";"); }
                return S.ToString().TrimEnd(';');
            }

            return "";
        }

        public void add(QuestionSet QS)
        {
            if (!QS.isEvaluated || QS.isEmpty()) { return; }
            for (int i = 0; i < QS.Length; i++) 
            {
                // The sign encodes the result: +5 means right, -5 means wrong, both with 5 points.
                if (QS[i].isTouched()) { PointHistory.Add(QS[i].isCorrect ? QS[i].errPoints : -QS[i].errPoints); } // wrong answers are stored as "negative" error points
            }
            if (PointHistory.Count > POINT_HIST_SIZE) { PointHistory.RemoveRange(0, PointHistory.Count - POINT_HIST_SIZE); }
            
            updatePercentIntervals();
            updateSlopeAndIntercept();
        }

        private int interpretTrend()
        {
            // -1 means falling, 1 rising, 0 flat. The branch using Max() also covers the empty
            // history, where Max returns -1.
            if (slope <= -0.25 || ( Max() <= 9 && slope <= 0.125)) { return -1; } // deutlicher Abwärtstrend
            if (slope >=  0.25)                   { return  1; } // stetiger Fehleranstieg
            return 0;
        }

        public int this[int i]
        {
            get {
                if (i >= 0 && i < ErrPercent.Count) { return ErrPercent[i]; }
                return -1;
            }
        }
        
        public int Last()
        {
            if (ErrPercent == null || !ErrPercent.Any()) { return -1; }
            return ErrPercent.Last();
        }
                
        public int Min()
        {
            if (ErrPercent == null || !ErrPercent.Any()) { return -1; }
            return ErrPercent.Min();
        }
        
        public int Max()
        {
            if (ErrPercent == null || !ErrPercent.Any()) { return -1; }
            return ErrPercent.Max();
        }
        
        private void updatePercentIntervals()
        {
            ErrPercent = new List<int>();
            int chunk = 30;
            // Score and errors are not reset when a chunk yields nothing, so they carry into the
            // next entry.
            int score = 0;
            int errs = 0;
            for (int i = 0; i < PointHistory.Count; i++) 
            {
                int p = PointHistory[i];
                if (p < 0) 
                  { score -= p; errs -= p; }
                else { score += p; }
                // A chunk gives a percentage only from its sixth entry on; shorter trailing chunks
                // give nothing.
                if (score > 0 &&  i % chunk >= 5) 
                {
                    if (i % chunk  == chunk - 1 || i == PointHistory.Count - 1)
                    { 
                        // Rounded share of points lost: 12 error points out of 40 gives
                        // (1200+20)/40 = 30.
                        ErrPercent.Add((int)((100 * errs + score / 2)/ score)); 
                        // Also resets within a trailing chunk; only whole 30-entry chunks reset on
                        // index.
                        score = errs = 0; // new chunk
                    } 
                } 
            }
        }

        private void updateSlopeAndIntercept()
        {
            double xAvg = 0.0, yAvg = 0.0;
            slope = intercept = 0.0;
            
            if (ErrPercent == null || ErrPercent.Count == 0) { return; }
            
            for (int i=0; i<ErrPercent.Count; i++) { xAvg += i; yAvg += ErrPercent[i]; }
            
            xAvg /= ErrPercent.Count;
            yAvg /= ErrPercent.Count;
            
            double sqx = 0.0, amt = 0.0;

            for (int i=0; i < ErrPercent.Count; i++)
            {
                sqx += (i-xAvg)*(i-xAvg);
                amt += (i-xAvg)*(ErrPercent[i]-yAvg);
            }

            // Least-squares line over the index: percentages 30, 20, 10 give slope -10 and
            // intercept 30.
            slope     = (sqx > 0 ? amt / sqx : 0);
            intercept = yAvg - xAvg * slope;
        }
    }
}
