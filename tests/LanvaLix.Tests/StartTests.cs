/*
 * Checks what App.Start leaves on disk and in Theo.Index, how a start rebuilds a deleted temp
 * folder, and how the media download behaves when the shared server process is killed. The last
 * test first waits for any download still running, stops the server, and starts it again before
 * any assertion can fail.
 */
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using TheoCore;
using Xunit;

namespace LanvaLix.Tests
{
    [Collection("App")]
    public class StartTests
    {
        readonly StartedApp app;
        public StartTests(StartedApp app) { this.app = app; }

        [Fact]
        public void Start_downloads_the_catalogue_and_fills_the_learning_index()
        {
            Assert.True(app.Started);
            Assert.Equal("DB_20260101", Path.GetFileName(App.DBFILEPATH));
            Assert.True(File.Exists(App.DBFILEPATH));
            Assert.NotEmpty(Theo.Index);
            Assert.True(Theo.Index.ContainsKey("1.1.01-001"));
        }

        [Fact]
        public void A_start_without_the_temp_folder_writes_the_icon_font_there()
        {
            Directory.Delete(App.VIDEO_TEMP_ROOT, true);
            Assert.True(App.Start());
            Assert.True(File.Exists(Path.Combine(App.VIDEO_TEMP_ROOT, "00CA7FG3")));
        }

        [Fact]
        public void The_media_download_ends_when_the_server_is_gone_and_keeps_the_file_missing()
        {
            while (App.MediaDownload.isRunning) Thread.Sleep(100);
            // ContentResolution 1 selects the high-resolution media folder.
            string media = Theo.ContentResolution == 1 ? App.MEDIAPATH_HIRES : App.MEDIAPATH_LORES;
            string file = Directory.GetFiles(media).First();
            File.Delete(file);
            app.StopServer();
            // The run is bounded at 20 seconds, so a download that never gives up fails the test
            // instead of hanging it.
            bool ended = Task.Run(() => App.downloadMediaContent()).Wait(20000);
            App.MediaDownload.doCancel = true;      // ends a download that is still trying
            app.StartServer();

            Assert.True(ended);
            // The deleted file is listed as missing, and a second run with the server back fetches
            // it again.
            Assert.Contains(Path.GetFileName(file), App.MediaDownload.missingFiles);
            App.downloadMediaContent();
            Assert.True(File.Exists(file));
        }
    }
}
