/*
 * Drives one exercise unit through the question form as a learner would: it skips ahead, ticks the
 * right options, evaluates, then cancels into the summary. The assertions tie the result label to
 * the history in the learning index, to the summary title and to the error trend's answer count.
 * All three live in the static Theo and App state that the App collection shares.
 */
using System.Linq;
using System.Windows.Forms;
using TheoCore;
using Xunit;

namespace LanvaLix.Tests
{
    [Collection("App")]
    public class LearningTests
    {
        public LearningTests(StartedApp app) { Assert.True(app.Started); }

        [Fact]
        public void An_answered_question_goes_into_the_learning_index_and_the_unit_ends_in_the_summary()
        {
            App.PlayErrorBuzz = false;
            Theo.QS = Theo.Index.createExerciseUnit(LearnMode.Automatic, "B", 0, 30);
            App.CurrentQSType = "E";
            // The count is read before answering, so the check at the end can expect exactly one
            // more.
            int answered = Theo.ErrorTrend.QuestionCount;
            var form = new QuestionForm();
            form.Show();
            Question q;
            // Clicks onward until the current question has a tick array and is not a video, so
            // that the loop below can set every checkbox.
            while ((q = Theo.QS.Current()).isChecked == null || q.qType == QuestionType.Video)
                Dialogs.Find<Button>(form, "WeiterBtn").PerformClick();
            string history = Theo.Index[q.ID].history;

            // Checkbox names count from 1 while isTrue counts from 0, so index i maps to "Option"
            // + (i + 1).
            for (int i = 0; i < q.isTrue.Length; i++)
                Dialogs.Find<CheckBox>(form, "Option" + (i + 1)).Checked = q.isTrue[i];
            Dialogs.Find<Button>(form, "AuswertenBtn").PerformClick();
            Assert.Equal("Richtig!", Dialogs.Find<Label>(form, "ResultLbl").Text);
            Assert.Equal(history + "R", Theo.Index[q.ID].history);

            Dialogs.Find<Button>(form, "AbbrechenBtn").PerformClick();
            var summary = (Form)App.getActiveFormInstance(typeof(SummaryForm));
            // With the one answer right, cancelling ends the unit, and the summary title starts
            // with the error count.
            Assert.StartsWith("0 Fehler", Dialogs.Find<Label>(summary, "TitleLbl").Text);
            Assert.True(Theo.QS.isEvaluated && Theo.QS.synced);
            Assert.Equal(answered + 1, Theo.ErrorTrend.QuestionCount);
            summary.Dispose();
            form.Dispose();
        }
    }
}
