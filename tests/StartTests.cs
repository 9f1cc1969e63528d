/*
 * Starts the program with the Connection Setting dialog shown on launch, and checks the welcome
 * page and window title shown behind that dialog.
 */
using System.Windows.Forms;
using GV55;
using Xunit;

namespace Torvanor.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsWelcomePageAndConnectionSettingWhoseCancelClosesTheProgram()
        {
            using (ProgramRun run = new ProgramRun(autoShowConnectionSetting: true))
            {
                ConnectionSetting dialog = run.WaitForDialog<ConnectionSetting>();
                Assert.Equal("TP_Welcome", run.Ui(() => run.Get<TabControl>("TC_MainLayout").SelectedTab.Name));
                Assert.StartsWith("Welcome - Torvanor Device Management MT", run.Ui(() => run.Form.Text));
                // Cancelling the dialog is expected to close MainForm, so the test waits for its
                // window to go away.
                run.Ui(() => dialog.DialogResult = DialogResult.Cancel);
                ProgramRun.WaitFor(() => run.Form.IsDisposed || !run.Form.IsHandleCreated);
            }
        }
    }
}
