// Stand-in for Windows Media Player's ActiveX control (AxWMPLib / WMPLib), which does not exist
// under Mono. It keeps the members TestQuestionForm uses: URL, Ctlcontrols (play, stop,
// currentPosition), OcxState, PlayStateChange and ErrorEvent. "Playing" reads the file at URL:
// a readable file raises PlayStateChange 3 (playing), then 8 (ended) after PlaySeconds; a file
// that cannot be read raises ErrorEvent. It shows a black area with the file name, no picture.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace WMPLib
{
    public class IWMPControls
    {
        readonly AxWMPLib.AxWindowsMediaPlayer player;
        internal IWMPControls(AxWMPLib.AxWindowsMediaPlayer player) { this.player = player; }

        public double currentPosition { get; set; }
        public void play() { player.Play(); }
        public void stop() { player.Stop(); }
    }
}

namespace AxWMPLib
{
    public class _WMPOCXEvents_PlayStateChangeEvent
    {
        public int newState;
        public _WMPOCXEvents_PlayStateChangeEvent(int newState) { this.newState = newState; }
    }

    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);

    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        public static int PlaySeconds = 3;

        readonly Timer endTimer = new Timer();

        public AxWindowsMediaPlayer()
        {
            Ctlcontrols = new WMPLib.IWMPControls(this);
            BackColor = Color.Black;
            ForeColor = Color.White;
            endTimer.Tick += (s, e) => Stop();
        }

        public string URL { get; set; } = "";
        public WMPLib.IWMPControls Ctlcontrols { get; }
        public AxHost.State OcxState { get; set; }

        public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;
        public event EventHandler ErrorEvent;

        public void BeginInit() { }
        public void EndInit() { }

        internal void Play()
        {
            endTimer.Stop();
            try
            {
                if (File.ReadAllBytes(URL).Length == 0)
                    throw new IOException("empty file");
            }
            catch (Exception)
            {
                ErrorEvent?.Invoke(this, EventArgs.Empty);
                return;
            }
            PlayStateChange?.Invoke(this, new _WMPOCXEvents_PlayStateChangeEvent(3));
            endTimer.Interval = PlaySeconds * 1000;
            endTimer.Start();
            Invalidate();
        }

        internal void Stop()
        {
            if (!endTimer.Enabled)
                return;
            endTimer.Stop();
            Ctlcontrols.currentPosition = 0;
            PlayStateChange?.Invoke(this, new _WMPOCXEvents_PlayStateChangeEvent(8));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, "Video: " + Path.GetFileName(URL), Font, ClientRectangle, ForeColor);
        }
    }
}
