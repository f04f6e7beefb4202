/*
 * Runs UI tests that drive the exam windows of the started app: handing in a mock exam through
 * TestQuestionForm, typing with the keypad into a question's answer fields, and listing past exams
 * in TestsForm. Because all tests share one app in the "App" collection, each one first sets the
 * static Theo state it relies on, such as the question set, the history or the class list, and
 * then opens and checks a form.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TheoCore;
using Xunit;

namespace LanvaLix.Tests
{
    [Collection("App")]
    public class ExamTests
    {
        public ExamTests(StartedApp app) { Assert.True(app.Started); }

        [Fact]
        public void A_submitted_mock_exam_is_evaluated_stored_and_archived()
        {
            Theo.TestHistory = null;
            File.Delete(App.TESTS_FILEPATH);
            // These are saved before the exam is handed in, so the asserts can check that one
            // trial was used up and one exam was counted.
            int limit = Theo.TrialTestLimit, count = Theo.TestCount;
            Theo.QS = Theo.Index.createTestUnit("B", false);
            App.CurrentQSType = "P";
            Assert.Equal(30, Theo.QS.Length);
            // All 30 questions are answered right, so the exam must come out as Passed.
            Exams.Answer(Theo.QS, right: true);

            var form = new TestQuestionForm();
            form.Show();
            // The submit button opens the modal confirmation; Dialogs.Answer replies Yes and
            // collects its text, and exactly one dialog may appear.
            var texts = Dialogs.Answer(() => Dialogs.Find<Button>(form, "AbgabeBtn").PerformClick(), DialogResult.Yes);

            Assert.Single(texts);
            Assert.Equal(TestStatus.Passed, Theo.QS.testResult);
            Assert.Same(Theo.QS, Theo.TestHistory.Single());
            Assert.Equal(limit - 1, Theo.TrialTestLimit);
            Assert.Equal(count + 1, Theo.TestCount);
            // The tests file is read back through Theo.decrypt and must contain the pass field
            // with the value 2.
            Assert.Contains("\"pass\":2", Theo.decrypt(File.ReadAllText(App.TESTS_FILEPATH).Trim()));
            // Handing in the exam leaves a TestSummaryForm open, which the test must dispose
            // itself.
            var summary = (Form)App.getActiveFormInstance(typeof(TestSummaryForm));
            Assert.Equal("bestanden", Dialogs.Find<Label>(summary, "PassFailLbl").Text);
            summary.Dispose();
        }

        [Fact]
        public void The_keypad_writes_into_the_fields_that_the_question_has()
        {
            // This is a debug unit of two questions picked by number; the second one has at least
            // two input fields.
            Theo.QS = Theo.Index.createDebugUnit("1.2.02-001 2.2.01-001");
            Theo.QS.Type = QSetType.Test;
            App.CurrentQSType = "P";
            using (var form = new TestQuestionForm())
            {
                form.Show();
                Dialogs.Find<Button>(form, "WeiterBtn").PerformClick();
                // The click selects NumInput2, so the keypad's 1 lands in the second field (index
                // 1) of the second question.
                Dialogs.Click(Dialogs.Find<TextBox>(form, "NumInput2"));
                Dialogs.Find<Button>(form, "NumBtn1").PerformClick();
                Assert.Equal("1", Theo.QS[1].answerInput[1]);

                Dialogs.Find<Button>(form, "TabG").PerformClick();     // back to the question with one field
                // Back on the first question, the keypad writes into its only field and leaves the
                // second question's entry unchanged.
                Dialogs.Find<Button>(form, "NumBtn5").PerformClick();
                Assert.Equal("5", Theo.QS[0].answerInput[0]);
                Assert.Equal("1", Theo.QS[1].answerInput[1]);
            }
        }

        [Fact]
        public void Past_exams_lists_five_of_the_chosen_class_newest_first_and_marks_expired_ones()
        {
            Theo.TestHistory = null;
            // Six exams of class B are archived with these ages in days. Sorted newest first, the
            // five shown are 0, 1, 2, 3 and 12, so the 13-day exam is left out.
            int[] ageInDays = { 2, 0, 13, 1, 12, 3 };
            for (int i = 0; i < ageInDays.Length; i++)
            {
                QuestionSet exam = Exams.Exam(i, passed: i % 2 == 0);
                exam.startTime = exam.endTime = DateTime.Now.AddDays(-ageInDays[i]);
                Assert.True(Theo.archiveTest(exam));
            }
            // This one exam of class A must not appear while class B is selected.
            QuestionSet other = Exams.Exam(7, passed: true);
            other.FSK = "A";
            Theo.archiveTest(other);
            Theo.FSKSelection = "B";
            string[] classes = Theo.FSK;
            // With this order, one FskButton click goes to A and the next one goes back to B; the
            // original list is put back at the end.
            Theo.FSK = new[] { "B", "A" };

            using (var form = new TestsForm())
            {
                form.Show();
                var infos = Enumerable.Range(0, 5).Select(i => Dialogs.Find<TestInfo>(form, "TestInfo" + i)).ToList();
                Assert.All(infos, t => Assert.True(t.Visible));
                Assert.Equal(new[] { 0, 1, 2, 3, 12 }, infos.Select(t => (DateTime.Now - t.QS.endTime).Days));
                Assert.All(infos, t => Assert.Equal("B", t.QS.FSK));
                Assert.EndsWith("abgelaufen ---", infos[4].TimestampLbl.Text);
                Assert.DoesNotContain("abgelaufen", infos[3].TimestampLbl.Text);

                // The rows must keep their positions after switching the class away and back
                // again.
                var tops = infos.Select(t => t.Top).ToList();
                Dialogs.Click(Dialogs.Find<FSKButton>(form, "FskButton"));    // class A and back to B
                Dialogs.Click(Dialogs.Find<FSKButton>(form, "FskButton"));
                Assert.Equal("B", Theo.FSKSelection);
                Assert.Equal(tops, infos.Select(t => t.Top));
            }
            Theo.FSK = classes;
        }
    }
}
