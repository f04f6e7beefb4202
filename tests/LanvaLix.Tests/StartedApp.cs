using System;
using System.Diagnostics;
using System.IO;
using LanvaLix;
using TheoCore;
using Xunit;

namespace LanvaLix.Tests
{
    /// <summary>
    /// The program as it starts: the server stand-in on the address of the settings, an empty
    /// content folder, then App.Start. One instance serves all tests, since App and Theo are static.
    /// </summary>
    public sealed class StartedApp : IDisposable
    {
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));
        public static readonly string ContentFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "THEO Fuehrerscheintrainer");
        public readonly string ServerState = Path.Combine(Path.GetTempPath(), "lanvalix-test-server");
        public readonly bool Started;
        Process server;

        // The program's own content is set aside while the tests run and put back afterwards; the
        // tests' own content goes.
        static readonly string ProgramContent = ContentFolder + ".before-tests";

        public StartedApp()
        {
            if (Directory.Exists(ContentFolder) && !Directory.Exists(ProgramContent)) Directory.Move(ContentFolder, ProgramContent);
            if (Directory.Exists(ContentFolder)) Directory.Delete(ContentFolder, true);
            if (Directory.Exists(ServerState)) Directory.Delete(ServerState, true);
            LanvaLix.Properties.Settings.UserFile = Path.Combine(ServerState, "user.config");   // saved apart from the program's
            StartServer();
            Started = App.Start();
        }

        public void StartServer()
        {
            var psi = new ProcessStartInfo("python3", $"\"{Root}/stubs/server/server.py\" --port {new Uri(App.ALTARIX_HOME).Port} --state \"{ServerState}\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            server = Process.Start(psi);
            string line = server.StandardOutput.ReadLine();
            if (line == null || !line.Contains("listening"))
                throw new InvalidOperationException("server stand-in did not start on " + App.ALTARIX_HOME + ": " + server.StandardError.ReadToEnd());
        }

        public void StopServer()
        {
            if (server != null && !server.HasExited)
            {
                server.Kill();
                server.WaitForExit();
            }
            server = null;
        }

        public void Dispose()
        {
            StopServer();
            if (Directory.Exists(ContentFolder)) Directory.Delete(ContentFolder, true);
            if (Directory.Exists(ProgramContent)) Directory.Move(ProgramContent, ContentFolder);
        }
    }

    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<StartedApp> { }

    static class Exams
    {
        /// <summary>Ticks every answer of the set right or wrong, as a learner would.</summary>
        public static void Answer(QuestionSet qs, bool right)
        {
            for (int i = 0; i < qs.Length; i++)
            {
                Question q = qs[i];
                if (q.answerInput != null)
                    for (int k = 0; k < q.answerInput.Length; k++)
                        q.answerInput[k] = right ? q.answerValue[k] : "999";
                else
                    for (int k = 0; k < q.isChecked.Length; k++)
                        q.isChecked[k] = right ? q.isTrue[k] : !q.isTrue[k];
            }
        }

        /// <summary>A mock exam of class B without the question `skip`, so each exam differs.</summary>
        public static QuestionSet Exam(int skip, bool passed)
        {
            QuestionSet qs = Theo.Index.createTestUnit("B", false);
            var ids = new System.Collections.Generic.List<string>();
            for (int i = 0; i < qs.Length; i++)
                if (i != skip) ids.Add(qs[i].ID);
            qs = Theo.Index.createDebugUnit(ids.ToArray());
            qs.Type = QSetType.Test;
            qs.FSK = "B";
            Answer(qs, passed);
            qs.evaluate();
            return qs;
        }
    }
}
