using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Tests.RhinoGold
{
    /// <summary>The voice commands toggle in the host, on this machine, which has no recording device.</summary>
    [Collection("RhinoGold")]
    public class VoiceCommandsTests
    {
        readonly List<string> messages = new List<string>();

        /// <summary>Reads the text of the message box shown (Mono's box keeps it in msgbox_text) and clicks its OK button.</summary>
        void AnswerMessage(object sender, EventArgs e)
        {
            var box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && f.GetType().Name == "MessageBoxForm");
            if (box == null)
                return;
            messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
            box.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
        }

        /// <summary>The user waits, the host idle, until the run's sound is over and the enable has shown its message.</summary>
        Action UntilMessages(int count) => () =>
        {
            var end = DateTime.Now.AddSeconds(30);
            while (messages.Count < count && DateTime.Now < end)
                Application.DoEvents();
        };

        /// <summary>
        /// Typed with no recognizer running, the command plays its sound (none beside the plug-in) and then enables voice
        /// commands: the recognizer finds no audio device, so the user is told there is no microphone. A second run takes the
        /// same path (the sound's worker is free again) and does not throw.
        /// </summary>
        [Fact]
        public void Voice_commands_with_no_audio_device_say_there_is_no_microphone()
        {
            string output;
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += AnswerMessage;
                timer.Start();
                output = RhinoGoldHost.InHost("RGVoiceCommandsCmd", UntilMessages(1), "RGVoiceCommandsCmd", UntilMessages(2));
            }
            Assert.Equal(new[] { "There is not any microphone installed", "There is not any microphone installed" }, messages);
            Assert.Equal(2, Regex.Matches(output, "^RGVoiceCommandsCmd: Success", RegexOptions.Multiline).Count);
            Assert.DoesNotContain(" failed:", output);
        }
    }
}
