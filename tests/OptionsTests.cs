/*
 * Opens the options dialog and checks that it shows the stored settings and saves its own values
 * on OK. The saved values are the timeout, slow clock control and the hidden prompt setting, and
 * the slow clock flag in Program is updated too.
 */
using System.Linq;
using System.Windows.Forms;
using GV55;
using Torvanor_Device_Management.Properties;
using Xunit;

namespace Torvanor.Tests
{
    public class OptionsTests
    {
        [Fact]
        public void OptionsShowsTheSettingsAndOkSavesWhatItShows()
        {
            using (ProgramRun run = new ProgramRun())
            {
                // Set before opening, so the dialog's second check box must be the only checked
                // one.
                Settings.Default.HiddenPromptAfterFinished = true;
                run.Click("TSMI_Options_Click");
                Options options = run.WaitForDialog<Options>();
                CheckBox[] boxes = run.Ui(() => options.Controls.OfType<CheckBox>().ToArray());
                Assert.Equal(new[] { false, true, false }, run.Ui(() => boxes.Select(b => b.Checked).ToArray()));
                run.Ui(() =>
                {
                    options.Controls.OfType<NumericUpDown>().Single().Value = 3;
                    boxes[0].Checked = true;
                    boxes[1].Checked = false;
                    options.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                });
                ProgramRun.WaitFor(() => !run.Ui(() => options.Visible));
                Settings.Default.Reload();
                Assert.Equal(3, Settings.Default.TimeoutForCommandExecuting);
                Assert.True(Settings.Default.EnableSlowClockControl);
                Assert.False(Settings.Default.HiddenPromptAfterFinished);
                Assert.True(Program.bEnableSlowClockControl);
            }
        }
    }
}
