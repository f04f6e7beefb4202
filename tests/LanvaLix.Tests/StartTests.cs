using System.IO;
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
    }
}
