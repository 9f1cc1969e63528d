/*
 * Runs the program against a connected Unit and checks that settings survive round trips. It
 * covers per-page reads and writes, read-all and execute-all across pages, saving and loading the
 * whole configuration as files, the operation log's menu commands, the options dialog, and tooltip
 * help. Each test gets its own Unit, ProgramRun and temporary folder, and the constructor connects
 * the run to the unit's port before the test body runs. The helpers pair an action with answering
 * the prompt it raises, and Set and Text reach fields by name through run.Field.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GV55;
using Torvanor_Device_Management.Properties;
using Xunit;

namespace Torvanor.Tests
{
    /// <summary>
    /// The page, all-pages, file and operation log commands against the device stand-in.
    /// </summary>
    public class CommandTests : IDisposable
    {
        private readonly Unit unit = new Unit();
        private readonly ProgramRun run = new ProgramRun();
        /// <summary>
        /// A GUID in the name keeps repeated or parallel runs from sharing a folder. Dispose
        /// deletes the folder with everything in it.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "torvanor-" + Guid.NewGuid().ToString("N"));

        public CommandTests()
        {
            Directory.CreateDirectory(folder);
            // If connecting throws, the instance never reaches xUnit and nothing else would call
            // Dispose. So Dispose is called here to release the run, the unit and the folder
            // before the exception is rethrown.
            try
            {
                run.Connect(unit.Port);
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        public void Dispose()
        {
            // The run is disposed before the unit it is connected to, and the folder goes last.
            run.Dispose();
            unit.Dispose();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Sets a field according to its control type. A NumericUpDown takes any value
        /// Convert.ToDecimal accepts, so both "48" and 1234 work. A ComboBox needs a boxed int,
        /// because the cast throws on a string. Any other control needs a string for its Text.
        /// </summary>
        private void Set(string field, object value)
        {
            run.Ui(() =>
            {
                Control control = run.Field(field);
                if (control is NumericUpDown) ((NumericUpDown)control).Value = Convert.ToDecimal(value);
                else if (control is ComboBox) ((ComboBox)control).SelectedIndex = (int)value;
                else control.Text = (string)value;
            });
        }

        private string Text(string field)
        {
            return run.Ui(() => run.Field(field).Text);
        }

        /// <summary>
        /// Selects the page, clicks Read and returns the prompt the read ends with, such as "Read
        /// settings successfully".
        /// </summary>
        private string ReadPage(string page)
        {
            run.SelectPage(page);
            run.Click("btnRead_Click");
            return run.AnswerPrompt();
        }

        private string WritePage(string page)
        {
            run.SelectPage(page);
            run.Click("btnExecuteCmd_Click");
            return run.AnswerPrompt();
        }

        [Fact]
        public void WritingEachPageStoresItsCommandInTheUnit()
        {
            // Each row holds a page, a field on it and a value to write. After the write the field
            // is overwritten with "1", so only the read that follows can bring the written value
            // back.
            string[,] writes = {
                { "TP_GTDMS", "TB_ServerIP_GB_GTDMS", "dms2.torvanor.test" },
                { "TP_GTUPD", "TB_DownloadURL_GTUPD", "http://fw2.torvanor.test/b.bin" },
                { "TP_GTUPC", "NUD_UpdateInterval_GB_GTUPC_BasicSetting", "48" },
            };
            for (int i = 0; i < writes.GetLength(0); i++)
            {
                run.SelectPage(writes[i, 0]);
                Set(writes[i, 1], writes[i, 2]);
                Assert.Equal("Save settings successfully", WritePage(writes[i, 0]));
                Set(writes[i, 1], "1");
                Assert.Equal("Read settings successfully", ReadPage(writes[i, 0]));
                Assert.Equal(writes[i, 2], Text(writes[i, 1]));
            }
            // GTRTO is checked only for a successful write, with sub-command index 1 picked.
            run.SelectPage("TP_GTRTO");
            Set("CB_SubCommand_GB_GTRTO_BasicSetting", 1);
            Assert.Equal("Save settings successfully", WritePage("TP_GTRTO"));
        }

        [Fact]
        public void NumberTypedOverAReadValueIsTheNumberTheCommandCarries()
        {
            Assert.Equal("Read settings successfully", ReadPage("TP_GTDMS"));
            // The server port NumericUpDown contains an inner TextBox, and typing goes to that
            // box.
            TextBox box = run.Ui(() => run.Field("NUD_ServerPort_GB_GTDMS").Controls.OfType<TextBox>().Single());
            MethodInfo wndProc = typeof(TextBox).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            // Selects all first, so the typed digits replace the value the read put in instead of
            // being added to it.
            run.Ui(() => box.SelectAll());
            foreach (char key in "7777")
            {
                // WndProc is non-public, so each character is passed in through reflection as a
                // message whose wParam is that character. The box then handles it as input rather
                // than as a Text assignment.
                run.Ui(() => wndProc.Invoke(box, new object[] { Message.Create(box.Handle, 0x102, (IntPtr)key, IntPtr.Zero) }));
            }
            Assert.Equal("7777", Text("NUD_ServerPort_GB_GTDMS"));
            // The command must carry 7777 right after the server address, which shows the typed
            // text was taken as the port value.
            Assert.Contains(",dms.torvanor.test,7777,", Text("TB_Command"));
        }

        [Fact]
        public void GtdmsWriteWithANewPasswordMakesLaterCommandsUseIt()
        {
            run.SelectPage("TP_GTDMS");
            Set("TB_NewPassword_GB_GTDMS", "newpass1");
            Assert.Equal("Save settings successfully", WritePage("TP_GTDMS"));
            // The command box shows the new password only some time after the save returns, so
            // this waits instead of checking once.
            ProgramRun.WaitFor(() => Text("TB_Command").StartsWith("AT+GTDMS=newpass1,"));
            // A read on a different page must also go out with the new password.
            Assert.Equal("Read settings successfully", ReadPage("TP_GTUPD"));
            Assert.StartsWith("AT+GTUPD=newpass1,", Text("TB_Command"));
        }

        [Fact]
        public void ReadAllFromUnitFillsEveryPageAndAWrongPasswordLeavesThemIncomplete()
        {
            run.Click("TSB_ReadAllConfiguration_Click");
            Assert.Equal("Read all settings successfully.", run.AnswerPrompt());
            Assert.Equal("dms.torvanor.test", Text("TB_ServerIP_GB_GTDMS"));
            Assert.Equal("http://fw.torvanor.test/unit.bin", Text("TB_DownloadURL_GTUPD"));
            Assert.Equal("http://cfg.torvanor.test/unit.ini", Text("TB_DownloadUrl_GTUPC"));
            Assert.Equal("0000001B", Text("TB_IdentifierNumber_GTUPC"));

            // With a wrong stored password, read-all fails and its prompt reports three incomplete
            // commands.
            Program.strPassword = "wrong";
            run.Click("TSB_ReadAllConfiguration_Click");
            Assert.StartsWith("Read all settings failed, there are 3 incomplete commands.", run.AnswerPrompt());
        }

        [Fact]
        public void ExecuteAllWritesEveryStoredCommand()
        {
            // Read-all first fills every page from the unit, so execute-all writes those values
            // plus the two changes made below.
            run.Click("TSB_ReadAllConfiguration_Click");
            run.AnswerPrompt();
            run.SelectPage("TP_GTDMS");
            Set("NUD_ServerPort_GB_GTDMS", 1234);
            run.SelectPage("TP_GTUPD");
            Set("TB_DownloadUserName_GTUPD", "user2");
            Assert.True(run.Ui(() => run.Get<ToolStripButton>("TSSB_ExecuteAll").Enabled));
            run.Click("TSSB_ExecuteAll_Click");
            Assert.Equal("Write all settings successfully.", run.AnswerPrompt());

            // Both changed fields are overwritten locally and then read back. 1234 and user2 can
            // only return if execute-all stored them in the unit.
            Set("TB_DownloadUserName_GTUPD", "x");
            run.SelectPage("TP_GTDMS");
            Set("NUD_ServerPort_GB_GTDMS", 1);
            run.Click("TSB_ReadAllConfiguration_Click");
            run.AnswerPrompt();
            Assert.Equal("1234", Text("NUD_ServerPort_GB_GTDMS"));
            Assert.Equal("user2", Text("TB_DownloadUserName_GTUPD"));
        }

        private string SaveAll()
        {
            // The file dialog is answered with unit.dm in the temp folder, and the save also
            // writes unit_at.ini beside it.
            string file = Path.Combine(folder, "unit.dm");
            run.Click("TSB_SaveAllConfiguration_Click");
            run.AnswerFileDialog(file);
            Assert.Equal("Saving all configuration is successful!", run.AnswerPrompt());
            return file;
        }

        private string LoadAll(string file)
        {
            run.Click("TSB_ReadAllConfigurationFromFile_Click");
            run.AnswerFileDialog(file);
            return run.AnswerPrompt();
        }

        [Fact]
        public void SaveAllWritesTheConfigFileAndTheCommandFile()
        {
            run.SelectPage("TP_GTDMS");
            // a&b must be escaped as &amp; in the XML config but appear raw in the command file.
            // 1A must become 0000001A in both files.
            Set("TB_ServerIP_GB_GTDMS", "a&b");
            run.SelectPage("TP_GTUPD");
            Set("TB_IdentifierNumber_GTUPD", "1A");
            string file = SaveAll();

            string config = File.ReadAllText(file);
            Assert.Contains("<Commands Password=\"torvanorDM\" SoftwareName=\"Torvanor Device Management MT\" SoftwareVer=\"1.0\" DeviceSubVersion=\"TVN55A03V07R01\" DeviceAVer=\"03\" DeviceVVer=\"07\" DeviceIMEI=\"865084030012345\"", config);
            Assert.Contains("<Command Type=\"GTDMS\" ReportMode=\"0\" NewPassword=\"\" BufferEnable=\"1\" ServerIP=\"a&amp;b\" ServerPort=\"0\" ReportInterval=\"0\" ReportMask=\"7F9F\"", config);
            Assert.Contains("IdentifierNumber=\"0000001A\" HEXReportMask=\"380\"/>", config);
            // Saving remembers the folder it saved into as LastSavePath.
            Assert.Equal(Settings.Default.LastSavePath, folder);
            // The command file holds one AT command per line, GTUPD first and then GTDMS.
            Assert.Equal(new[] { "AT+GTUPD=torvanorDM,0,0,20,0,,,,0,0,0,0000001A,380,FFFF$", "AT+GTDMS=torvanorDM,0,,1,a&b,0,,,0,7F9F,,0,,0,30,,FFFF$" },
                File.ReadAllLines(Path.Combine(folder, "unit_at.ini")));
        }

        [Fact]
        public void LoadAllFromFileFillsEveryPage()
        {
            // Fields on several pages are set, saved, cleared and loaded back, and each must hold
            // its saved value again. Fields are set by name even when their page is not the
            // selected one.
            run.SelectPage("TP_GTRTO");
            Set("CB_SubCommand_GB_GTRTO_BasicSetting", 1);
            run.SelectPage("TP_GTDMS");
            Set("TB_ServerIP_GB_GTDMS", "saved.torvanor.test");
            Set("NUD_ConnectionLife_GB_GTDMS", 99);
            Set("TB_DownloadUrl_GTUPC", "http://saved/upc");
            Set("TB_DownloadPassword_GTUPD", "savedpass");
            string file = SaveAll();
            Set("CB_SubCommand_GB_GTRTO_BasicSetting", 0);
            foreach (string field in new[] { "TB_ServerIP_GB_GTDMS", "TB_DownloadUrl_GTUPC", "TB_DownloadPassword_GTUPD" }) Set(field, "");
            Set("NUD_ConnectionLife_GB_GTDMS", 1);

            Assert.Equal("Loading all configuration is successful!", LoadAll(file));
            Assert.Equal(1, run.Ui(() => run.Get<ComboBox>("CB_SubCommand_GB_GTRTO_BasicSetting").SelectedIndex));
            Assert.Equal("saved.torvanor.test", Text("TB_ServerIP_GB_GTDMS"));
            Assert.Equal("99", Text("NUD_ConnectionLife_GB_GTDMS"));
            Assert.Equal("http://saved/upc", Text("TB_DownloadUrl_GTUPC"));
            Assert.Equal("savedpass", Text("TB_DownloadPassword_GTUPD"));
            // After the load, the command box shows the GTDMS command built from the loaded server
            // address, since GTDMS is the selected page.
            Assert.StartsWith("AT+GTDMS=torvanorDM,0,,1,saved.torvanor.test,", Text("TB_Command"));
        }

        [Fact]
        public void LoadAllAsksBeforeAnotherSoftwaresFileAndReportsABrokenFile()
        {
            string file = SaveAll();
            // The saved file is changed to name another software and to carry a server address, so
            // a load that went ahead would show up in that field.
            File.WriteAllText(file, File.ReadAllText(file).Replace("SoftwareName=\"Torvanor Device Management MT\"", "SoftwareName=\"Other Tool\"").Replace("ServerIP=\"\"", "ServerIP=\"other\""));
            run.Click("TSB_ReadAllConfigurationFromFile_Click");
            run.AnswerFileDialog(file);
            // Answering No to the warning must stop the load and leave the server address empty.
            Assert.StartsWith("Warning, this config file you want to import is not generated by Torvanor Device Management MT.", run.AnswerPrompt(DialogResult.No));
            Assert.Equal("", Text("TB_ServerIP_GB_GTDMS"));

            // A cut-off XML file must give the failure prompt.
            File.WriteAllText(file, "<Commands");
            Assert.StartsWith("Loading all configuration is Failed!", LoadAll(file));
        }

        [Fact]
        public void OperationLogShowsHidesReExecutesDeletesExportsAndClearsTheQueue()
        {
            // The log pane is the second panel of SC_Top. The menu item shows it and the toolbar
            // button hides it again.
            SplitContainer top = run.Get<SplitContainer>("SC_Top");
            run.Call("TTSMI_ATLog_Click", null, EventArgs.Empty);
            Assert.False(run.Ui(() => top.Panel2Collapsed));
            run.Call("TSB_ATCommandLog_Click", null, EventArgs.Empty);
            Assert.True(run.Ui(() => top.Panel2Collapsed));

            ReadPage("TP_GTDMS");
            ListView log = run.Get<ListView>("LV_ATLog");
            // Connecting already logged a Read IMEI & Version row, so after this read the log
            // holds two rows.
            ListViewItem row = run.WaitForLogRow("Read GTDMS", "OK");
            run.Ui(() => row.Selected = true);
            run.Call("TSMI_ReExecute_Click", null, EventArgs.Empty);
            // Re-executing sets the row's status column (sub-item 3) to Executing at once, and it
            // turns OK when the unit answers. The raw view then holds two GTDMS answers, one for
            // each run.
            Assert.Equal("Executing", run.Ui(() => row.SubItems[3].Text));
            ProgramRun.WaitFor(() => run.Ui(() => row.SubItems[3].Text) == "OK");
            Assert.Equal(2, run.Ui(() => run.Form.rcvForm.Controls.OfType<TextBox>().Single().Text.Split('\n').Count(l => l.StartsWith("+GTDMS:"))));

            string export = Path.Combine(folder, "one.txt");
            run.Ui(() => row.Selected = true);
            run.Click("TSMI_Export_Click");
            run.AnswerFileDialog(export);
            // Export writes a tab-separated header and then only the selected row. Export-all
            // writes both rows, giving three lines.
            Assert.Equal("Export successfully, total is 1 commands", run.AnswerPrompt());
            string[] lines = File.ReadAllLines(export);
            Assert.Equal("ID\tText\tCommand\tStatus\tResult\tDateTime", lines[0]);
            Assert.Equal(new[] { "Read GTDMS", "AT+GTDMS?\"torvanorDM\"", "OK" }, lines[1].Split('\t').Skip(1).Take(3));

            string exportAll = Path.Combine(folder, "all.txt");
            run.Click("TSMI_ExportAll_Click");
            run.AnswerFileDialog(exportAll);
            Assert.Equal("Export successfully, total is 2 commands", run.AnswerPrompt());
            Assert.Equal(3, File.ReadAllLines(exportAll).Length);

            run.Ui(() => row.Selected = true);
            // Deleting the selected read row leaves only the IMEI row, and delete-all then empties
            // the log.
            run.Call("TSMI_Delete_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "Read IMEI & Version" }, run.Ui(() => log.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray()));
            run.Call("TSMI_DeleteAll_Click", null, EventArgs.Empty);
            Assert.Equal(0, run.LogRowCount());

            // While read-all's commands are queued, the read-all button is disabled. Clearing the
            // queue empties Queue_ATCs and enables reading and executing again.
            run.Call("TSB_ReadAllConfiguration_Click", null, EventArgs.Empty);
            Assert.False(run.Ui(() => run.Get<ToolStripDropDownButton>("TSSB_ReadAll").Enabled));
            run.Call("TSMI_ClearQueue_Click", null, EventArgs.Empty);
            Assert.Equal(0, run.Ui(() => run.Get<System.Collections.Generic.Queue<ATCommand>>("Queue_ATCs").Count));
            Assert.True(run.Ui(() => run.Get<ToolStripDropDownButton>("TSSB_ReadAll").Enabled));
            Assert.True(run.Ui(() => run.Get<Button>("btnExecuteCmd").Enabled));
        }

        [Fact]
        public void HiddenPromptAfterFinishedSetInOptionsShowsNoPrompt()
        {
            run.Click("TSMI_Options_Click");
            Options options = run.WaitForDialog<Options>();
            run.Ui(() =>
            {
                // Checks the options box whose caption starts with Hide and confirms with OK.
                options.Controls.OfType<CheckBox>().Single(b => b.Text.StartsWith("Hide")).Checked = true;
                options.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            });
            run.SelectPage("TP_GTDMS");
            run.Click("btnRead_Click");
            // Once the read's log row reaches OK the read has finished, and no program message box
            // may be open.
            run.WaitForLogRow("Read GTDMS", "OK");
            Assert.False(run.Ui(() => Application.OpenForms.OfType<GVMessageBox>().Any()));
        }

        [Fact]
        public void MiniHelpGivesRegisteredFieldsTheirTooltipAndCaption()
        {
            NumericUpDown port = run.Get<NumericUpDown>("NUD_ServerPort_GB_GTDMS");
            ToolTip tips = run.Get<ToolTip>("TT_Main");
            // The port field has a registered help text and caption. The text becomes its tooltip
            // and the caption its Tag, and the popup handler shows the Tag as the tooltip title.
            Assert.Equal("The port of the device management server.", run.Ui(() => tips.GetToolTip(port)));
            Assert.Equal("Server Port", run.Ui(() => port.Tag));
            run.Call("TT_Main_Popup", null, new PopupEventArgs(port, port, false, new System.Drawing.Size(100, 20)));
            Assert.Equal("Server Port", run.Ui(() => tips.ToolTipTitle));
        }
    }
}
