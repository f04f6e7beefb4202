// Stand-in for System.Speech.Synthesis, which Mono does not have. SpeechSynthesizer hands the
// text to Debian's espeak-ng (German voice) in a process of its own; Pause and Resume stop and
// continue that process, SpeakAsyncCancelAll ends it. Only the members App.speakTextOrPause uses.
using System.Diagnostics;
using System.Globalization;

namespace System.Speech.Synthesis
{
    public enum VoiceGender { NotSet, Male, Female, Neutral }
    public enum VoiceAge { NotSet, Child = 10, Teen = 15, Adult = 30, Senior = 65 }
    public enum SynthesizerState { Ready, Speaking, Paused }

    public class SpeechSynthesizer : IDisposable
    {
        Process speaker;
        bool paused;
        string voice = "de";

        public SynthesizerState State
        {
            get
            {
                if (speaker == null || speaker.HasExited) return SynthesizerState.Ready;
                return paused ? SynthesizerState.Paused : SynthesizerState.Speaking;
            }
        }

        public void SelectVoiceByHints(VoiceGender gender, VoiceAge age, int voiceAlternate, CultureInfo culture)
        {
            // Age and voiceAlternate are ignored here; System.Speech instead picks an installed
            // voice that matches all the hints.
            voice = culture.TwoLetterISOLanguageName + (gender == VoiceGender.Female ? "+f3" : "");
        }

        public void SpeakAsync(string textToSpeak)
        {
            // Speech that is still running is ended first, whereas System.Speech's SpeakAsync
            // queues the new text behind it.
            SpeakAsyncCancelAll();
            var psi = new ProcessStartInfo("espeak-ng", "-v " + voice)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
            };
            speaker = Process.Start(psi);
            speaker.StandardInput.Write(textToSpeak);
            speaker.StandardInput.Close();
            paused = false;
        }

        public void SpeakAsyncCancelAll()
        {
            if (speaker != null && !speaker.HasExited)
            {
                Signal("CONT");
                speaker.Kill();
            }
            speaker = null;
            paused = false;
        }

        public void Pause()
        {
            if (State == SynthesizerState.Speaking && Signal("STOP"))
                paused = true;
        }

        public void Resume()
        {
            if (State == SynthesizerState.Paused && Signal("CONT"))
                paused = false;
        }

        bool Signal(string signal)
        {
            using (var kill = Process.Start("kill", "-" + signal + " " + speaker.Id))
                kill.WaitForExit();
            return true;
        }

        public void Dispose() { SpeakAsyncCancelAll(); }
    }
}
