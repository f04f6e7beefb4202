using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanvaLix
{
    static class Program
    {
        /// <summary>
        /// Starts the app: App.Start, then the main screen at the saved window bounds. The message
        /// loop has no main form, because the forms close each other through App.gotoForm; it
        /// ends when App.checkQuit calls Application.Exit.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += (s, e) => App.sendCrashLog(e.Exception);
            AppDomain.CurrentDomain.UnhandledException += (s, e) => App.sendCrashLog((Exception)e.ExceptionObject);

            if (!App.Start())
                return;

            var main = new MainForm();
            if (App.DefaultWindowSize.Width > 0 && App.DefaultWindowSize.Height > 0)
            {
                main.StartPosition = FormStartPosition.Manual;
                main.Bounds = new Rectangle(App.DefaultWindowLocation, App.DefaultWindowSize);
            }
            if (App.DefaultWindowState == FormWindowState.Maximized.ToString())
                main.WindowState = FormWindowState.Maximized;
            main.Show();
            Application.Run();
        }
    }
}
