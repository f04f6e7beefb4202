/*
 * Tests exam rules on the shared started app: how archived mock exams count as passes in a row,
 * and what the exam summary says for a passed or failed exam.
 */
using System.Linq;
using System.Windows.Forms;
using TheoCore;
using Xunit;

namespace LanvaLix.Tests
{
    [Collection("App")]
    public class ExamRuleTests
    {
        public ExamRuleTests(StartedApp app) { Assert.True(app.Started); }

        [Fact]
        public void A_failed_exam_ends_the_run_of_passes()
        {
            // Starting from a null history makes the count of four below come only from these
            // archives.
            Theo.TestHistory = null;
            Theo.archiveTest(Exams.Exam(0, passed: true));
            Theo.archiveTest(Exams.Exam(1, passed: false));
            Theo.archiveTest(Exams.Exam(2, passed: true));
            Theo.archiveTest(Exams.Exam(3, passed: true));

            Assert.Equal(4, Theo.TestHistory.Count);
            // The exams at 2 and 3 passed after the failure at 1, so only those two count; the
            // pass at 0 is cut off.
            Assert.Equal(2, new GZG("B").TestsPassed);
            // With fewer than three passes in a row, this requirement is still listed.
            Assert.Contains(new GZG("B").Requirements, r => r.Contains("3 Probeprüfungen in Folge"));
        }

        [Theory]
        [InlineData(true, "bestanden")]
        [InlineData(false, "NICHT bestanden")]
        public void The_exam_summary_says_passed_or_failed(bool passed, string text)
        {
            Theo.QS = Exams.Exam(4, passed);
            using (var form = new TestSummaryForm())
            {
                form.Show();
                Assert.StartsWith(text, Dialogs.Find<Label>(form, "PassFailLbl").Text);
            }
        }
    }
}
