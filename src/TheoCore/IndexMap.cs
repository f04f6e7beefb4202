using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SQLite;
using System.Linq;

namespace TheoCore
{
    /** zentrale Datenstruktur, die alle Infos über jeden Fragenknoten enthält

        dient als Vermittler zwischen Datenbank und Anwendungsschicht
        hält beim Laden der Datenbank und bei der Aufbereitung der FSK im Lernmodus alles im Speicher, später wird das navigiert
        mapping zwischen Fragen-ID und Historien-Knoten erfolgt als Dictionary
        zum schnellen Ermitteln der Historie einer bekannten Frage 
    */
    public class IndexMap : Dictionary<String, IndexNode>
    {
        /** lädt alle Fragenknoten der angegebenen FSK aus der Datenbank
        */
        public IndexMap(String[] FSK, bool Erweiterung)
        {
            if (String.IsNullOrEmpty(Theo.DBName)) return;

            int Content = Theo.ContentSelection;
            // Only -1 (old and new questions) and 1 (new only) are valid selections; any other
            // value falls back to the default before the filter is built.
            if (Content != -1 && Content != 1) Content = Theo.getDefaultContentSelection();
            String subsetAlt = (Content == -1) ? "alt_neu <= 0" : "alt_neu >= 0"; // alt+neu oder nur neu

            String stmt = "select * from FSKatalog where Sprache='DEU' and "+subsetAlt+" and (";
            // Empty entries are skipped; single quotes are doubled so a class name cannot break
            // the SQL string literal.
            foreach (String fsk in FSK) if (fsk.Length > 0) {
                if (fsk.ToUpper().Equals("MOFA"))
                    stmt += "(FSKlassen like '%,Mofa,%') or ";
                else
                    stmt += "(FSKlassen like '%,G,%' or FSKlassen like '%,"+fsk.Replace("'", "''")+",%') or ";
            }
            // The trailing "0" closes the OR chain, so an empty or all-blank FSK list still yields
            // valid SQL that matches no row; every class also pulls in rows tagged G, while Mofa
            // matches only its own tag.
            stmt += "0 ) order by KatalogNr asc, Variante desc";

            TheoSQLITE.open();
            SQLiteDataReader r = TheoSQLITE.runSelect(stmt);
            String lastKat = "";
            while (r.Read()) {
                String KatNr = TheoSQLITE.getString(r, "KatalogNr");
                String FSKlassen = TheoSQLITE.getString(r, "FSKlassen");
                int errPoints = TheoSQLITE.getInt(r, "Punkte");
                // Negative or missing variants are clamped to 0 before the +1, so the stored
                // variant is always at least 1.
                int Variante = Math.Max(TheoSQLITE.getInt(r, "Variante"), 0) + 1;
                String FilmNr = TheoSQLITE.getString(r, "FilmNr");
                String BildNr = TheoSQLITE.getString(r, "BildNr");
                String Wert1 = TheoSQLITE.getFloatString(r, "Wert1");

                QuestionType qType=IndexNode.getType(FilmNr, BildNr, Wert1);

                // Rows arrive sorted by KatalogNr and then Variante descending, so only the first
                // row per catalogue number becomes a node, i.e. the one with the highest variant;
                // later rows with the same number are skipped, which also keeps Add from throwing
                // on a duplicate key.
                if (lastKat != KatNr) Add(KatNr, new IndexNode(KatNr, FSKlassen, errPoints, Variante, qType, Erweiterung));
                lastKat = KatNr;
            }
            TheoSQLITE.close();
        }

        /** übernimmt die Knoten eines alten Index, soweit der aktuelle Index sie kennt
        */
        public void mergeFromOldIndex(IndexMap oldIndex)
        {
            foreach (KeyValuePair<String, IndexNode> kv in oldIndex) {
                // Only keys present in the freshly loaded catalogue are taken over, so questions
                // removed from the database drop out of the history and new ones keep their fresh
                // node.
                if (ContainsKey(kv.Key)) this[kv.Key] = kv.Value;
            }
        }

        /** speichert den Index mit aktueller Historie in einem String, aus dem er wiederaufbaubar ist
            zur Synchronisation bei Programm-Start und -Ende
        */
        public String serialize()
        {
            StringBuilder sb = new StringBuilder(Count * 30);
            // The first line is a header with a format tag and the save time; deserialize skips it
            // by starting at index 1.
            sb.Append(Theo.TheoCoreVersion + ";" + Theo.serializeDateTime(DateTime.Now) + "\n");
            foreach (KeyValuePair<String, IndexNode> kv in this) {
                sb.Append(kv.Value.serialize() + "\n");
            }
            return sb.ToString();
        }

        /** baut den Index aus einem von der serialize()-Methode erzeugten String neu auf.
            Knoten, die der aktuelle Index nicht kennt, werden ignoriert.
        */
        public void deserialize(String IndexSerial)
        {
            IndexSerial = IndexSerial.Replace("\r\n", "\n");
            String[] idcs = IndexSerial.Split('\n');
            // Fewer than two lines means there is only a header or nothing, so no node is touched.
            if (idcs.Length < 2) return;

            for (int i = 1; i < idcs.Length; i++) {
                // The ID is the text before the first ';'; blank lines and unknown IDs fail
                // ContainsKey and are ignored.
                String ID = idcs[i].Split(';')[0];
                if (!ContainsKey(ID)) continue;
                this[ID].deserialize(idcs[i]);
            }
        }

        /** stellt für Deubgging-Zwecke eine zufällige Historie aller Knoten her
        */
        public void createRandomHistory(int minLength, int maxLength, int pctCorrect, int hours)
        {
            foreach (KeyValuePair<String, IndexNode> kv in this) {
                kv.Value.createRandomHistory(minLength, maxLength, pctCorrect, hours);
            }
        }

        /** erstellt ein Array aller über die angegebenen Parameter adressierten Fragenknoten
            @topic 0(alle), 1 bis 9(Thema), 10(Merkliste), 11(Zahlenfragen), 12(Videos)
        */
        public IndexNode[] createSubset(String[] FSK, int topic, int maxSize = int.MaxValue)
        {
            List<IndexNode> SubSet = new List<IndexNode>(Count);
            foreach (KeyValuePair<string, IndexNode> kv in this) {
                // maxSize caps the result in dictionary enumeration order, not in any learning
                // order.
                if (SubSet.Count >= maxSize) break;
                if (kv.Value.matchesFSK(FSK)) {
                    // Character 2 of the ID is taken as the topic digit, so topic 1 to 9 matches
                    // by ID; topics 10 to 12 never match this digit test and rely on the flags
                    // that follow.
                    if (topic == 0 || topic == kv.Key[2] - '0'
                        || (topic == 10 && kv.Value.isShortlisted)
                        || (topic == 11 && (kv.Value.qType==QuestionType.Numeric || kv.Value.qType==QuestionType.NumericPic))
                        || (topic == 12 && kv.Value.qType == QuestionType.Video)
                    ) {
                        SubSet.Add(kv.Value);
                    }
                }
            }
            return SubSet.ToArray();
        }

        /** Sortierung der Fragen für Normal-Modus:
             (1.) alles, was zur nächsten Wiederholung anstehen müsste, nach der Wiederholreihenfolge
             (2.)   dann alles, was der Nutzer noch nicht richtig kann, nach dem deutschlandweiten Rang in der Lernphase
                    wobei beim ersten Lernen alles sortiert nach rang mischen
                    und beim 2x-Richtig-Lernen (==2) direkt wiederholte vor seltenen falschen kommen
             (3.)   danach alles, was akut noch nicht dran ist, aber wiederholt werden will, nach der Wiederholprio
             (4.) erst dann alles, was der Nutzer bereits kann und zu dem er nicht hin muss, nach der Wiederholprio
        */
        private static int sort_AutoMode(IndexNode in1, IndexNode in2)
        {
            // Lowest blocked time comes first, so questions due for repetition lead the unit.
            if (in1.blockedSecs() != in2.blockedSecs()) return in1.blockedSecs() < in2.blockedSecs() ? -1 : +1;
            if (in1.rankInServerUnit() != in2.rankInServerUnit()) return in1.rankInServerUnit() < in2.rankInServerUnit() ? -1 : +1;
            if (in1.pctComplete != in2.pctComplete) return in1.pctComplete < in2.pctComplete ? -1 : +1;
            // Inverted comparison: more recent wrong answers sort earlier.
            if (in1.cntLastWrong != in2.cntLastWrong) return in1.cntLastWrong < in2.cntLastWrong ? +1 : -1;
            if (in1.lastAnswerTime != in2.lastAnswerTime) return in1.lastAnswerTime < in2.lastAnswerTime ? -1 : +1;
            // IDX is the final tie-breaker so equal nodes still get a stable, deterministic order.
            return in1.IDX.CompareTo(in2.IDX);
        }

        /** Sortierung der Fragen für Lernphase:
                alles was der Nutzer schon richtig beantwortet hat, nach ServerUnit-Rank
                dann alles, was der Nutzer nie beantwortet hat
                dann alles, was der Nutzer noch nicht richtig kann, nach Datum letzte falsche Antwort
        */
        private static int sort_LastMile(IndexNode in1, IndexNode in2)
        {
            if (in1.rankInServerUnit() != in2.rankInServerUnit()) return in1.rankInServerUnit() < in2.rankInServerUnit() ? -1 : +1;

            // When both nodes are below 100 %, the last answer time decides, so older ones come
            // first; equal times keep the index order.
            if (in1.pctComplete < 1 && in2.pctComplete < 1) return in1.lastAnswerTime != in2.lastAnswerTime ? (in1.lastAnswerTime < in2.lastAnswerTime ? -1 : +1) : in1.IDX.CompareTo(in2.IDX);
            else if (in1.pctComplete != in2.pctComplete) return in1.pctComplete < in2.pctComplete ? -1 : +1;

            if (in1.cntLastWrong != in2.cntLastWrong) return in1.cntLastWrong < in2.cntLastWrong ? +1 : -1;
            if (in1.lastAnswerTime != in2.lastAnswerTime) return in1.lastAnswerTime < in2.lastAnswerTime ? -1 : +1;
            return in1.IDX.CompareTo(in2.IDX);
        }

        /** Sortierung für Einschätzen-Nudeln
        */
        private static int sort_new_first(IndexNode in1, IndexNode in2)
        {
            if (in1.rankInServerUnit() != in2.rankInServerUnit()) return in1.rankInServerUnit() < in2.rankInServerUnit() ? -1 : +1;
            if (in1.pctComplete != in2.pctComplete) return in1.pctComplete < in2.pctComplete ? -1 : +1;
            if (in1.cntTotal != in2.cntTotal) return in1.cntTotal < in2.cntTotal ? -1 : +1;
            if (in1.blockedSecs() != in2.blockedSecs()) return in1.blockedSecs() < in2.blockedSecs() ? -1 : +1;
            if (in1.lastAnswerTime != in2.lastAnswerTime) return in1.lastAnswerTime < in2.lastAnswerTime ? -1 : +1;
            return in1.IDX.CompareTo(in2.IDX);
        }

        /** Sortierung für Zuletzt-nicht-gewusst
        */
        private static int sort_errors_first(IndexNode in1, IndexNode in2)
        {
            // Most recent wrong answers first, then the highest wrong ratio.
            if (in1.cntLastWrong != in2.cntLastWrong) return in1.cntLastWrong < in2.cntLastWrong ? +1 : -1;
            if (in1.pctWrong != in2.pctWrong) return in1.pctWrong < in2.pctWrong ? +1 : -1;
            if (in1.cntTotal != in2.cntTotal) return in1.cntTotal < in2.cntTotal ? -1 : +1; // weniger beantwortete kommen früher
            if (in1.blockedSecs() != in2.blockedSecs()) return in1.blockedSecs() < in2.blockedSecs() ? -1 : +1; // noch nicht dran gewesene kommen früher
            return in1.IDX.CompareTo(in2.IDX);
        }

        /** erstellt eine Lernphasen- oder einfache Übungsphasen-Einheit
        */
        public QuestionSet createExerciseUnit(LearnMode lm, String FSK, int topic, int maxQuestions)
        {
            String[] FSKlist = Theo.addGrundstoff(FSK);
            IndexNode[] window;
            // Without full activation a topic gives at most 5 questions, and topic 0 falls back to
            // the questions of a generated test unit.
            if (Theo.Activation == ActivationState.Full) {
                window = createSubset(FSKlist, topic, int.MaxValue);
            } else {
                if (topic != 0) {
                    window = createSubset(FSKlist, topic, 5);
                } else {
                    QuestionSet freeSet = createTestUnit(FSK, false);
                    window=new IndexNode[freeSet.Length];
                    // Test questions are mapped back to their index nodes through the global index
                    // so they can be sorted like any subset.
                    for (int i = 0; i < freeSet.Length; i++) window[i] = Theo.Index[freeSet[i].ID];
                }
            }

            if (lm == LearnMode.ErrorsFirst) {
                Array.Sort<IndexNode>(window, sort_errors_first);
            } else {
                Array.Sort<IndexNode>(window, sort_AutoMode);
            }

            // The unit never exceeds the window, so an empty subset gives an empty unit.
            int qLength = Math.Min(maxQuestions, window.Length);
            Question[] Unit = new Question[qLength];
            for (int u = 0; u < qLength; u++) Unit[u] = new Question(window[u], "DEU");
            return new QuestionSet(Unit) { Type = QSetType.Exercise, FSK = FSK, FSExtension = Theo.FSExtension, DBVersion = Theo.DBVersion };
        }

        /** erstellt eine Letzte-Meile-Einheit aus den noch nicht sicher gekonnten Fragen; ohne Vollversion eine Testeinheit
        */
        public QuestionSet createLastMileUnit(String FSK)
        {
            if (Theo.Activation != ActivationState.Full) return createTestUnit(FSK, false);

            String[] FSKlist = Theo.addGrundstoff(FSK);

            IndexNode[] window = createSubset(FSKlist, 0, int.MaxValue);
            Array.Sort<IndexNode>(window, sort_LastMile);
            int len = 0;
            while (len < Theo.QSetStdSize && len < window.Length && (window[len].pctComplete < 1 || Theo.ServerUnit.Contains(window[len].ID))) len++;
            // If the sort puts a mastered node first, the unit still gets up to 30 questions
            // instead of none.
            if (len == 0) len = Math.Min(Theo.QSetStdSize, window.Length);

            Question[] Unit = new Question[len];
            for (int u = 0; u < len; u++) {
                Unit[u] = new Question(window[u], "DEU");
                // Resetting the block time to MinValue makes every question in this unit
                // immediately available.
                Unit[u].blockedTime = DateTime.MinValue;
                Unit[u].updateBlockState();
            }

            return new QuestionSet(Unit) { Type = QSetType.Exercise, FSK = FSK, FSExtension = Theo.FSExtension, DBVersion = Theo.DBVersion };
        }

        /** erstellt eine Testphasen-Einheit; im Full-Modus bevorzugt aus den vom Server gelieferten Testeinheiten,
            sonst nach Fehlerpunkten aus Grundstoff und Zusatzstoff zusammengestellt.
        */
        public QuestionSet createTestUnit(String FSK, bool Erweiterung)
        {
            FSK = FSK.ToUpper();
            // These classes always build an extension test, whatever the caller passes.
            if (FSK == "C" || FSK == "C1" || FSK == "CE" || FSK == "D" || FSK == "D1") Erweiterung = true;

            // check for server transmitted test
            if (Theo.Activation == ActivationState.Full) {
                // expected: "|C1:1.1.09-130 1.1.09-011 1.1.09-029 1.1.09-075 1.1.09-098 1.1.09-136 1.1.09-151 1.1.09-166 1.1.09-193 1.1.09-478    "
                String regex = "((^|\\|)" + FSK + ":(\\d\\.\\d\\.\\d{2}-\\d{3}\\s*){10,60})";
                var m = System.Text.RegularExpressions.Regex.Match(Theo.ServerTests, regex);
                if (m.Success) {
                    // A matched server test is removed from the pool so it is served only once.
                    Theo.ServerTests = Theo.ServerTests.Replace(m.Value, "");
                    String[] IDs = m.Value.Replace(FSK + ":", "").Replace("|", "").Split(' ');
                    List<Question> serverTest = new List<Question>();
                    for (int i = 0; i < IDs.Length; i++) {
                        // IDs unknown to the current index, including empty pieces from trailing
                        // spaces, are dropped, so the unit can be shorter than the server list.
                        if (ContainsKey(IDs[i])) {
                            Question q = new Question(this[IDs[i]], "DEU");
                            q.blockedTime = DateTime.MinValue;
                            q.isBlocked = false;
                            serverTest.Add(q);
                        }
                    }
                    return new QuestionSet(serverTest.ToArray()) { Type = QSetType.Test, FSK = FSK, FSExtension = Erweiterung, DBVersion = Theo.DBVersion };
                }
            }

            // old system: reimplement questioner logic
            bool fullTest = !Erweiterung;

            // sizeNew and sizeRand are question counts; pointsNew and pointsRand are the error-point
            // totals aimed for in each part. Example default: 10 questions at 33 points gives a
            // target ratio of 3.3 points per question.
            int sizeNew = !Erweiterung ? 20 : 10;
            int pointsNew = fullTest ? 77 : 39;

            int sizeRand, pointsRand;
            switch (FSK) {
                case "MOFA":
                    sizeRand = 5; pointsRand = 15; sizeNew = 15; pointsNew = 54;
                    break;
                case "C":
                    sizeRand = 27; pointsRand = 89;
                    break;
                case "C1":
                    sizeRand = 20; pointsRand = 66;
                    break;
                case "CE":
                    sizeRand = 20; pointsRand = 66;
                    break;
                case "D":
                    sizeRand = 30; pointsRand = 99;
                    break;
                case "D1":
                    sizeRand = 25; pointsRand = 82;
                    break;
                default:
                    sizeRand = 10; pointsRand = 33;
                    break;
            }

            // collect list of all possible question indizes for this FSK
            String[] FSKlist = Theo.addGrundstoff(FSK);

            IndexNode[] window = createSubset(FSKlist, 0, int.MaxValue);
            bool isTestMode = (Theo.Activation != ActivationState.Full);
            if (!isTestMode) Array.Sort<IndexNode>(window, sort_new_first);

            int newCount = 0, oldCount = 0;
            for (int i = 0; i < window.Length; i++) {
                // IDs starting below '2' count as new-topic questions; in the split below only '1'
                // is collected, so any other leading digit below '2' would leave the loop waiting.
                if (window[i].ID[0] < '2') newCount++; else oldCount++;
            }

            // split pool into node sets for new/old topics
            IndexNode[] newQPool = new IndexNode[newCount];
            int filledNew = 0;
            // Each pass takes at most one question per rising topic digit, interleaving topics; in
            // full mode a pass also stops early when a later question in the sorted order has more
            // progress than the last one taken.
            while (filledNew < newCount) {
                bool firstTime = true;
                for (int i = 0; i < window.Length; i++) {
                    if (window[i] != null && window[i].ID[0] == '1') {
                        if (firstTime || window[i].ID[2] > newQPool[filledNew - 1].ID[2]) {
                            newQPool[filledNew++] = window[i];
                            window[i] = null;
                            firstTime = false;
                        } else if (window[i].pctComplete > newQPool[filledNew-1].pctComplete && !isTestMode) break;
                    }
                }
            }
            int filledOld = 0;
            IndexNode[] oldQPool = new IndexNode[oldCount];
            while (filledOld < oldCount) {
                bool firstTime = true;
                for (int i = 0; i < window.Length; i++) {
                    if (window[i] != null && window[i].ID[0] == '2') {
                        if (firstTime || window[i].ID[2] > oldQPool[filledOld - 1].ID[2]) {
                            oldQPool[filledOld++] = window[i];
                            window[i] = null;
                            firstTime = false;
                        } else if (window[i].pctComplete > oldQPool[filledOld - 1].pctComplete && !isTestMode) break;
                    }
                }
            }

            // clear memory
            window = null;

            List<IndexNode> newQSet = new List<IndexNode>(sizeNew);
            double ratioNew = (double)pointsNew / sizeNew;
            int pickedPointsNew = 0;
            int[] topCnt = new int[10];
            // Each try adds at most one question, so a part may end with fewer than sizeNew
            // questions when the pool runs out.
            for (int tries = 0; tries < sizeNew; tries++) {
                // Current average of error points per question, used to steer each pick towards
                // the target ratio.
                double ratioActual = newQSet.Count > 0 ? (double)pickedPointsNew / newQSet.Count : 0;
                for (int i = 0; i < newQPool.Length; i++) {
                    IndexNode idx = newQPool[i];
                    int iTopic = idx.ID[2] - '0';

                    // Videos are left to the booster step; blocked questions and duplicates are
                    // skipped, and one topic may hold at most half the questions, at least 5.
                    if (idx.qType != QuestionType.Video && idx.blockedSecs() < 30 && !newQSet.Contains(idx) && topCnt[iTopic] < Math.Max(sizeNew / 2, 5)) {
                        if (newQSet.Count == 0
                            || (newQSet.Count == sizeNew - 1 && idx.errPoints == pointsNew - pickedPointsNew)
                            || (newQSet.Count < sizeNew - 1 && ((ratioActual >= ratioNew && idx.errPoints <= ratioNew) || (ratioActual <= ratioNew && idx.errPoints >= ratioNew)))
                        ) {
                            newQSet.Add(idx); pickedPointsNew += idx.errPoints; topCnt[iTopic]++;
                            break;
                        }
                    }
                }
            }

            List<IndexNode> oldQSet = new List<IndexNode>(sizeRand);
            double ratioOld = (double)pointsRand / sizeRand;
            int pickedPointsOld = 0;
            topCnt = new int[10];
            for (int tries = 0; tries < sizeRand; tries++) {
                double ratioActual = oldQSet.Count > 0 ? (double)pickedPointsOld / oldQSet.Count : 0;
                for (int i = 0; i < oldQPool.Length; i++) {
                    IndexNode idx = oldQPool[i];
                    int iTopic = idx.ID[2] - '0';

                    if (idx.qType != QuestionType.Video && idx.blockedSecs() < 30 && !oldQSet.Contains(idx) && topCnt[iTopic] < Math.Max(sizeRand / 2, 5)) {
                        if (oldQSet.Count == 0
                            || (oldQSet.Count == sizeRand - 1 && idx.errPoints == pointsRand - pickedPointsOld)
                            || (oldQSet.Count < sizeRand - 1 && ((ratioActual >= ratioOld && idx.errPoints <= ratioOld) || (ratioActual <= ratioOld && idx.errPoints >= ratioOld)))
                        ) {
                            oldQSet.Add(idx); pickedPointsOld += idx.errPoints; topCnt[iTopic]++;
                            break;
                        }
                    }
                }
            }

            // Mofa tests get no videos; other classes swap up to two questions for videos with
            // equal error points, keeping the point sum unchanged.
            if (FSK != "MOFA") {
                IndexNode[] boosterVids = createSubset(FSKlist, 12, int.MaxValue); // video topic
                if (!isTestMode) Array.Sort<IndexNode>(boosterVids, sort_new_first);
                int replacements = 0;
                for (int i = 0; i < boosterVids.Length; i++) {
                    IndexNode idx = boosterVids[i];
                    List<IndexNode> whichSet = idx.ID[0] == '1' ? newQSet : oldQSet;
                    for (int j = 0; j < whichSet.Count; j++) {
                        IndexNode replaced = whichSet[j];
                        if (replaced.errPoints == idx.errPoints
                            && replaced.qType != QuestionType.Video && idx.blockedSecs() < 30
                        ) {
                            // The video is inserted at the replaced question's position so the
                            // order stays the same.
                            whichSet.Insert(whichSet.IndexOf(replaced), idx);
                            whichSet.Remove(replaced);
                            replacements++;
                            break;
                        }
                    }
                    if (replacements >= 2) break;
                }
            }

            // New-topic questions come first, followed by the old-topic part.
            newQSet.AddRange(oldQSet);
            Question[] Unit = new Question[newQSet.Count];
            for (int u = 0; u < Unit.Length; u++) {
                Unit[u] = new Question(newQSet[u], "DEU");
                Unit[u].blockedTime = DateTime.MinValue;
                Unit[u].isBlocked = false;
            }

            return new QuestionSet(Unit) { Type = QSetType.Test, FSK = FSK, FSExtension = Erweiterung, DBVersion = Theo.DBVersion };
        }

        /** erstellt einen Frageset aus der Aufzählung der IDs
         */
        public QuestionSet createDebugUnit(String[] IDList)
        {
            Question[] qSet = new Question[IDList.Length];
            // Throws KeyNotFoundException for an ID that is not in the index.
            for (int i = 0; i < qSet.Length; i++) qSet[i] = new Question(this[IDList[i]], "DEU");
            return new QuestionSet(qSet);
        }
        public QuestionSet createDebugUnit(String IDList)
        {
            return createDebugUnit(IDList.Split(' '));
        }

        /** Merkliste-Methoden: eine eigene Shortlist bzw. Merkbox für die vom Nutzer zusätzlich zur Prüfung vorgesehenen Fragen
        */
        public int shortlist_getSize()
        {
            int n = 0;
            foreach (KeyValuePair<String, IndexNode> kv in this) if (kv.Value.isShortlisted) n++;
            return n;
        }
        public bool shortlist_add(IndexNode i)
        {
            // The shortlist is limited to 30 entries; the count is recomputed over all nodes on
            // every add.
            if (i == null || shortlist_getSize() >= 30) return false;
            i.isShortlisted = true;
            return true;
        }
        public bool shortlist_remove(IndexNode i)
        {
            if (i != null && i.isShortlisted) { i.isShortlisted = false; return true; }
            return false;
        }

        /** Spalten von computeStats (siehe dort)
        */
        public enum StatCnt { Questions, New, Repeat0, Repeat2, Repeat1a, Repeat1b, Reif, PctLearned };

        /** Statistik für die Einschätzen-Nudeln lernen/prüfen
        */
        public int[,] computeStats(String FSK)
        {
            return computeStats(FSK.Split(','));
        }
        public int[,] computeStats(String[] FSK)
        {
            int[,] stats = new int[13, 8]; /* line 0: Summen über alle Rubriken
                                            * zugeordnete Themen: 1 bis 9
                                            * 10: merkliste
                                            * 11: Zahlenfragen
                                            * 12: videos
                                            *    0: Gesamt
                                            *    1: zuletzt falsch beantwortet
                                            *    2: Fortschritt unter 33%
                                            *    3: Fortschritt ab 33%
                                            *    4: Fortschritt ab 50%
                                            *    5: Fortschritt ab 66%
                                            *    6: fertig (Fortschritt 100%)
                                            *    7: Fortschritt in Prozent, wenn 99%, dann nur sehr wenige Rest-Fragen
            */
            foreach (KeyValuePair<string, IndexNode> kv in this) {
                if (kv.Value.matchesFSK(FSK)) {
                    int col;
                    // A last wrong answer puts the node in column 1 whatever its progress, so
                    // those nodes add nothing to the percentage in column 7.
                    if (kv.Value.history.EndsWith("F")) col = 1;
                    else if (kv.Value.pctComplete >= 1) col = 6;
                    else if (kv.Value.pctComplete >= 0.666) col = 5;
                    else if (kv.Value.pctComplete >= 0.500) col = 4;
                    else if (kv.Value.pctComplete >= 0.333) col = 3;
                    else col = 2;
                    stats[0, 0]++; stats[0, col]++; // Summenzeile: Gesamt vs abgestuft
                    // Topic row from ID character 2; a non-digit there would index outside rows 0
                    // to 12.
                    int cat = kv.Value.ID[2] - '0';
                    stats[cat, 0]++; stats[cat, col]++; // Themenzeile: Gesamt vs abgestuft
                    if (kv.Value.isShortlisted) { stats[10, 0]++; stats[10, col]++; }
                    if (kv.Value.qType == QuestionType.Numeric || kv.Value.qType == QuestionType.NumericPic) { stats[11, 0]++; stats[11, col]++; }
                    if (kv.Value.qType == QuestionType.Video) { stats[12, 0]++; stats[12, col]++; }
                }
            }

            for (int row = 0; row < 13; row++) {
                if (stats[row, 0] > 0) {
                    // Weighted progress: each band counts at its lower bound. Example: 10 nodes, 2
                    // at 50 % and 3 complete gives (100 + 300) / 10 = 40.
                    double prog = (33.333333 * stats[row, 3] + 50 * stats[row, 4] + 66.666667 * stats[row, 5] + 100 * stats[row, 6]) / stats[row, 0];
                    // Values between 99 and 100 are shown as 99, so 100 appears only when every
                    // node is complete.
                    if (prog > 99 && prog < 100) stats[row, 7] = 99; // rund nur nach unten, damit 99,9 nicht zu 100 wird
                    else stats[row, 7] = (int)Math.Round(prog, 0, MidpointRounding.AwayFromZero);
                }
            }

            return stats;
        }

        /** Synchronisation im Full-Mode: setzt die lokale Historie zurück und baut sie aus den vom Server gesicherten Daten neu auf.
        */
        public void updateFromSync(String syncData)
        {
            // Full reset before replay; nodes missing from the sync data stay empty, and target
            // and last answer time keep their old values.
            foreach (IndexNode idx in Values) { // clear history and last wrong
                idx.history = "";
                idx.cntLastWrong = idx.cntLastRight = idx.cntWrong = idx.cntRight = idx.cntTotal = 0;
                idx.pctWrong = idx.pctComplete = 0;
            }

            if (String.IsNullOrEmpty(syncData)) return;
            syncData = syncData.Replace("\r\n", "\n");

            int target;
            DateTime lat;

            String[] lines = syncData.Split('\n');
            for (int l = 0; l < lines.Length; l++) {
                String[] serial = lines[l].Split(';');
                // Lines need at least five fields: ID, target at index 2, time at index 3 and the
                // R/F history at index 4.
                if (serial.Length >= 5 && ContainsKey(serial[0])) {
                    IndexNode idx = this[serial[0]];
                    if (Int32.TryParse(serial[2], out target)) idx.target = target;
                    String history = serial[4];
                    for (int i = 0; i < history.Length; i++) {
                        // The history is replayed answer by answer so the counters are rebuilt by
                        // the same logic as live answers; other characters are ignored.
                        if (history[i] == 'R' || history[i] == 'F') idx.updateHistory(history[i] == 'R');
                    }
                    // The last answer time is set after the replay so the parsed value wins over
                    // whatever the replay left.
                    if (DateTime.TryParse(serial[3], out lat)) idx.lastAnswerTime = lat;
                }
            }
        }

        /** braucht man nicht in der Sortier- oder Historien-Logik, nur für Debug-Meldungen im Index-Backup
        */
        public String getIndexCheckString()
        {
            int newNodes = 0;
            int cF = 0;
            int cR = 0;
            int cRR = 0;
            int cRRR = 0;
            int answerCount = 0;
            int nodeCount = Count;
            foreach (KeyValuePair<String, IndexNode> kvp in this) {
                IndexNode n = kvp.Value;
                answerCount += n.history.Length;
                // Checks run from the longest suffix down, so each node lands in exactly one
                // bucket.
                if (n.history.EndsWith("RRR")) cRRR++;
                else if (n.history.EndsWith("RR")) cRR++;
                else if (n.history.EndsWith("R")) cR++;
                else if (n.history.EndsWith("F")) cF++;
                else if (String.IsNullOrEmpty(n.history)) newNodes++;
            }
            return String.Format("Nodes:{0};Answers:{1};New:{2};F:{3};R:{4};RR:{5};RRR:{6}", nodeCount, answerCount, newNodes, cF, cR, cRR, cRRR);
        }

    }
}
