/*
 * Checks the update download against the version file the server offers, the round trip of
 * progress through App.Stop and App.Start, and a start with a damaged progress file. Between stop
 * and start the progress test clears the values in memory, so each value it asserts can only come
 * from the written file.
 */
using System.IO;
using System.Linq;
using TheoCore;
using Xunit;

namespace LanvaLix.Tests
{
    [Collection("App")]
    public class UpdateAndProgressTests
    {
        readonly StartedApp app;
        public UpdateAndProgressTests(StartedApp app) { this.app = app; Assert.True(app.Started); }

        [Fact]
        public void The_update_check_downloads_only_a_newer_version()
        {
            // Writing version.txt into the server's state folder changes the version on offer. The
            // finally block deletes it together with any update downloaded.
            string offered = Path.Combine(app.ServerState, "version.txt");
            try
            {
                Assert.Equal("4.7.0-W", App.VERSION);
                if (Directory.Exists(App.UPDATE_DIR)) Directory.Delete(App.UPDATE_DIR, true);
                // With the same version on offer, VERSION_AVAILABLE equals the current one and
                // nothing is downloaded.
                App.checkForApplicationUpdateDownload(true);
                Assert.Equal("4.7.0-W", App.VERSION_AVAILABLE);
                Assert.False(Directory.Exists(App.UPDATE_DIR));

                File.WriteAllText(offered, File.ReadAllText(Path.Combine(StartedApp.Root, "stubs/server/version.txt")).Replace("Version=4.7.0", "Version=4.8.0"));
                App.checkForApplicationUpdateDownload(true);
                Assert.Equal("4.8.0-W", App.VERSION_AVAILABLE);
                // A newer offer downloads one .exe and writes the info file, and the "-W" suffix
                // is kept.
                Assert.Single(Directory.GetFiles(App.UPDATE_DIR, "*.exe"));
                Assert.True(File.Exists(App.UPDATE_INFOFILE));
            }
            finally
            {
                File.Delete(offered);
                if (Directory.Exists(App.UPDATE_DIR)) Directory.Delete(App.UPDATE_DIR, true);
            }
        }

        [Fact]
        public void Progress_is_written_by_stop_and_read_back_by_start()
        {
            Theo.QS = null;
            Theo.Username = "Erika Mustermann";
            Theo.TestCount = 7;
            IndexNode node = Theo.Index["1.1.01-001"];
            node.updateHistory(false);
            string history = node.history;
            // Cleared so that archiveTest starts a history of one entry, which Single below relies
            // on.
            Theo.TestHistory = null;
            Theo.archiveTest(Exams.Exam(0, passed: false));
            App.Stop();

            Theo.Username = "";
            Theo.TestCount = 0;
            Theo.TestHistory = null;
            // A new IndexMap drops the histories, so Start has to reload them from the file.
            Theo.Index = new IndexMap(Theo.FSK, Theo.FSExtension);
            Assert.True(App.Start());

            Assert.Equal("Erika Mustermann", Theo.Username);
            Assert.Equal(7, Theo.TestCount);
            Assert.Equal(history, Theo.Index["1.1.01-001"].history);
            Assert.Equal(TestStatus.Failed, Theo.TestHistory.Single().testResult);
        }

        [Fact]
        public void A_damaged_progress_file_is_moved_aside_and_the_start_ends()
        {
            // Old backups are removed, so Single below finds only the one this start makes.
            foreach (string old in Directory.GetFiles(App.CONTENTPATH, "THEO_*.BACKUP")) File.Delete(old);
            File.WriteAllText(App.THEOFILEPATH, "kaputt");
            bool started = true;
            // The start shows one message and returns false. The damaged file is moved to a
            // THEO_*.BACKUP with its content unchanged.
            var texts = Dialogs.Answer(() => started = App.Start());

            Assert.False(started);
            Assert.Contains("Fehler beim Einlesen der Userdaten", texts.Single());
            Assert.False(File.Exists(App.THEOFILEPATH));
            Assert.Equal("kaputt", File.ReadAllText(Directory.GetFiles(App.CONTENTPATH, "THEO_*.BACKUP").Single()));
        }
    }
}
