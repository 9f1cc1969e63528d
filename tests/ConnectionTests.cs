/*
 * Covers opening and closing the serial connection and what a connected program reads from a Unit.
 * The tests exercise the connection dialog with a missing and a working port, the on/off toggle, a
 * page read with the About box, a wrong password, a unit that never answers, and the raw view with
 * its log file. Each test makes its own Unit and ProgramRun in using blocks, so both are released
 * even when an assertion fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GV55;
using Torvanor_Device_Management.Properties;
using Xunit;

namespace Torvanor.Tests
{
    public class ConnectionTests
    {
        /// <summary>
        /// The IMEI the unit reports, which is expected in the status line, the About box and the
        /// raw lines.
        /// </summary>
        private const string Imei = "865084030012345";

        [Fact]
        public void ConnectionSettingOpensThePortAndAMissingPortGivesTheErrorBox()
        {
            using (Unit unit = new Unit())
            using (ProgramRun run = new ProgramRun())
            {
                run.Click("TSMI_ConnectionSetting_Click");
                ConnectionSetting dialog = run.WaitForDialog<ConnectionSetting>();
                ComboBox port = run.Ui(() => dialog.Controls.OfType<ComboBox>().First());
                Button ok = run.Ui(() => dialog.Controls.OfType<Button>().Single(b => b.Text == "OK"));
                // The GUID keeps this path from naming an existing port, so opening it must fail.
                string missing = "/tmp/torvanor-no-such-port-" + Guid.NewGuid().ToString("N");
                run.Ui(() => port.Text = missing);
                run.Post(() => ok.PerformClick());
                Assert.StartsWith("Sorry, there are some issues with " + missing, run.AnswerPrompt());
                // The failed open leaves no port object, writes the exception message to the
                // current log file and keeps the dialog open.
                Assert.Null(run.Ui(() => run.Form.spCOM));
                Assert.Contains("The port '" + missing + "' does not exist", File.ReadAllText(Program.strCurrentLogFilePath));
                Assert.True(run.Ui(() => dialog.Visible));

                run.Ui(() =>
                {
                    port.Text = unit.Port;
                    // The dialog's check box is stored as AutoShowConnectionSetting, which the
                    // reload below reads back.
                    dialog.Controls.OfType<CheckBox>().Single().Checked = true;
                });
                run.Post(() => ok.PerformClick());
                ProgramRun.WaitFor(() => !run.Ui(() => dialog.Visible));
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                Assert.Equal("Disconnect to COM", run.Ui(() => run.Get<ToolStripButton>("TSB_SwitchConnection").Text));
                ProgramRun.WaitFor(() => run.Status().StartsWith(unit.Port + " is Opened, IMEI is " + Imei));
                Settings.Default.Reload();
                Assert.True(Settings.Default.AutoShowConnectionSetting);
            }
        }

        [Fact]
        public void SwitchingOffResetsTheUnitAndOnReadsImeiAndVersion()
        {
            using (Unit unit = new Unit())
            using (ProgramRun run = new ProgramRun())
            {
                run.Connect(unit.Port);
                ToolStripButton toggle = run.Get<ToolStripButton>("TSB_SwitchConnection");
                // Switching off resets the toggle text, the status line and the IMEI to their N/A
                // state.
                run.Call("TSB_SwitchConnection_Click", null, System.EventArgs.Empty);
                Assert.Equal("Connect to COM", run.Ui(() => toggle.Text));
                Assert.Equal("Nothing is Opened, IMEI is N/A, Protocol Version is N/A, Software Version is A0V0", run.Status());
                Assert.Equal("N/A", Program.Device_IMEI);

                // Waits until the toggle is enabled again. The row count taken before switching on
                // makes WaitForLogRow look only at rows added after it.
                ProgramRun.WaitFor(() => run.Ui(() => toggle.Enabled));
                int rows = run.LogRowCount();
                run.Call("TSB_SwitchConnection_Click", null, System.EventArgs.Empty);
                run.WaitForLogRow("Read IMEI & Version", "OK", rows);
                // After reconnecting, the status shows the IMEI and software version A03V07, while
                // the protocol version stays N/A until a page is read.
                Assert.Equal(unit.Port + " is Opened, IMEI is " + Imei + ", Protocol Version is N/A, Software Version is A03V07", run.Status());
            }
        }

        [Fact]
        public void ReadPageFillsTheFieldsAndAboutShowsTheUnit()
        {
            using (Unit unit = new Unit())
            using (ProgramRun run = new ProgramRun())
            {
                run.Connect(unit.Port);
                run.SelectPage("TP_GTDMS");
                run.Click("btnRead_Click");
                Assert.Equal("Read settings successfully", run.AnswerPrompt());
                Assert.Equal("dms.torvanor.test", run.Ui(() => run.Field("TB_ServerIP_GB_GTDMS").Text));
                Assert.Equal(9000m, run.Ui(() => run.Get<NumericUpDown>("NUD_ServerPort_GB_GTDMS").Value));
                Assert.Equal(1, run.Ui(() => run.Get<ComboBox>("CB_ReportMode_GB_GTDMS").SelectedIndex));
                Assert.Equal(120m, run.Ui(() => run.Get<NumericUpDown>("NUD_ConnectionLife_GB_GTDMS").Value));
                Assert.Equal("AT+GTDMS=torvanorDM,1,,1,dms.torvanor.test,9000,,,60,7F9F,,1,,0,120,,FFFF$", run.Ui(() => run.Field("TB_Command").Text));
                // Reading a page also fills in the protocol version in the status line.
                Assert.Contains("Protocol Version is 550107", run.Status());

                run.Click("TTSMI_About_Click");
                About about = run.WaitForDialog<About>();
                string text = run.Ui(() => about.Controls.OfType<Label>().Single().Text);
                foreach (string shown in new[] { Imei, "Protocol version: 550107", "A03V07R01", "TVN55_Mcu_V0102", "hw version: V1.02", "Sub version: TVN55A03V07R01" })
                {
                    Assert.Contains(shown, text);
                }
                run.Ui(() => about.Close());
            }
        }

        [Fact]
        public void ReadWithAWrongPasswordGivesPasswordError()
        {
            using (Unit unit = new Unit())
            using (ProgramRun run = new ProgramRun())
            {
                run.Connect(unit.Port);
                // Later commands carry this password, so the read fails and its log row records
                // Password error.
                Program.strPassword = "wrong";
                run.SelectPage("TP_GTUPD");
                run.Click("btnRead_Click");
                Assert.Equal("Read settings failed. The reason is PasswordError", run.AnswerPrompt());
                run.WaitForLogRow("Read GTUPD", "Password error");
            }
        }

        [Fact]
        public void ReadWhereNothingAnswersGivesTimeout()
        {
            using (Unit unit = new Unit(answers: false))
            using (ProgramRun run = new ProgramRun(timeoutSeconds: 1))
            {
                // Opens the port directly. The unit never answers, so the IMEI read after opening
                // times out under the one-second limit given to ProgramRun.
                run.Ui(() => run.Form.OpenComPort(unit.Port, "115200", false, false));
                run.WaitForLogRow("Read IMEI & Version", "Execution timeout");
                run.SelectPage("TP_GTDMS");
                run.Click("btnRead_Click");
                Assert.Equal("Read settings failed. The reason is Timeout", run.AnswerPrompt());
            }
        }

        [Fact]
        public void RawViewAndItsLogFileHoldTheLinesTheUnitSent()
        {
            using (Unit unit = new Unit())
            using (ProgramRun run = new ProgramRun())
            {
                // The log file is deleted first, so the lines checked below can only come from
                // this connection.
                File.Delete(Settings.Default.LogFilePath);
                run.Connect(unit.Port);
                run.Call("TSB_ShowRawView_Click", null, System.EventArgs.Empty);
                RawComView view = run.Ui(() => run.Form.rcvForm);
                Assert.True(run.Ui(() => view.Visible));
                string lines = "SubEdition:TVN55A03V07R01\r\nOK\r\n+EGMR: \"" + Imei + "\"\r\nOK\r\n";
                Assert.Contains(lines, run.Ui(() => view.Controls.OfType<TextBox>().Single().Text));
                Assert.Contains(lines, File.ReadAllText(Settings.Default.LogFilePath));

                // Closing the raw view only hides it, and the toolbar button shows the same
                // instance again.
                run.Ui(() => view.Close());
                Assert.False(run.Ui(() => view.Visible || view.IsDisposed));
                run.Call("TSB_ShowRawView_Click", null, System.EventArgs.Empty);
                Assert.Same(view, run.Ui(() => run.Form.rcvForm));
                Assert.True(run.Ui(() => view.Visible));
            }
        }
    }
}
