/*
 * Every test gets a fresh IndexMap for class B with no test history. xUnit builds this class for
 * each test and disposes it afterwards, so Dispose can put back the index, acceptance date and
 * server log the other tests use. The tests read the GZG state of a new learner and parse an
 * acceptance stamp. They also reach full completion with five passed exams and check the band
 * counts and weighted percentage of computeStats.
 */
using System;
using System.Linq;
using TheoCore;
using Xunit;

namespace LanvaLix.Tests
{
    /// <summary>Learning status (GZG) and statistics, each on a fresh learning index of class B.</summary>
    [Collection("App")]
    public class StatusTests : IDisposable
    {
        /// <summary>
        /// Field initialisers run before the constructor body, so these capture the values the
        /// constructor then replaces.
        /// </summary>
        readonly IndexMap savedIndex = Theo.Index;
        readonly DateTime savedAccept = Theo.GZGAcceptDate;
        readonly string savedLog = Theo.GZGServerLog;

        public StatusTests(StartedApp app)
        {
            Assert.True(app.Started);
            Theo.Index = new IndexMap(new[] { "B" }, false);
            Theo.TestHistory = null;
        }

        public void Dispose()
        {
            Theo.Index = savedIndex;
            Theo.GZGAcceptDate = savedAccept;
            Theo.GZGServerLog = savedLog;
            Theo.TestHistory = null;
        }

        [Fact]
        public void A_new_learner_is_told_to_start_learning()
        {
            Theo.GZGAcceptDate = DateTime.MinValue;
            var gzg = new GZG("B");
            Assert.Equal(GZG.GZGState.None, gzg.State);
            Assert.Equal(0, gzg.Completion);
            Assert.False(gzg.RequirementsComplete);
            Assert.Equal("Beginne mit \"Alle Fragen zu Kl. B lernen\"", gzg.Suggestion);
            Assert.Contains("Du musst noch <b>5 Probeprüfungen in Folge</b> bestehen.", gzg.Requirements);
        }

        [Fact]
        public void An_acceptance_stamp_without_the_leading_zero_of_its_hour_is_read()
        {
            // The part after "@" has the hour without its leading zero, "93015", and must still
            // give 09:30:15.
            Theo.GZGServerLog = "B:20261201-093015:20261201:20270601|@:20261201-93015";
            new GZG("B");
            Assert.Equal(new DateTime(2026, 12, 1, 9, 30, 15), Theo.GZGAcceptDate);
        }

        [Fact]
        public void All_questions_learned_and_five_exams_passed_complete_the_requirements()
        {
            Theo.GZGAcceptDate = DateTime.Now;
            // Each question gets as many right answers as its target, which must bring the raw
            // completion to 100.
            foreach (IndexNode node in Theo.Index.Values)
                for (int i = 0; i < node.target; i++)
                    node.updateHistory(true);
            // Skipping a different question each time makes the five exams differ.
            for (int i = 0; i < 5; i++)
                Theo.archiveTest(Exams.Exam(i, passed: true));

            var gzg = new GZG("B");
            Assert.Equal(100, gzg.RawCompletion);
            Assert.Equal(5, gzg.TestsPassed);
            Assert.True(gzg.RequirementsComplete);
            Assert.Equal("Gehe online und warte auf Bestätigung deiner GZG.", gzg.Suggestion);
        }

        [Fact]
        public void Statistics_put_each_question_in_one_band_and_weigh_the_percentage()
        {
            var nodes = Theo.Index.Values.Where(n => n.ID[2] == '1').ToList();   // topic 1
            nodes[0].updateHistory(true); nodes[0].updateHistory(false);     // last wrong
            nodes[1].updateHistory(true);                                    // 1 of 3: from 33%
            nodes[2].updateHistory(true); nodes[2].updateHistory(true);      // 2 of 3: from 66%
            for (int i = 0; i < 3; i++) nodes[3].updateHistory(true);        // done

            int[,] stats = Theo.Index.computeStats("B,G");
            int n = Theo.Index.Count;
            // Row 0 is the whole index: the total, then one count per band. 1 + (n - 4) + 1 + 0 +
            // 1 + 1 = n, so each question sits in exactly one band.
            Assert.Equal(new[] { n, 1, n - 4, 1, 0, 1, 1 }, Enumerable.Range(0, 7).Select(c => stats[0, c]));
            // Column 7 weighs partial progress: 1/3 + 2/3 + 1 makes two questions' worth, that is
            // 200 / n percent, rounded half away from zero.
            Assert.Equal((int)Math.Round(200.0 / n, MidpointRounding.AwayFromZero), stats[0, 7]);
            // Row 1 covers the topic-1 questions alone.
            Assert.Equal(nodes.Count, stats[1, 0]);
            Assert.Equal((int)Math.Round(200.0 / nodes.Count, MidpointRounding.AwayFromZero), stats[1, 7]);
            Assert.Equal(0, stats[2, 6]);
        }
    }
}
