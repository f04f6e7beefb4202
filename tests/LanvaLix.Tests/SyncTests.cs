/*
 * Each test first writes a fresh unit file and test file from one passed exam. It then looks at
 * which local files remain and what the python server of StartedApp stored in its device folder. A
 * successful sync must remove both files and leave no .SYNC file. A sync with the server stopped
 * must leave them unchanged. In demo mode the sync screen must refuse with a message and keep
 * them.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using TheoCore;
using Xunit;

namespace LanvaLix.Tests
{
    [Collection("App")]
    public class SyncTests
    {
        readonly StartedApp app;
        public SyncTests(StartedApp app) { this.app = app; Assert.True(app.Started); }

        static void StoreUnitAndTest()
        {
            // Leftovers of earlier tests are removed, so both files hold this exam only.
            File.Delete(App.UNITS_FILEPATH);
            File.Delete(App.TESTS_FILEPATH);
            QuestionSet exam = Exams.Exam(0, passed: true);
            App.storeQSAsUnit(exam);
            App.storeQSAsTest(exam);
        }

        [Fact]
        public void A_sync_sends_the_stored_unit_and_test_and_removes_their_files()
        {
            StoreUnitAndTest();
            Assert.Equal(HttpStatusCode.OK, Server.synchronize(true));

            Assert.False(File.Exists(App.UNITS_FILEPATH));
            Assert.False(File.Exists(App.TESTS_FILEPATH));
            // No file with the .SYNC extension may remain next to the units file.
            Assert.False(File.Exists(Path.ChangeExtension(App.UNITS_FILEPATH, "SYNC")));
            string device = Path.Combine(app.ServerState, "devices", App.DeviceUUID);
            Assert.Contains("1101", File.ReadAllText(Path.Combine(device, "units.jsonl")));
            Assert.True(File.Exists(Path.Combine(device, "tests.jsonl")));
            Assert.Equal("OK", Server.getResponseValue("SYNC_RESULT"));
        }

        [Fact]
        public void A_failed_sync_keeps_the_unit_and_test_files()
        {
            StoreUnitAndTest();
            string units = File.ReadAllText(App.UNITS_FILEPATH);
            app.StopServer();
            try
            {
                // With nothing listening, synchronize reports BadRequest.
                Assert.Equal(HttpStatusCode.BadRequest, Server.synchronize(true));
            }
            finally { app.StartServer(); }

            Assert.Equal(units, File.ReadAllText(App.UNITS_FILEPATH));
            Assert.True(File.Exists(App.TESTS_FILEPATH));
            Assert.False(File.Exists(Path.ChangeExtension(App.UNITS_FILEPATH, "SYNC")));
        }

        [Fact]
        public void The_sync_screen_refuses_in_demo_mode()
        {
            StoreUnitAndTest();
            // Relies on the shared activation state still being demo.
            Assert.Equal(ActivationState.Demo, Theo.Activation);
            using (var form = new SyncForm())
            {
                form.Show();
                var texts = Dialogs.Answer(() => Dialogs.Find<Button>(form, "SyncBtn").PerformClick());
                Assert.Contains("erst nach Aktivierung der Vollversion", texts.Single());
            }
            Assert.True(File.Exists(App.UNITS_FILEPATH));
        }
    }
}
