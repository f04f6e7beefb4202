/*
 * Checks the setup form against the shared Theo state and the python server that StartedApp runs.
 * The first test saves changed settings, reads the to-do string queued for the next sync, and
 * round-trips Theo through its serialised text. It then syncs and searches the server's log for
 * the values sent. Its finally block restores class B, the language and the flags, and rebuilds
 * the index that later tests read. The second test tries a refused code and an empty one, and demo
 * mode must stay.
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
    public class SetupTests
    {
        readonly StartedApp app;
        public SetupTests(StartedApp app) { this.app = app; Assert.True(app.Started); }

        [Fact]
        public void Changed_settings_are_kept_in_THEO_DAT_and_sent_with_the_next_sync()
        {
            // Cleared first, so the assertion below sees only what this save queued.
            Server.NextSyncToDos = "";
            try
            {
                using (var form = new SetupForm())
                {
                    form.Show();
                    Dialogs.Find<TextBox>(form, "NameBox").Text = "Erika Mustermann";
                    Dialogs.Find<CheckBox>(form, "FSKChk_A").Checked = true;
                    Dialogs.Find<CheckBox>(form, "ExtensionChk").Checked = true;
                    Dialogs.Find<ComboBox>(form, "LanguageBox").SelectedItem = "ENG-English";
                    Dialogs.Find<CheckBox>(form, "AudioChk").Checked = true;
                    Dialogs.Find<Button>(form, "SaveBtn").PerformClick();
                }
                Assert.Equal("FESA", Server.NextSyncToDos);
                // Ticking class A must bring questions for it into the index.
                Assert.True(Theo.Index.computeStats(Theo.addGrundstoff("A"))[0, 0] > 0);

                string dat = Theo.serialize();
                // The settings are overwritten, so deserialize has to bring back each one from the
                // saved text.
                Theo.Username = ""; Theo.FSK = new[] { "B" }; Theo.FSExtension = Theo.Audio = false; Theo.Language = "DEU";
                Assert.True(Theo.deserialize(dat));
                Assert.Equal("Erika Mustermann", Theo.Username);
                // The newly ticked class is appended after B.
                Assert.Equal(new[] { "B", "A" }, Theo.FSK);
                Assert.True(Theo.FSExtension && Theo.Audio);
                Assert.Equal("ENG", Theo.Language);

                Assert.Equal(HttpStatusCode.OK, Server.synchronize(true));
                string sent = File.ReadAllText(Path.Combine(app.ServerState, "devices", App.DeviceUUID, "sent.log"));
                // Only the part from the last "===" is searched, so earlier syncs in the log
                // cannot satisfy the checks.
                sent = sent.Substring(sent.LastIndexOf("==="));
                foreach (string value in new[] { "fsklassen=[B,A]", "erweiterung=ERWEITERUNG", "sprache=ENG", "audio=1", "name=Erika Mustermann" })
                    Assert.Contains(value, sent);
            }
            finally
            {
                Theo.Username = "Max Musterschüler"; Theo.FSK = new[] { "B" }; Theo.FSKSelection = "B";
                Theo.FSExtension = Theo.Audio = false; Theo.Language = Theo.LanguageSelected = "DEU";
                // Rebuilds the index for the restored class list.
                Theo.updateIndex();
            }
        }

        [Fact]
        public void An_activation_code_and_an_empty_one_are_refused_with_the_servers_message()
        {
            // The empty code goes through the same path and must be refused with the server's text
            // as well.
            foreach (string code in new[] { "TEST-1234", "" })
                using (var form = new SetupForm())
                {
                    form.Show();
                    Dialogs.Find<TextBox>(form, "CodeBox").Text = code;
                    // Answer returns the texts of the message boxes shown during the click, and
                    // exactly one is expected.
                    var texts = Dialogs.Answer(() => Dialogs.Find<Button>(form, "ActivateBtn").PerformClick());
                    Assert.Contains("nicht akzeptiert", texts.Single());
                    Assert.Contains("Demo-Modus", texts.Single());
                    // The refused code is still kept, and UserMessage is left empty.
                    Assert.Equal(code, Theo.ActivationCode);
                    Assert.Equal(ActivationState.Demo, Theo.Activation);
                    Assert.Equal("", Server.UserMessage);
                }
        }
    }
}
