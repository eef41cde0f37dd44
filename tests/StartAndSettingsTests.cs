/*
 * Checks how the main window loads its settings file at start and saves it at close. Each test
 * runs in a fresh folder from Ui, and it compares the VID and PID boxes with the JSON in the file.
 */
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace DrabeRex.Tests
{
    public class StartAndSettingsTests
    {
        [Fact]
        public void StartWithoutSettingsWritesDefaultsAndShowsTitle()
        {
            using (Ui ui = new Ui().Show())
            {
                Assert.Equal("0x0000", ui.Get<TextBox>("textBoxVID").Text);
                Assert.Equal("0x0000", ui.Get<TextBox>("textBoxPID").Text);
                // \s+ lets any whitespace, such as a line break and indent, stand between the two
                // properties.
                Assert.Matches(new Regex("\"VID\": 0,\\s+\"PID\": 0"), File.ReadAllText(ui.SettingsPath));
                Assert.Matches(new Regex(@"^DrabeRex V\d+\.\d+\.\d+$"), ui.Form.Text);
            }
        }

        [Fact]
        public void StartWithSettingsShowsTheirIds()
        {
            // 4617 is 0x1209, so each ID is shown as four hex digits after 0x.
            using (Ui ui = new Ui("{\"VID\": 4617, \"PID\": 1}").Show())
            {
                Assert.Equal("0x1209", ui.Get<TextBox>("textBoxVID").Text);
                Assert.Equal("0x0001", ui.Get<TextBox>("textBoxPID").Text);
            }
        }

        [Fact]
        public void StartWithCorruptSettingsReplacesThemWithDefaults()
        {
            // This JSON is cut off, so the form falls back to zero IDs and rewrites the file.
            using (Ui ui = new Ui("{\"VID\": 70000").Show())
            {
                Assert.Equal("0x0000", ui.Get<TextBox>("textBoxVID").Text);
                Assert.Contains("\"PID\": 0", File.ReadAllText(ui.SettingsPath));
            }
        }

        [Fact]
        public void ClosingSavesTypedIdsAndKeepsPreviousOnBadText()
        {
            using (Ui ui = new Ui().Show())
            {
                ui.Get<TextBox>("textBoxVID").Text = "0x1209";
                // Hex without a 0x prefix is accepted: "ab" is saved as 171.
                ui.Get<TextBox>("textBoxPID").Text = "ab";
                ui.Form.Close();
                Assert.Contains("\"VID\": 4617", File.ReadAllText(ui.SettingsPath));
                Assert.Contains("\"PID\": 171", File.ReadAllText(ui.SettingsPath));

                ui.Show();
                // Text that is not hex leaves the PID that was loaded from the file, 171, in the
                // saved file.
                ui.Get<TextBox>("textBoxPID").Text = "nope";
                ui.Form.Close();
                Assert.Contains("\"PID\": 171", File.ReadAllText(ui.SettingsPath));
            }
        }
    }
}
