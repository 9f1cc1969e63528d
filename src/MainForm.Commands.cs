using System;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Data;
using System.Linq;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

namespace GV55
{
    public partial class MainForm : Form
    {
        #region Private Functions

        private void TIMER_SendMessage_Tick(object sender, EventArgs e)
        {
            if (bExecuting)
            {
                // The timeout is counted in timer ticks, not milliseconds. iCommandTimeout drops
                // by one on each tick while the command is Executing, so the wait is roughly the
                // count times the current Interval. For example, a count of 10 at 1000 ms gives
                // about 10 s. Only when the count reaches 0 is the command marked Timeout.
                if (iCommandTimeout <= 0 && atLastCommand.Status == CommandStatus.Executing)
                {
                    UpdateExecutiveStatus("Execution timeout", CommandStatus.Timeout);
                }
                else
                {
                    if (atLastCommand.Status == CommandStatus.Executing)
                    {
                        // While waiting for a reply, each tick resends the current step's command.
                        // In the StopSlowClock step that is Command[0]. In the ExecuteCommand step
                        // it is SingleCommand or Command[3]. The ReadVersion step is never resent,
                        // so it only counts down.
                        if (atLastCommand.Step == CommandStep.StopSlowClock)
                        {
                            SendData(atLastCommand.Command[0]);
                        }
                        else
                        {
                            if (atLastCommand.Step == CommandStep.ExecuteCommand)
                            {
                                if (atLastCommand.Type == CommandType.SingleCommand)
                                {
                                    SendData(atLastCommand.SingleCommand);
                                }
                                else
                                {
                                    SendData(atLastCommand.Command[3]);
                                }
                            }
                        }
                        iCommandTimeout--;
                    }
                    // While bExecuting is set, this tick never dequeues the next command, whatever
                    // the last status is.
                    return;
                }
            }

            if (Queue_ATCs.Count == 0)
                return;
            ATCommand atc;

            // This pauses sending for the previous command's iMessageHangup before the next tick.
            // The send below still happens in this tick, so the gap before the following tick is
            // that hangup time plus the new Interval.
            if (atLastCommand != null)
            {
                MessageHangupRequest(atLastCommand);
            }

            atc = Queue_ATCs.Dequeue();
            // A re-executed command already owns its log row, so the row is added only when it is
            // missing.
            if (!LV_ATLog.Items.Contains((ListViewItem)atc.Obj))
            {
                LV_ATLog.Items.Add((ListViewItem)atc.Obj);
            }
            atLastCommand = atc;
            if (atc.Text.Contains("Read GTCMD") || atc.Text.Contains("Read GTUDF"))
            {
                TIMER_SendMessage.Interval = 1000;
            }
            else
            {
                TIMER_SendMessage.Interval = Program.COMMAND_SENDINTERVAL;
            }
            SENDDATA_RESULT dr = SENDDATA_RESULT.FALSE;
            // For a complex command, Command[0] is sent in the StopSlowClock step, Command[1] in
            // ReadVersion and Command[3] in ExecuteCommand. The export writes Command[5].
            if (atc.Type == CommandType.ComplexCommand)
            {

                if (Program.bEnableSlowClockControl)
                {
                    atc.Step = CommandStep.StopSlowClock;
                    dr = SendData(atc.Command[0]);
                    TIMER_SendMessage.Interval = Program.COMMAND_SENDINTERVAL_CLOCK;
                    // Here we increase timeout for slow clock, slow clock always enlarge the response time.
                    iCommandTimeout = Program.EXIT_SLEEP_TIMEOUT;
                }
                else
                {
                    atc.Step = CommandStep.ReadVersion;
                    dr = SendData(atc.Command[1]);
                    TIMER_SendMessage.Interval = Program.COMMAND_SENDINTERVAL;
                    iCommandTimeout = Program.COMMAND_TIMEOUT;
                }
            }
            else
            {
                atc.Step = CommandStep.ExecuteCommand;
                dr = SendData(atc.SingleCommand);
                if (atc.bForceResendUntilSucceed)
                {
                    TIMER_SendMessage.Interval = Program.COMMAND_SENDINTERVAL_CLOCK;
                }
                else
                {
                    TIMER_SendMessage.Interval = Program.COMMAND_SENDINTERVAL;
                }
            }
            if (dr == SENDDATA_RESULT.TRUE)
            {
                // When the GTRTO sub-command box is at index 4, the hangup delay is replaced with
                // a fixed 2000 ms pause after this send.
                if (atc.Text.IndexOf("Write GTRTO") >= 0 && CB_SubCommand_GB_GTRTO_BasicSetting.SelectedIndex.ToString("X") == "4")
                {
                    TIMER_SendMessage.Enabled = false;
                    TIMER_MessageHangup.Interval = 2000;
                    TIMER_MessageHangup.Enabled = true;
                }
                UpdateExecutiveStatus("Executing", CommandStatus.Executing);
            }
            else if (dr == SENDDATA_RESULT.FAILED)
            {
                // On FAILED, the whole queue and any batch in progress are abandoned before the
                // user is told.
                TSMI_ClearQueue_Click(null, null);
                new GVMessageBox("COM IO exception we got, the rest of commands in queue can't be sent, so we clear them all, please check your COM wire or port.", Program.SOFTWARE_NAME).ShowDialog();
            }
        }

        private void TIMER_MessageHangup_Tick(object sender, EventArgs e)
        {
            TIMER_SendMessage.Enabled = true;
            TIMER_MessageHangup.Enabled = false;
        }

        private void TIMER_COMHangup_Tick(object sender, EventArgs e)
        {
            TSB_SwitchConnection.Enabled = true;
            TIMER_COMHangup.Enabled = false;
        }

        /// <summary>
        /// The send timer stays off until TIMER_MessageHangup fires once and turns it back on (see
        /// TIMER_MessageHangup_Tick).
        /// </summary>
        private void MessageHangupRequest(ATCommand atc)
        {
            TIMER_SendMessage.Enabled = false;
            TIMER_MessageHangup.Interval = atc.iMessageHangup;
            TIMER_MessageHangup.Enabled = true;
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            // With the GTGEO tab selected this sends AT+GTGEO?"<password>", logged as "Read
            // GTGEO".
            ExecuteCmd(string.Format("AT+{0}?\"{1}\"", TC_MainLayout.SelectedTab.Text, Program.strPassword), "Read " + TC_MainLayout.SelectedTab.Text, CommandType.ComplexCommand);
        }

        #endregion

        #region Events
        private void TTSMI_About_Click(object sender, EventArgs e)
        {
            About af = new About();
            af.ShowDialog();
        }

        private void TSMI_Delete_Click(object sender, EventArgs e)
        {
            ListView.SelectedListViewItemCollection lvis = LV_ATLog.SelectedItems;
            // Removing an item also drops it from SelectedItems, so i is stepped back to keep
            // reading index 0 until the collection is empty.
            for (int i = 0; i < lvis.Count; i++)
            {
                lvis[i].Remove();
                i--;
            }
        }

        private void TSMI_DeleteAll_Click(object sender, EventArgs e)
        {
            LV_ATLog.Items.Clear();
            Program.iCmdIndex = 0;
        }

        private void TSMI_ReExecute_Click(object sender, EventArgs e)
        {
            ListView.SelectedListViewItemCollection lvis = LV_ATLog.SelectedItems;
            for (int i = 0; i < lvis.Count; i++)
            {
                ATCommand atc = (ATCommand)lvis[i].Tag;
                atc.Status = CommandStatus.Executing;
                atc.bReExecute = true;
                if (Program.bEnableSlowClockControl)
                {
                    atc.Step = CommandStep.StopSlowClock;

                }
                ListViewItem lvi = (ListViewItem)atc.Obj;
                // Sub-item 3 is the status column, so the row shows Executing before the command
                // is queued again.
                lvi.SubItems[3].Text = atc.Status.ToString();
                Queue_ATCs.Enqueue(atc);
            }
        }
        private void TSB_SwitchConnection_Click(object sender, EventArgs e)
        {
            // The connection button stays disabled until TIMER_COMHangup fires, so one open or
            // close finishes before the next can start.
            TSB_SwitchConnection.Enabled = false;
            if (spCOM != null)
            {
                DisposeComPort();

            }
            else
            {
                OpenComPort("", "", false, false);
            }
            TIMER_COMHangup.Enabled = true;
        }


        private void NI_Main_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
            }
        }

        #endregion

        private void ExportOperationLog(bool bAll)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Text File|*.txt";
            sfd.FilterIndex = 0;
            sfd.RestoreDirectory = true;
            sfd.AddExtension = true;
            sfd.CheckPathExists = true;
            // RestoreDirectory puts the process's current directory back after the dialog closes,
            // so starting here each time stays consistent.
            sfd.InitialDirectory = Environment.CurrentDirectory;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                int iCount = 0;
                // The existing file is overwritten, and Encoding.UTF8 writes a byte order mark at
                // the start.
                using (StreamWriter sw = new StreamWriter(sfd.FileName, false, Encoding.UTF8))
                {
                    if (bAll)
                    {
                        ListView.ListViewItemCollection lvic = LV_ATLog.Items;
                        iCount = lvic.Count;
                        // The header and each row are tab-separated in the same six-column order.
                        sw.WriteLine("ID\tText\tCommand\tStatus\tResult\tDateTime");
                        for (int i = 0; i < lvic.Count; i++)
                        {
                            ATCommand atc = (ATCommand)lvic[i].Tag;
                            sw.WriteLine(string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}", atc.ID, atc.Text, atc.Command[5], atc.Status, atc.Result, atc.SendTime));
                        }
                    }
                    else
                    {
                        ListView.SelectedListViewItemCollection lvis = LV_ATLog.SelectedItems;
                        iCount = lvis.Count;
                        sw.WriteLine("ID\tText\tCommand\tStatus\tResult\tDateTime");
                        for (int i = 0; i < lvis.Count; i++)
                        {
                            ATCommand atc = (ATCommand)lvis[i].Tag;
                            sw.WriteLine(string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}", atc.ID, atc.Text, atc.Command[5], atc.Status, atc.Result, atc.SendTime));
                        }
                    }
                }
                new GVMessageBox(string.Format("Export successfully, total is {0} commands", iCount), Program.SOFTWARE_NAME, true).ShowDialog();
            }
        }

        private void TSMI_Export_Click(object sender, EventArgs e)
        {
            ExportOperationLog(false);
        }

        private void TSMI_ExportAll_Click(object sender, EventArgs e)
        {
            ExportOperationLog(true);
        }
        private void CMS_ATLog_Opening(object sender, CancelEventArgs e)
        {
            if (LV_ATLog.SelectedItems.Count > 0)
            {
                this.TSMI_ReExecute.Enabled = true;
                this.TSMI_Delete.Enabled = true;
                this.TSMI_Export.Enabled = true;
            }
            else
            {
                this.TSMI_ReExecute.Enabled = false;
                this.TSMI_Delete.Enabled = false;
                this.TSMI_Export.Enabled = false;
            }
        }

        private void TSB_ShowRawView_Click(object sender, EventArgs e)
        {
            rcvForm.Opacity = 1;
            rcvForm.Show();
            rcvForm.Focus();
        }

        private void TSMI_ClearQueue_Click(object sender, EventArgs e)
        {
            // Both batch handlers are detached, so events from commands that were already sent no
            // longer count toward a batch that has been cleared.
            iExecutiveCommandCounter = 0;
            dicCommands.Clear();
            OnExecuteATCommand -= MainForm_OnReadAllCommand;
            OnExecuteATCommand -= MainForm_OnExecuteAllCommand;
            Queue_ATCs.Clear();
            if (LVI_lastVisible != null)
            {
                LVI_lastVisible.Selected = false;
                LVI_lastVisible = null;
            }

            // Only a command that is still Executing loses its log row. Finished rows remain in
            // the log.
            if (atLastCommand != null && atLastCommand.Status == CommandStatus.Executing)
            {
                LV_ATLog.Items.Remove((ListViewItem)atLastCommand.Obj);
                atLastCommand = null;
            }

            iCommandTimeout = Program.COMMAND_TIMEOUT;
            // This keeps Program.iCmdIndex equal to the number of rows left in the log, as
            // TSMI_DeleteAll_Click does with 0.
            Program.iCmdIndex = LV_ATLog.Items.Count;
            bExecuting = false;
            TSSB_ReadAll.Enabled = true;
            btnExecuteCmd.Enabled = true;

            bBATExecuting = false;
            iWarningCount = 0;
            TSB_WarningCount.Text = "0";
            TSB_WarningCount.Visible = false;
        }

        private void InitOpenComPort(bool password_change)
        {
            ExecuteCmd("AT", "Read IMEI & Version", CommandType.ComplexCommand);
            foreach (TabPage tp in TC_MainLayout.TabPages)
            {
                if (password_change)
                {
                    UpdateCommandBoxInner(tp.Text, null, "PASSWORD_CHANGE");
                }
                else
                { UpdateCommandBoxInner(tp.Text, null); }
            }
            // The selected tab is rebuilt last without "PASSWORD_CHANGE", leaving it as a tab
            // change would (see TC_MainLayout_SelectedIndexChanged).
            UpdateCommandBoxInner(TC_MainLayout.SelectedTab.Text, null);
        }

        private void TC_MainLayout_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab 0 has no command region. Among the other tabs, only GTRTO has Read disabled.
            if (TC_MainLayout.SelectedIndex == 0)
            {
                PL_CommandRegion.Visible = false;
            }
            else
            {
                if (TC_MainLayout.SelectedTab == TP_GTRTO)
                {
                    btnRead.Enabled = false;
                }
                else
                {
                    btnRead.Enabled = true;
                }
                btnExecuteCmd.Enabled = true;
                PL_CommandRegion.Visible = true;
                UpdateCommandBoxInner(TC_MainLayout.SelectedTab.Text, null);
            }
        }

        private void CommandInput_TextChanged(object sender, EventArgs e)
        {
            UpdateCommandBox(TC_MainLayout.SelectedTab.Text, new object[] { sender, e }, "EVENT");
        }

        /// <summary>
        /// This overload lets ItemCheck events reach the same UpdateCommandBox path as text
        /// changes.
        /// </summary>
        private void CommandInput_TextChanged(object sender, ItemCheckEventArgs e)
        {
            UpdateCommandBox(TC_MainLayout.SelectedTab.Text, new object[] { sender, e }, "EVENT");
        }

        private void btnExecuteCmd_Click(object sender, EventArgs e)
        {
            ExecuteCmd(TB_Command.Text, "Write " + TC_MainLayout.SelectedTab.Text, CommandType.ComplexCommand);
        }
        private void TSSB_ExecuteAll_Click(object sender, EventArgs e)
        {
            // A batch is never started without an open port, so no commands are queued.
            if (spCOM == null || !spCOM.IsOpen)
            {
                NI_Main.BalloonTipText = "Please configure COM Settings first.";
                NI_Main.BalloonTipIcon = ToolTipIcon.Warning;
                NI_Main.ShowBalloonTip(5000);
                return;
            }
            dicCommands.Clear();
            // Removing the handler before adding it keeps exactly one subscription, so repeated
            // clicks do not count each event twice.
            OnExecuteATCommand -= MainForm_OnExecuteAllCommand;
            OnExecuteATCommand += MainForm_OnExecuteAllCommand;
            string cmdsResult = "";
            if(Program.bEnableSlowClockControl){
                // ExecuteCmd returns the queued command's ID as a string, or "" when nothing was
                // queued. The ID is the dictionary key that the completion handler looks up.
                cmdsResult = ExecuteCmd("AT+ESLP=0", "Close SlowClock", CommandType.SingleCommand, true, 3000);
                if (cmdsResult != "")
                    dicCommands.Add(cmdsResult, "Close SlowClock");
            }

            // The last argument is 700 when "Close SlowClock" is queued first and 3000 otherwise.
            cmdsResult = ExecuteCmd("AT+CSUB", "Read Version", CommandType.SingleCommand, true, Program.bEnableSlowClockControl ? 700 : 3000);
            if (cmdsResult != "")
                dicCommands.Add(cmdsResult, "Read Version");

            cmdsResult = ExecuteCmd("AT+EGMR=0,7", "Read IMEI", CommandType.SingleCommand, true, 700);
            if (cmdsResult != "")
                dicCommands.Add(cmdsResult, "Read IMEI");

            cmdsResult = ExecuteCmd("AT+MCUCMD=1", "Read Version", CommandType.SingleCommand, true, 700);
            if (cmdsResult != "")
                dicCommands.Add(cmdsResult, "Read Version");

            cmdsResult = ExecuteCmd("AT+QFCT=30", "Read Version", CommandType.SingleCommand, true, 700);
            if (cmdsResult != "")
                dicCommands.Add(cmdsResult, "Read Version");



            // GTRTO, GTFVR and GTIOB are never written in a write-all pass.
            foreach (string key in dicCommandList.Keys)
            {
                if (key == "GTRTO" || key == "GTFVR")
                {
                    continue;
                }
                else if (key == "GTIOB")
                {
                    continue;
                }
                cmdsResult = ExecuteCmd(dicCommandList[key], "Write " + key, CommandType.SingleCommand, 700);
                if (cmdsResult != "")
                    dicCommands.Add(cmdsResult, key);
            }
            if (Program.bEnableSlowClockControl)
            {
                cmdsResult = ExecuteCmd("AT+ESLP=1", "Open SlowClock", CommandType.SingleCommand, 700);
                if (cmdsResult != "")
                    dicCommands.Add(cmdsResult, "Open SlowClock");
            }

            // If nothing was queued, the buttons stay enabled and the batch totals are not set.
            if (dicCommands.Count > 0)
            {
                TSSB_ReadAll.Enabled = false;
                TSSB_ExecuteAll.Enabled = false;
                if (TC_MainLayout.SelectedTab.Text == "GTGEO")
                {
                    btnExecuteCmd.Enabled = false;
                }
                bBATExecuting = true;
                iTotalExecutiveCommandCounter = dicCommands.Count;
            }
        }

        private void MainForm_OnExecuteAllCommand(ATCommand atc, CommandStatus status)
        {
            // Only events for commands of this batch that have left Executing are counted. Only OK
            // removes the entry, so at the end dicCommands.Count is the number of commands that
            // did not succeed.
            if (dicCommands.ContainsKey(atc.ID.ToString()) && status != CommandStatus.Executing)
            {
                iExecutiveCommandCounter++;
                if (status == CommandStatus.OK)
                {
                    // Write-all texts look like "Write GTCFG", where GTCFG sits at index 6. That
                    // is why a test of > 0 is enough here.
                    if (atc.Text.IndexOf("GTCFG") > 0)
                    {
                        bChangeNewPasswordByGTCFG = true;
                    }
                    dicCommands.Remove(atc.ID.ToString());
                }
            }
            // This check runs on every event, including events for commands outside the batch. It
            // finishes the batch once every queued command has been counted.
            if (iExecutiveCommandCounter == iTotalExecutiveCommandCounter)
            {
                TSSB_ExecuteAll.Enabled = true;
                TSSB_ReadAll.Enabled = true;
                btnExecuteCmd.Enabled = true;
                iExecutiveCommandCounter = 0;
                bBATExecuting = false;
                iTotalExecutiveCommandCounter = 0;
                OnExecuteATCommand -= MainForm_OnExecuteAllCommand;
                if (dicCommands.Count == 0)
                {
                    new GVMessageBox("Write all settings successfully.", Program.SOFTWARE_NAME, true).ShowDialog();
                }
                else
                {
                    new GVMessageBox(string.Format("Write all settings failed, there are {0} incomplete commands.\r\nFor details, please check Operation Log.", dicCommands.Count), Program.SOFTWARE_NAME, false).ShowDialog();

                }
                // The GTCFG flag is reset only once the whole batch has finished.
                bChangeNewPasswordByGTCFG = false;
            }
        }

        private void TSB_ReadAllConfiguration_Click(object sender, EventArgs e)
        {


            if (spCOM == null || !spCOM.IsOpen)
            {
                NI_Main.BalloonTipText = "Please configure COM Settings first.";
                NI_Main.BalloonTipIcon = ToolTipIcon.Warning;
                NI_Main.ShowBalloonTip(5000);
                return;
            }
            dicCommands.Clear();
            OnExecuteATCommand -= MainForm_OnReadAllCommand;
            OnExecuteATCommand += MainForm_OnReadAllCommand;
            string cmdsResult = "";
            if (Program.bEnableSlowClockControl)
            {
                cmdsResult = ExecuteCmd("AT+ESLP=0", "Close SlowClock", CommandType.SingleCommand, true);
                if (cmdsResult != "")
                    dicCommands.Add(cmdsResult, "Close SlowClock");
            }

            cmdsResult = ExecuteCmd("AT+CSUB", "Read Version", CommandType.SingleCommand, true);
            if (cmdsResult != "")
                dicCommands.Add(cmdsResult, "Read Version");

            cmdsResult = ExecuteCmd("AT+EGMR=0,7", "Read IMEI", CommandType.SingleCommand, true);
            if (cmdsResult != "")
                dicCommands.Add(cmdsResult, "Read IMEI");

            cmdsResult = ExecuteCmd("AT+MCUCMD=1", "Read Version", CommandType.SingleCommand, true, 700);
            if (cmdsResult != "")
                dicCommands.Add(cmdsResult, "Read Version");

            cmdsResult = ExecuteCmd("AT+QFCT=30", "Read Version", CommandType.SingleCommand, true, 700);
            if (cmdsResult != "")
                dicCommands.Add(cmdsResult, "Read Version");

            foreach (string key in dicCommandList.Keys)
            {
                // GTDAT, GTRTO and GTFVR are never read in a read-all pass.
                if (key == "GTDAT" || key == "GTRTO" || key == "GTFVR")
                {
                    continue;
                }
                cmdsResult = ExecuteCmd(string.Format("AT+{0}?\"{1}\"", key, Program.strPassword), "Read " + key, CommandType.SingleCommand);
                Console.WriteLine(key);
                if (cmdsResult != "")
                    dicCommands.Add(cmdsResult, key);
            }
            if (Program.bEnableSlowClockControl)
            {
                cmdsResult = ExecuteCmd("AT+ESLP=1", "Open SlowClock", CommandType.SingleCommand);
                if (cmdsResult != "")
                    dicCommands.Add(cmdsResult, "Open SlowClock");
            }

            if (dicCommands.Count > 0)
            {
                TSSB_ReadAll.Enabled = false;
                TSSB_ExecuteAll.Enabled = false;
                if (TC_MainLayout.SelectedTab.Text == "GTGEO")
                {
                    btnExecuteCmd.Enabled = false;
                }
                bBATExecuting = true;
                iTotalExecutiveCommandCounter = dicCommands.Count;
            }
        }
        private void MainForm_OnReadAllCommand(ATCommand atc, CommandStatus status)
        {
            if (dicCommands.ContainsKey(atc.ID.ToString()) && status != CommandStatus.Executing)
            {
                iExecutiveCommandCounter++;
                if (status == CommandStatus.OK)
                {
                    dicCommands.Remove(atc.ID.ToString());
                }
            }
            if (iExecutiveCommandCounter == iTotalExecutiveCommandCounter)
            {
                TSSB_ReadAll.Enabled = true;
                TSSB_ExecuteAll.Enabled = true;
                btnExecuteCmd.Enabled = true;
                iExecutiveCommandCounter = 0;
                bBATExecuting = false;
                iTotalExecutiveCommandCounter = 0;
                OnExecuteATCommand -= MainForm_OnReadAllCommand;
                // After a read-all, the current tab's command box is refreshed from dicCommandList
                // when the tab has an entry there.
                if (dicCommandList.ContainsKey(TC_MainLayout.SelectedTab.Text))
                {
                    TB_Command.Text = dicCommandList[TC_MainLayout.SelectedTab.Text];
                }
                if (dicCommands.Count == 0)
                {
                    new GVMessageBox("Read all settings successfully.", Program.SOFTWARE_NAME, true).ShowDialog();
                }
                else
                {
                    new GVMessageBox(string.Format("Read all settings failed, there are {0} incomplete commands.\r\nFor details, please check Operation Log.", dicCommands.Count), Program.SOFTWARE_NAME, false).ShowDialog();
                }

            }
        }
    }
}
