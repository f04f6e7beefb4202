/*
 * Checks helpers of App, Server and Theo: reading the server's response text, comparing versions,
 * escaping and encrypting text, the error trend, and how a question set moves and serialises. The
 * last three tests also grade answers, and they read and append to the shared Theo.Index.
 * Histories written there therefore stay for later tests of the collection.
 */
using System.Linq;
using TheoCore;
using Xunit;

namespace LanvaLix.Tests
{
    [Collection("App")]
    public class RuleTests
    {
        public RuleTests(StartedApp app) { Assert.True(app.Started); }

        [Fact]
        public void Server_answers_are_read_by_key_and_block()
        {
            // The response holds KEY=value lines and blocks framed by NAMESTART and NAMESTOP
            // lines. Both quoted empty forms, '' and "", must come back as "".
            Server.ResponseText = "SYNC_RESULT=OK\nNAME=''\nHELPLINK=\"\"\nERWEITERUNG=\nMESSAGE=Zeile 1\nMESSAGE=Zeile 2\n" +
                                  "INDEXSTART\n1.1.01-001;B;3;x;RRF\nINDEXSTOP\nPPSTART\ntest 1\nPP\ntest 2\nPPSTOP";
            // Keys are matched regardless of case, so "sync_result" finds SYNC_RESULT.
            Assert.Equal("OK", Server.getResponseValue("sync_result"));
            Assert.Equal("", Server.getResponseValue("NAME"));
            Assert.Equal("", Server.getResponseValue("HELPLINK"));
            // A key missing from the response gives null, unlike a key with an empty value.
            Assert.Null(Server.getResponseValue("CODE"));
            // An empty ERWEITERUNG value is read as "ERSTERWERB" rather than as "".
            Assert.Equal("ERSTERWERB", Server.getResponseValue("ERWEITERUNG"));
            // A repeated key gives all its values in order, joined by "\n".
            Assert.Equal("Zeile 1\nZeile 2", Server.getResponseValue("MESSAGE"));
            Assert.Equal("1.1.01-001;B;3;x;RRF", Server.getResponseValue("INDEX"));
            // The PP block is read under the key TESTLIST, and its inner "PP" separator line is
            // kept as it stands.
            Assert.Equal("test 1\nPP\ntest 2", Server.getResponseValue("TESTLIST"));

            Server.ResponseText = "INDEXSTART\nINDEXSTOP";
            // An empty INDEX block gives "EMPTY", while an empty PP block gives "".
            Assert.Equal("EMPTY", Server.getResponseValue("INDEX"));
            Assert.Equal("", Server.getResponseValue("TESTLIST"));
        }

        [Fact]
        public void Versions_compare_by_their_parts()
        {
            // The part after "-" is ignored, and the parts compare as numbers, so "4.10.0" is
            // above "4.9.9". A missing part equals 0 when it is the only difference ("4.7" equals
            // "4.7.0"), but "4.7" still stays below "4.7.1".
            Assert.Equal(0, App.versionCompare("4.7.0-W", "4.7.0"));
            Assert.True(App.versionCompare("4.7.1-W", "4.7.0-W") > 0);
            Assert.True(App.versionCompare("4.10.0", "4.9.9") > 0);
            Assert.True(App.versionCompare("4.7", "4.7.1") < 0);
            Assert.Equal(0, App.versionCompare("4.7", "4.7.0"));
        }

        [Fact]
        public void Texts_survive_escaping_and_encryption()
        {
            string text = "Jörg Müller\\ \u20AC;\n{Ende}";
            // ö, whose character code is 246, becomes a backslash followed by 246.
            Assert.Equal("J\\246rg", Theo.escapeASCII("Jörg"));
            Assert.Equal(text, Theo.unescapeASCII(Theo.escapeASCII(text)));
            // The round trip must hold when a digit follows an escaped character. It must also
            // hold for an emoji, which a C# string stores as two chars.
            Assert.Equal("Zoë2 \U0001F600", Theo.unescapeASCII(Theo.escapeASCII("Zoë2 \U0001F600")));   // digit after a code, emoji

            string plain = Theo.escapeASCII(text) + "\nzweite Zeile";
            string coded = Theo.encrypt(plain);
            Assert.NotEqual(plain, coded);
            // The encrypted text holds no line break, although the plain text has one.
            Assert.DoesNotContain("\n", coded);
            Assert.Equal(plain, Theo.decrypt(coded));
        }

        [Fact]
        public void The_error_trend_counts_lost_points_per_chunk_of_thirty_answers()
        {
            // Each entry is the points of one answer, negative when they are lost. A chunk's value
            // is the lost share of its points in percent. Here 5 of 30 gives 16.7, stored as 17,
            // and an incomplete chunk still counts.
            var trend = new ErrorTrend("5;-5;5;5;5;5");
            Assert.Equal(1, trend.Length);
            Assert.Equal(17, trend.Last());                 // 5 of 30 points lost
            Assert.Equal("5;-5;5;5;5;5", trend.serialise());

            string worse = string.Join(";", Enumerable.Repeat("3", 30).Concat(Enumerable.Repeat("-3", 30)));
            trend = new ErrorTrend(worse);
            // Sixty answers make two chunks: keeping all thirty gives 0, losing all thirty gives
            // 100.
            Assert.Equal(new[] { 0, 100 }, new[] { trend[0], trend[1] });
            // The interpretation is 1 when the later chunk loses more, and -1 for the same answers
            // in reverse order.
            Assert.Equal(1, trend.Interpretation);
            Assert.Equal(-1, new ErrorTrend(string.Join(";", worse.Split(';').Reverse())).Interpretation);

            QuestionSet exam = Exams.Exam(0, passed: false);
            trend.add(exam);
            // add counts every question of the exam on top of the 60 answers.
            Assert.Equal(60 + exam.Length, trend.QuestionCount);
        }

        [Fact]
        public void A_question_set_moves_defers_and_survives_serialisation()
        {
            // The IDs are separated by spaces and keep their order in the set.
            QuestionSet qs = Theo.Index.createDebugUnit("1.1.01-001 1.2.02-001 2.2.01-001");
            Assert.Equal("1.1.01-001", qs.First().ID);
            Assert.Equal("1.2.02-001", qs.Next().ID);
            Assert.Equal("2.2.01-001", qs.Next().ID);
            // Next on the last question stays on it.
            Assert.Equal("2.2.01-001", qs.Next().ID);
            Assert.Equal("1.2.02-001", qs.Previous().ID);
            // Defer moves the current question to the end and returns the one that now takes its
            // place. 1.2.02-001 moves to index 2, and 2.2.01-001 becomes current.
            Assert.Equal("2.2.01-001", qs.Defer().ID);
            Assert.Equal("1.2.02-001", qs[2].ID);

            // The first question takes ticks in isChecked, the third takes a number in
            // answerInput.
            qs[0].isChecked[1] = true;
            qs[2].answerInput[0] = "5";
            var copy = new QuestionSet();
            Assert.True(copy.deserialize(qs.serialize(), Theo.Index));
            Assert.Equal(qs.Position, copy.Position);
            Assert.Equal(new[] { "1.1.01-001", "2.2.01-001", "1.2.02-001" }, Enumerable.Range(0, 3).Select(i => copy[i].ID));
            Assert.Equal(qs[0].isChecked, copy[0].isChecked);
            Assert.Equal("5", copy[2].answerInput[0]);

            // question lines of 14 fields, without the blocking time
            string shorter = string.Join("\n", qs.serialize().Split('\n').Select(l => l.Split(';').Length == 15 ? l.Substring(0, l.LastIndexOf(';')) : l));
            // Question lines cut to 14 fields must still load.
            Assert.True(new QuestionSet().deserialize(shorter, Theo.Index));
        }

        [Fact]
        public void A_question_with_fewer_variant_rows_than_its_count_shows_the_first_variant()
        {
            IndexNode node = Theo.Index["1.1.01-001"];
            // The node is copied with class "G", a variant count of 2 and cntTotal set to 1.
            var twoVariants = new IndexNode(node.ID, "G", node.errPoints, 2, node.qType, false) { cntTotal = 1 };   // asks for variant 1
            Question q = new Question(twoVariants);
            // The question must show the text of the plain node and carry no null answer text.
            Assert.Equal(new Question(node).questionText, q.questionText);
            Assert.DoesNotContain(null, q.answerText);
        }

        [Fact]
        public void Answers_are_right_only_when_every_tick_and_number_fits()
        {
            // Each createDebugUnit call gives a fresh question, so every evaluation below starts
            // unanswered.
            Question tick = Theo.Index.createDebugUnit("1.1.01-001")[0];
            tick.isTrue.CopyTo(tick.isChecked, 0);
            string history = Theo.Index["1.1.01-001"].history;
            // evaluate also appends "R" or "F" to the question's history in the index.
            Assert.True(tick.evaluate());
            Assert.Equal(history + "R", Theo.Index["1.1.01-001"].history);

            tick = Theo.Index.createDebugUnit("1.1.01-001")[0];
            tick.isTrue.CopyTo(tick.isChecked, 0);
            // Ticking one false option in addition to all the true ones makes the answer wrong.
            int wrong = tick.isTrue.ToList().IndexOf(false);
            tick.isChecked[wrong] = true;
            Assert.False(tick.evaluate());
            Assert.EndsWith("F", Theo.Index["1.1.01-001"].history);

            Question number = Theo.Index.createDebugUnit("2.2.01-001")[0];
            // The order of the two numbers counts: 50 then 100 is right, the swapped pair is
            // wrong.
            number.answerInput[0] = "50"; number.answerInput[1] = "100";
            Assert.True(number.evaluate());
            number = Theo.Index.createDebugUnit("2.2.01-001")[0];
            number.answerInput[0] = "100"; number.answerInput[1] = "50";
            Assert.False(number.evaluate());
            number = Theo.Index.createDebugUnit("1.2.02-001")[0];
            // Input that is not a number is graded as wrong.
            number.answerInput[0] = "fünf";
            Assert.False(number.evaluate());
        }
    }
}
