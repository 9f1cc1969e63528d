/*
 * Builds the device's AT+ command strings from the controls of the GTRTO, GTUPD, GTUPC and GTDMS
 * tabs and shows them in TB_Command. InitMainForm wires nearly every input control to
 * CommandInput_TextChanged and fills dictControlToolTips. InitMainFormLoad then sets default combo
 * selections, default check-list masks and empty dicCommandList slots. UpdateCommandBoxInner reads
 * one tab's controls, packs the check lists into hex bit masks (several remapped through
 * UpdateMask) and formats the command. In a send input mode it also stores the command in
 * dicCommandList and may enable TSSB_ExecuteAll. Check-list values are read during ItemCheck,
 * before the list commits the change, so the pending state travels in inputEvent.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Configuration;
using System.Management;

namespace GV55
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Subscribes event handlers and registers tool-tip controls. Running it twice would double
        /// every subscription, so each change would rebuild the command twice, and would add every
        /// tool-tip key a second time.
        /// </summary>
        private void InitMainForm()
        {
            /////////////////////////////// Register Event Handler ///////////////////////////

            ////////////////// Event handlers of controls in tab page "ELASTERS"/////////////

            this.LL_ConnectionSetting.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_ConnectionSetting_LinkClicked);
            // Each link only switches the main tab and sets the window title; see the LinkClicked
            // handlers below.
            this.LL_GTUPC.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTUPC_LinkClicked);
            this.LL_GTUPD.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTUPD_LinkClicked);
            this.LL_GTRTO.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_GTRTO_LinkClicked);
            this.LL_GTDMS.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(LL_GTDMS_LinkClicked);

            //////////////// Event handlers of controls in main tab page "GTRTO" ////////////

            this.TC_MainLayout.SelectedIndexChanged += new System.EventHandler(this.TC_MainLayout_SelectedIndexChanged);
            // btnRead and btnExecuteCmd act on whatever UpdateCommandBoxInner last placed in
            // TB_Command. The execute button is enabled or disabled by the length check at the end
            // of that method.
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            this.btnExecuteCmd.Click += new System.EventHandler(this.btnExecuteCmd_Click);

            ////////////// Event handlers of controls in Group Box "Basic Setting" ///////////
            this.CB_SubCommand_GB_GTRTO_BasicSetting.SelectedIndexChanged += new System.EventHandler(this.CommandInput_TextChanged);

            /////// Event handlers of controls in tab page "Configure Device Ucp Platform" ////


            //////////////// Event handlers of controls in Group Box "Basic Setting" ///////////

            this.CB_DownloadProtocol_GB_GTUPC_BasicSetting.SelectedIndexChanged += new System.EventHandler(this.CommandInput_TextChanged);
            // NumericUpDown ValueChanged fires on every step, so the preview is rebuilt for each
            // increment.
            this.NUD_DownloadTimeout_GB_GTUPC_BasicSetting.ValueChanged += new System.EventHandler(this.CommandInput_TextChanged);
            this.NUD_UpdateInterval_GB_GTUPC_BasicSetting.ValueChanged += new System.EventHandler(this.CommandInput_TextChanged);
            this.NUD_MaxDownloadRetry_GB_GTUPC_BasicSetting.ValueChanged += new System.EventHandler(this.CommandInput_TextChanged);

            ////////////// Event handlers of controls in Group Box "Other Setting" ////////////

            this.CB_ReportEnable_GB_GTUPC_OtherSetting.CheckedChanged += new System.EventHandler(this.CommandInput_TextChanged);

            /////////////////// Event handlers of other controls in tab page /////////////////

            this.TB_DownloadUrl_GTUPC.TextChanged += new System.EventHandler(this.CommandInput_TextChanged);
            // Combo boxes feed their SelectedIndex straight into the command, so item order in
            // each list is the numeric value sent.
            this.CB_Mode_GB_GTUPC_BasicSetting.SelectedIndexChanged += new System.EventHandler(this.CommandInput_TextChanged);
            this.CB_ExtendStatusReport_GB_GTUPC_BasicSetting.SelectedIndexChanged += new System.EventHandler(this.CommandInput_TextChanged);
            this.TB_IdentifierNumber_GTUPC.TextChanged += new System.EventHandler(this.CommandInput_TextChanged);
            // ItemCheck fires before the list's checked state changes, which is why the builder
            // needs the pending ItemCheckEventArgs rather than reading the list alone.
            this.CLB_UPCFieldsMask_GTUPC.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CommandInput_TextChanged);
            this.CLB_HEXReportMask_GTUPC.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CommandInput_TextChanged);

            // The select-all check boxes use Click, not CheckedChanged. Setting their Checked
            // property in code therefore never re-checks the whole list. Only a user click, or
            // PerformClick, does.
            this.CB_HEXReportMask_GTUPC.Click+=new EventHandler(CB_HEXReportMask_GTUPC_Click);
            this.CB_UPCFieldsMask_GTUPC.Click += new EventHandler(CB_UPCFieldsMask_GTUPC_Click);

            // The update status mask is packed with plain index bits (no UpdateMask remap), unlike
            // the two hex report masks above it.
            this.CLB_GTUPC_UpdateStatusMask.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CommandInput_TextChanged);

            ///////// Event handlers of controls in tab page "Configure Device Upd" //////////

            this.CB_SubCommand_GTUPD.SelectedIndexChanged += new System.EventHandler(this.CommandInput_TextChanged);
            // GTUPD controls mirror the GTUPC set. Sub-command, user name and password are extra,
            // and there is no report-enable or interval control.
            this.NUD_MaxDownloadRetry_GTUPD.ValueChanged += new System.EventHandler(this.CommandInput_TextChanged);
            this.NUD_DownloadTimeout_GTUPD.ValueChanged += new System.EventHandler(this.CommandInput_TextChanged);
            this.CB_DownloadProtocol_GTUPD.SelectedIndexChanged += new System.EventHandler(this.CommandInput_TextChanged);
            this.TB_DownloadUserName_GTUPD.TextChanged += new System.EventHandler(this.CommandInput_TextChanged);
            this.TB_DownloadPassword_GTUPD.TextChanged += new System.EventHandler(this.CommandInput_TextChanged);
            this.TB_DownloadURL_GTUPD.TextChanged += new System.EventHandler(this.CommandInput_TextChanged);
            this.CB_UpdateType_GTUPD.SelectedIndexChanged += new System.EventHandler(this.CommandInput_TextChanged);
            this.CB_ExtendStatusReport_GTUPD.SelectedIndexChanged += new System.EventHandler(this.CommandInput_TextChanged);
            this.TB_IdentifierNumber_GTUPD.TextChanged += new System.EventHandler(this.CommandInput_TextChanged);
            // Both GTUPD check lists go through the same ItemCheck path. The builder tells them
            // apart by comparing the list that raised the event with each list it packs.
            this.CLB_GTUPD_UPDFieldsMask.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CommandInput_TextChanged);
            this.CLB_GTUPD_HEXReportMask.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CommandInput_TextChanged);

            // These check boxes toggle every item in their lists; see the matching Click handlers
            // below.
            this.CHB_GTUPD_HEXReportMask.Click += new EventHandler(CHB_GTUPD_HEXReportMask_Click);
            this.CHB_GTUPD_UPDFieldsMask.Click += new EventHandler(CHB_GTUPD_UPDFieldsMask_Click);

            ///// Event handlers of controls in tab page "Configure Device Management Service"//

            this.CB_ReportMask_GB_GTDMS.Click += new EventHandler(CB_ReportMask_GB_GTDMS_Click);
            // Three of the GTDMS NumericUpDown controls below subscribe TextChanged rather than
            // ValueChanged. The preview follows edits to their displayed text.
            this.CB_ReportMode_GB_GTDMS.SelectedIndexChanged += new System.EventHandler(this.CommandInput_TextChanged);
            this.TB_NewPassword_GB_GTDMS.TextChanged += new System.EventHandler(this.CommandInput_TextChanged);
            this.CB_BufferEnable_GB_GTDMS.SelectedIndexChanged += new System.EventHandler(this.CommandInput_TextChanged);
            this.TB_ServerIP_GB_GTDMS.TextChanged += new System.EventHandler(this.CommandInput_TextChanged);
            this.NUD_ServerPort_GB_GTDMS.TextChanged += new System.EventHandler(this.CommandInput_TextChanged);
            this.NUD_ReportInterval_GB_GTDMS.TextChanged += new System.EventHandler(this.CommandInput_TextChanged);
            this.CLB_ReportMask_GB_GTDMS.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CommandInput_TextChanged);
            this.CB_SACKEnable_GB_GTDMS.SelectedIndexChanged += new System.EventHandler(this.CommandInput_TextChanged);
            this.CB_ReportFormat_GB_GTDMS.SelectedIndexChanged += new System.EventHandler(this.CommandInput_TextChanged);
            this.NUD_ConnectionLife_GB_GTDMS.TextChanged += new System.EventHandler(this.CommandInput_TextChanged);

            ////////////// Add controls' name and their ToolTip to a dictonary ///////////////
            this.dictControlToolTips.Add("GTRTO_SubCommand", this.CB_SubCommand_GB_GTRTO_BasicSetting);

            // Keys are the command name, an underscore and a setting name. Every control wired to
            // CommandInput_TextChanged above has an entry. The select-all check boxes, links and
            // buttons have none.
            this.dictControlToolTips.Add("GTUPC_Protocol", this.CB_DownloadProtocol_GB_GTUPC_BasicSetting);
            this.dictControlToolTips.Add("GTUPC_Timeout", this.NUD_DownloadTimeout_GB_GTUPC_BasicSetting);
            this.dictControlToolTips.Add("GTUPC_Interval", this.NUD_UpdateInterval_GB_GTUPC_BasicSetting);
            this.dictControlToolTips.Add("GTUPC_MaxRetry", this.NUD_MaxDownloadRetry_GB_GTUPC_BasicSetting);
            this.dictControlToolTips.Add("GTUPC_ReportEnable", this.CB_ReportEnable_GB_GTUPC_OtherSetting);

            this.dictControlToolTips.Add("GTUPC_Url", this.TB_DownloadUrl_GTUPC);
            this.dictControlToolTips.Add("GTUPC_Mode", this.CB_Mode_GB_GTUPC_BasicSetting);
            this.dictControlToolTips.Add("GTUPC_ExtendStatusReport", this.CB_ExtendStatusReport_GB_GTUPC_BasicSetting);
            this.dictControlToolTips.Add("GTUPC_IdentifierNumber", this.TB_IdentifierNumber_GTUPC);
            this.dictControlToolTips.Add("GTUPC_UPCFieldsMask", this.CLB_UPCFieldsMask_GTUPC);
            this.dictControlToolTips.Add("GTUPC_HEXReportMask", this.CLB_HEXReportMask_GTUPC);
            this.dictControlToolTips.Add("GTUPC_UpdateStatusMask", this.CLB_GTUPC_UpdateStatusMask);

            // GTUPD keys cover the same twelve controls wired for GTUPD above.
            this.dictControlToolTips.Add("GTUPD_SubCommand", this.CB_SubCommand_GTUPD);
            this.dictControlToolTips.Add("GTUPD_MaxDownloadRetry", this.NUD_MaxDownloadRetry_GTUPD);
            this.dictControlToolTips.Add("GTUPD_DownloadTimeout", this.NUD_DownloadTimeout_GTUPD);
            this.dictControlToolTips.Add("GTUPD_DownloadProtocol", this.CB_DownloadProtocol_GTUPD);
            this.dictControlToolTips.Add("GTUPD_DownloadUserName", this.TB_DownloadUserName_GTUPD);
            this.dictControlToolTips.Add("GTUPD_DownloadPassword", this.TB_DownloadPassword_GTUPD);
            this.dictControlToolTips.Add("GTUPD_DownloadURL", this.TB_DownloadURL_GTUPD);
            this.dictControlToolTips.Add("GTUPD_UpdateType", this.CB_UpdateType_GTUPD);
            this.dictControlToolTips.Add("GTUPD_IdentifierNumber", this.TB_IdentifierNumber_GTUPD);
            this.dictControlToolTips.Add("GTUPD_ExtendStatusReport", this.CB_ExtendStatusReport_GTUPD);
            this.dictControlToolTips.Add("GTUPD_UPDFieldsMask", this.CLB_GTUPD_UPDFieldsMask);
            this.dictControlToolTips.Add("GTUPD_HEXReportMask", this.CLB_GTUPD_HEXReportMask);

            // GTDMS keys cover all ten GTDMS input controls. The select-all check box
            // CB_ReportMask_GB_GTDMS is not among them.
            this.dictControlToolTips.Add("GTDMS_ReportMode", this.CB_ReportMode_GB_GTDMS);
            this.dictControlToolTips.Add("GTDMS_NewPassword", this.TB_NewPassword_GB_GTDMS);
            this.dictControlToolTips.Add("GTDMS_BufferEnable", this.CB_BufferEnable_GB_GTDMS);
            this.dictControlToolTips.Add("GTDMS_ServerIP", this.TB_ServerIP_GB_GTDMS);
            this.dictControlToolTips.Add("GTDMS_ServerPort", this.NUD_ServerPort_GB_GTDMS);
            this.dictControlToolTips.Add("GTDMS_ReportInterval", this.NUD_ReportInterval_GB_GTDMS);
            this.dictControlToolTips.Add("GTDMS_ReportMask", this.CLB_ReportMask_GB_GTDMS);
            this.dictControlToolTips.Add("GTDMS_SACKEnable", this.CB_SACKEnable_GB_GTDMS);
            this.dictControlToolTips.Add("GTDMS_ReportFormat", this.CB_ReportFormat_GB_GTDMS);
            this.dictControlToolTips.Add("GTDMS_ConnectionLife", this.NUD_ConnectionLife_GB_GTDMS);

        }

        /// <summary>
        /// By the time Click is raised, a CheckBox has already toggled Checked. The loop therefore
        /// copies the new state to every item.
        /// </summary>
        private void CB_ReportMask_GB_GTDMS_Click(object sender, EventArgs e)
        {
            for (int index = 0; index < CLB_ReportMask_GB_GTDMS.Items.Count; index++)
            {
                // SetItemChecked raises ItemCheck for each item, so the command preview is rebuilt
                // once per item while the loop runs.
                CLB_ReportMask_GB_GTDMS.SetItemChecked(index, CB_ReportMask_GB_GTDMS.Checked);
            }
        }

        /// <summary>
        /// Same select-all pattern for the GTUPC hex report mask list.
        /// </summary>
        private void CB_HEXReportMask_GTUPC_Click(object sender, EventArgs e)
        {
            for (int index = 0; index < CLB_HEXReportMask_GTUPC.Items.Count; index++)
            {
                CLB_HEXReportMask_GTUPC.SetItemChecked(index, CB_HEXReportMask_GTUPC.Checked);
            }
        }
        /// <summary>
        /// Same select-all pattern for the GTUPC UPC fields mask list.
        /// </summary>
        private void CB_UPCFieldsMask_GTUPC_Click(object sender, EventArgs e)
        {
            for (int index = 0; index < CLB_UPCFieldsMask_GTUPC.Items.Count; index++)
            {
                CLB_UPCFieldsMask_GTUPC.SetItemChecked(index, CB_UPCFieldsMask_GTUPC.Checked);
            }
        }

        /// <summary>
        /// Same select-all pattern for the GTUPD hex report mask list.
        /// </summary>
        private void CHB_GTUPD_HEXReportMask_Click(object sender, EventArgs e)
        {
            for (int index = 0; index < CLB_GTUPD_HEXReportMask.Items.Count; index++)
            {
                CLB_GTUPD_HEXReportMask.SetItemChecked(index, CHB_GTUPD_HEXReportMask.Checked);
            }
        }
        /// <summary>
        /// Same select-all pattern for the GTUPD UPD fields mask list.
        /// </summary>
        private void CHB_GTUPD_UPDFieldsMask_Click(object sender, EventArgs e)
        {
            for (int index = 0; index < CLB_GTUPD_UPDFieldsMask.Items.Count; index++)
            {
                CLB_GTUPD_UPDFieldsMask.SetItemChecked(index, CHB_GTUPD_UPDFieldsMask.Checked);
            }
        }

        /// <summary>
        /// Checks list items to match default bit masks. For the hex report and GTDMS lists, each
        /// item index is first turned into a bit position by UpdateMask. A default mask bit that no
        /// index maps to has no effect.
        /// </summary>
        private void initMask()
        {
            // 0x380 has bits 7, 8 and 9 set. UpdateMask maps indexes 5, 6 and 7 to those bits
            // (5+2, 6+2, 7+2), so only items 5 to 7 start checked.
            int defaultMask_GTUPD_HEXReportMask = Convert.ToInt32("380", 16);
            CheckedListBox.ObjectCollection tempObjList = CLB_GTUPD_HEXReportMask.Items;
            int tempShift = 0;
            for (int index = 0; index < tempObjList.Count; index++)
            {
                tempShift = UpdateMask("GTUPD", index);
                // 1 << tempShift with tempShift up to 31 stays inside an int, so this test holds
                // for lists of up to 29 items (index 28 maps to bit 31).
                CLB_GTUPD_HEXReportMask.SetItemChecked(index, ((defaultMask_GTUPD_HEXReportMask & (1 << tempShift)) > 0));
            }

            // Same default as the GTUPD hex list and the same index-to-bit mapping, so items 5 to
            // 7 start checked here too.
            int defaultMask_GTUPC_HEXReportMask = Convert.ToInt32("380", 16);
            tempObjList = CLB_HEXReportMask_GTUPC.Items;        
            for (int index = 0; index < tempObjList.Count; index++)
            {
                tempShift = UpdateMask("GTUPC", index);
                CLB_HEXReportMask_GTUPC.SetItemChecked(index, ((defaultMask_GTUPC_HEXReportMask & (1 << tempShift)) > 0));
            }

            // 0x3 sets bits 0 and 1, and this list uses the index directly as the bit, so items 0
            // and 1 start checked.
            int defaultMask_GTUPC_UpdateStatusMask = Convert.ToInt32("3", 16);
            tempObjList = CLB_GTUPC_UpdateStatusMask.Items;
            for (int index = 0; index < tempObjList.Count; index++)
            {
                CLB_GTUPC_UpdateStatusMask.SetItemChecked(index, ((defaultMask_GTUPC_UpdateStatusMask & (1 << index)) > 0));
            }

            // 0x7F9F sets bits 0 to 4 and 7 to 14. Through UpdateMask, indexes 0 to 4 map to bits
            // 0 to 4 and indexes 5 to 12 map to bits 7 to 14. So items 0 to 12 start checked, and
            // index 13 onward (bit 16 and up) stays unchecked.
            int defaultMask_GB_GTDMS_ReportMask = Convert.ToInt32("7F9F", 16);
            tempObjList = CLB_ReportMask_GB_GTDMS.Items;
            for (int index = 0; index < tempObjList.Count; index++)
            {
                tempShift = UpdateMask("GTDMS", index);
                CLB_ReportMask_GB_GTDMS.SetItemChecked(index, ((defaultMask_GB_GTDMS_ReportMask & (1 << tempShift)) > 0));
            }

        }

        /// <summary>
        /// Sets starting selections and masks for every tab and seeds dicCommandList. A combo box
        /// with no item at a given index makes that SelectedIndex assignment throw.
        /// </summary>
        private void InitMainFormLoad()
        {
            ////////////////// First init some indexes, appease me ///////////////
            this.CB_ReportMode_GB_GTDMS.SelectedIndex = 0;
            // Buffer enable starts at the second item; every other combo here starts at the first.
            this.CB_BufferEnable_GB_GTDMS.SelectedIndex = 1;
            this.CB_SACKEnable_GB_GTDMS.SelectedIndex = 0;
            this.CB_ReportFormat_GB_GTDMS.SelectedIndex = 0;

            this.CB_SubCommand_GB_GTRTO_BasicSetting.SelectedIndex = 0;

            this.CB_DownloadProtocol_GB_GTUPC_BasicSetting.SelectedIndex = 0;
            this.CB_Mode_GB_GTUPC_BasicSetting.SelectedIndex = 0;
            this.CB_ExtendStatusReport_GB_GTUPC_BasicSetting.SelectedIndex = 0;

            this.CB_DownloadProtocol_GTUPD.SelectedIndex = 0;
            this.CB_UpdateType_GTUPD.SelectedIndex = 0;
            this.CB_ExtendStatusReport_GTUPD.SelectedIndex = 0;
            this.CB_SubCommand_GTUPD.SelectedIndex = 0;

            // Masks are set after the combo indexes, so the ItemCheck rebuilds triggered here
            // already see valid selections.
            initMask();

            //  At first do not transmit all commands
            this.TSSB_ExecuteAll.Enabled = false;

            // Seeds a slot per storable command so later assignments by key in
            // UpdateCommandBoxInner overwrite these entries. GTRTO gets no slot here. Calling this
            // method twice fails on the repeated Add.
            this.dicCommandList.Add("GTUPD", "");
            this.dicCommandList.Add("GTUPC", "");
            this.dicCommandList.Add("GTDMS", "");
        }

        /// <summary>
        /// Rebuilds every tab's command in the given input mode, so a send mode stores each
        /// recognised command. Tabs whose text matches no command head fall through to the default
        /// case and build nothing.
        /// </summary>
        private void UpdateAllCommandBox(string inputMode)
        {
            foreach (TabPage ts in TC_MainLayout.TabPages)
            {
                // Each call overwrites TB_Command, so after this loop the box holds whatever the
                // last tab produced.
                UpdateCommandBoxInner(ts.Text, null, inputMode);
            }                        
            // A final rebuild of the selected tab with an empty mode restores its command in
            // TB_Command. The empty mode makes bIsSend false, so nothing is stored again.
            UpdateCommandBoxInner(this.TC_MainLayout.SelectedTab.Text, null, "");
        }

        /// <summary>
        /// Returns to the welcome tab. The window title takes the link's own text, unlike the GTRTO
        /// and GTDMS links, which use fixed titles.
        /// </summary>
        private void LL_ConnectionSetting_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.TC_MainLayout.SelectedTab = this.TP_Welcome;
            SetWindowTitle(this.LL_ConnectionSetting.Text);
        }

        private void LL_GTUPD_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.TC_MainLayout.SelectedTab = this.TP_GTUPD;
            SetWindowTitle(this.LL_GTUPD.Text);
        }

        private void LL_GTUPC_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.TC_MainLayout.SelectedTab = this.TP_GTUPC;
            SetWindowTitle(this.LL_GTUPC.Text);
        }

        /// <summary>
        /// The title is a fixed string, not the link text.
        /// </summary>
        private void LL_GTRTO_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.TC_MainLayout.SelectedTab = this.TP_GTRTO;
            SetWindowTitle("Real Time Operation");
        }

        private void LL_GTDMS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.TC_MainLayout.SelectedTab = this.TP_GTDMS;
            SetWindowTitle("Device Management Service");
        }
        /// <summary>
        /// Turns a check-list index into the bit position it occupies in the device mask. Indexes 0
        /// to 4 keep their value, 5 to 12 gain 2 and 13 or more gain 3. So bits 5, 6 and 15 are
        /// never produced. Example: index 4 gives bit 4, index 5 gives bit 7, index 12 gives bit
        /// 14, and index 13 gives bit 16. All three named masks share this mapping. Any other name
        /// returns the index unchanged.
        /// </summary>
        private int UpdateMask(string maskName, int iSelected)
        {
            switch (maskName)
            {
                case "GTDMS":
                    // The higher threshold is tested first. Otherwise an index of 13 or more would
                    // take the +2 branch.
                    if(iSelected>=13)
                        iSelected += 3;
                    else if (iSelected >= 5)
                        iSelected += 2;
                    break;
                case "GTUPC":
                    if (iSelected >= 13)
                        iSelected += 3;
                    else if (iSelected >= 5) iSelected += 2;
                    break;
                case "GTUPD":
                    if (iSelected >= 13)
                        iSelected += 3;
                    else if (iSelected >= 5)
                        iSelected += 2;
                    break;
                default:
                    break;
            }
            return iSelected;
        }
        /// <summary>
        /// Rebuilds the preview without storing the command: an empty input type is no send.
        /// </summary>
        private void UpdateCommandBoxInner(object cmdHead, object inputEvent)
        {
            UpdateCommandBoxInner(cmdHead, inputEvent, "");
        }

        /// <summary>
        /// Rebuilds one command from the controls of the tab named by cmdHead and shows it in
        /// TB_Command. inputEvent carries the pending ItemCheck, and inputMode is the input type.
        /// </summary>
        private void UpdateCommandBoxInner(object cmdHead, object inputEvent, object inputMode)
        {
            // Stays empty when cmdHead matches no case. The checks after the switch then see an
            // empty string: the background is reset and the execute button is enabled.
            string strCommand = "";

            // Only these four input types store the command. Any other mode, including the empty
            // string from the two-argument overload, only refreshes the preview. inputMode must
            // not be null, since ToString is called on it.
            bool bIsSend = inputMode.ToString() == inputType.PASSWORD_CHANGE.ToString() || inputMode.ToString() == inputType.READ.ToString() || inputMode.ToString() == inputType.READALL.ToString() || inputMode.ToString() == inputType.EVENT.ToString();
            // The case label must equal the tab page text, because UpdateAllCommandBox passes
            // TabPage.Text as cmdHead.
            switch (cmdHead.ToString())
            {
                case "GTRTO":
                    // Sub-command index 0 becomes 0x02 and index 1 becomes 0xF1. Any other index
                    // is sent as its own value.
                    int index = this.CB_SubCommand_GB_GTRTO_BasicSetting.SelectedIndex;
                    if (this.CB_SubCommand_GB_GTRTO_BasicSetting.SelectedIndex == 0) index = 0x02;
                    if (this.CB_SubCommand_GB_GTRTO_BasicSetting.SelectedIndex == 1) index = 0xF1;

                    // The value is written as uppercase hex. Selecting item 1 gives
                    // "AT+GTRTO=<password>,F1,,,,,,FFFF$".
                    this.TB_Command.Text = strCommand = string.Format("AT+GTRTO={0},{1},,,,,,FFFF$", Program.strPassword, index.ToString("X"));
                    // Writing by key adds the GTRTO entry the first time, since InitMainFormLoad
                    // seeds none for it.
                    if (bIsSend) this.dicCommandList["GTRTO"] = strCommand; 
                    break;
                case "GTUPD":
                    // A non-empty identifier is left-padded with zeros to eight characters, so
                    // "123" becomes "00000123". An identifier already eight or more characters
                    // long is kept whole, and an empty one stays empty.
                    string _IDNMBR = this.TB_IdentifierNumber_GTUPD.Text.Trim();
                    if (this.TB_IdentifierNumber_GTUPD.Text.Trim().Length != 0)
                    {
                        int IDNMBRLength = _IDNMBR.Length;
                        while (IDNMBRLength < 8)
                        {
                            _IDNMBR = "0" + _IDNMBR;
                            IDNMBRLength++;
                        }
                    }

                    // Bits are set through UpdateMask, so checked item 5 contributes 1 << 7 =
                    // 0x80.
                    int iHEXMaskSum = 0;
                    CheckedListBox.ObjectCollection tempObjList = this.CLB_GTUPD_HEXReportMask.Items;

                    // if and else
                    object[] tempArgs = ((object[])inputEvent);
                    // inputEvent must be null or an object array. Any other type makes the cast
                    // above throw InvalidCastException.
                    ItemCheckEventArgs tempArgs_Item = null;
                    // ItemCheck is raised before the list changes its checked state. Inside that
                    // event, GetItemChecked still returns the old value for the item being
                    // toggled. So when the call comes from this list's ItemCheck, inputEvent is
                    // expected as an object array holding the list and its ItemCheckEventArgs, and
                    // the toggled index takes NewValue instead. Every other index is read from the
                    // list. Without this, the command would always lag one click behind.
                    if (tempArgs != null && tempArgs[0] == this.CLB_GTUPD_HEXReportMask)
                    {
                        tempArgs_Item = (ItemCheckEventArgs)(tempArgs[1]);

                        if (tempArgs_Item != null)
                        {
                            int iItemShift = 0;
                            // The pending item takes its bit from NewValue, and every other item
                            // from the list's current state. Items 5 and 6 both checked give 0x80
                            // | 0x100 = 0x180.
                            for (int index2 = 0; index2 < tempObjList.Count; index2++)
                            {
                                iItemShift = UpdateMask(cmdHead.ToString(), index2);
                                if (tempArgs_Item.Index == index2)
                                {
                                    if (tempArgs_Item.NewValue == CheckState.Checked) iHEXMaskSum |= (1 << iItemShift);
                                }
                                else
                                {
                                    if (CLB_GTUPD_HEXReportMask.GetItemChecked(index2)) iHEXMaskSum |= (1 << iItemShift);
                                }
                            }
                        }
                    }
                    else
                    {
                        // With no pending event for this list, for example a text change
                        // elsewhere, the list state alone is current.
                        int iItemShift = 0;
                        for (int index2 = 0; index2 < tempObjList.Count; index2++)
                        {
                            iItemShift = UpdateMask(cmdHead.ToString(), index2);
                            if (CLB_GTUPD_HEXReportMask.GetItemChecked(index2)) iHEXMaskSum |= (1 << iItemShift);
                        }
                    }

                    //Update mask of the fields of UPD
                    int iUPDFieldMaskSum = 0;
                    // The UPD fields mask uses the item index as the bit, with no UpdateMask
                    // remap: items 0 and 2 checked give 0x5.
                    tempObjList = this.CLB_GTUPD_UPDFieldsMask.Items;

                    // if and else
                    tempArgs = ((object[])inputEvent);
                    tempArgs_Item = null;
                    // Same pending-check handling as the hex mask, tested against the fields list
                    // instead.
                    if (tempArgs != null && tempArgs[0] == this.CLB_GTUPD_UPDFieldsMask)
                    {
                        tempArgs_Item = (ItemCheckEventArgs)(tempArgs[1]);
                        if (tempArgs_Item != null)
                        {
                            for (int index2 = 0; index2 < tempObjList.Count; index2++)
                            {
                                if (tempArgs_Item.Index == index2)
                                {
                                    if (tempArgs_Item.NewValue == CheckState.Checked) iUPDFieldMaskSum |= (1 << index2);
                                }
                                else
                                {
                                    if (CLB_GTUPD_UPDFieldsMask.GetItemChecked(index2)) iUPDFieldMaskSum |= (1 << index2);
                                }
                            }
                        }
                    }
                    else
                    {
                        for (int index2 = 0; index2 < tempObjList.Count; index2++)
                        {
                            if (CLB_GTUPD_UPDFieldsMask.GetItemChecked(index2))
                                iUPDFieldMaskSum |= (1 << index2);
                        }
                    }

                    // Fields in order: password, sub-command index, max retry, timeout, protocol
                    // index, user name, password text, URL, fields mask in hex, update type index,
                    // extend status index, padded identifier, hex report mask, then the FFFF$
                    // tail. Text boxes are inserted as typed.
                    this.TB_Command.Text = strCommand = string.Format("AT+GTUPD={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},FFFF$",
                            Program.strPassword, 
                            this.CB_SubCommand_GTUPD.SelectedIndex,
                            this.NUD_MaxDownloadRetry_GTUPD.Value,this.NUD_DownloadTimeout_GTUPD.Value,this.CB_DownloadProtocol_GTUPD.SelectedIndex,
                            this.TB_DownloadUserName_GTUPD.Text,this.TB_DownloadPassword_GTUPD.Text,this.TB_DownloadURL_GTUPD.Text,
                            iUPDFieldMaskSum.ToString("X"), 
                            this.CB_UpdateType_GTUPD.SelectedIndex,this.CB_ExtendStatusReport_GTUPD.SelectedIndex,_IDNMBR,iHEXMaskSum.ToString("X"));

                    // Overwrites the slot seeded in InitMainFormLoad.
                    if (bIsSend) this.dicCommandList["GTUPD"] = strCommand; 
                    break;
                case "GTUPC":
                    //Update mask of the fields of UPC
                    int iUPCFieldMaskSum_GTUPC = 0;
                    // The UPC fields mask uses plain index bits, like the UPD fields mask.
                    tempObjList = this.CLB_UPCFieldsMask_GTUPC.Items;

                    // if and else
                    tempArgs = ((object[])inputEvent);
                    tempArgs_Item = null;
                    // Only the list that raised ItemCheck uses NewValue for the toggled item. The
                    // other three GTUPC lists are read as they stand.
                    if (tempArgs != null && tempArgs[0] == this.CLB_UPCFieldsMask_GTUPC)
                    {
                        tempArgs_Item = (ItemCheckEventArgs)(tempArgs[1]);
                        if (tempArgs_Item != null)
                        {
                            for (int index2 = 0; index2 < tempObjList.Count; index2++)
                            {
                                if (tempArgs_Item.Index == index2)
                                {
                                    if (tempArgs_Item.NewValue == CheckState.Checked) iUPCFieldMaskSum_GTUPC |= (1 << index2);
                                }
                                else
                                {
                                    if (CLB_UPCFieldsMask_GTUPC.GetItemChecked(index2)) iUPCFieldMaskSum_GTUPC |= (1 << index2);
                                }
                            }
                        }
                    }
                    else
                    {
                        for (int index2 = 0; index2 < tempObjList.Count; index2++)
                        {
                            if (CLB_UPCFieldsMask_GTUPC.GetItemChecked(index2))
                                iUPCFieldMaskSum_GTUPC |= (1 << index2);
                        }
                    }

                    //Update mask of HEX Report
                    int iHEXReportMaskSum_GTUPC = 0;
                    // The GTUPC hex report mask goes through UpdateMask. The defaults from
                    // initMask therefore produce 0x380 here.
                    tempObjList = this.CLB_HEXReportMask_GTUPC.Items;

                    // if and else
                    tempArgs = ((object[])inputEvent);
                    tempArgs_Item = null;
                    if (tempArgs != null && tempArgs[0] == this.CLB_HEXReportMask_GTUPC)
                    {
                        tempArgs_Item = (ItemCheckEventArgs)(tempArgs[1]);

                        if (tempArgs_Item != null)
                        {
                            int iItemShift = 0;
                            for (int index2 = 0; index2 < tempObjList.Count; index2++)
                            {
                                iItemShift = UpdateMask(cmdHead.ToString(), index2);
                                if (tempArgs_Item.Index == index2)
                                {
                                    if (tempArgs_Item.NewValue == CheckState.Checked) iHEXReportMaskSum_GTUPC |= (1 << iItemShift);
                                }
                                else
                                {
                                    if (CLB_HEXReportMask_GTUPC.GetItemChecked(index2)) iHEXReportMaskSum_GTUPC |= (1 << iItemShift);
                                }
                            }
                        }
                    }
                    else
                    {
                        int iItemShift = 0;
                        for (int index2 = 0; index2 < tempObjList.Count; index2++)
                        {
                            iItemShift = UpdateMask(cmdHead.ToString(), index2);
                            if (CLB_HEXReportMask_GTUPC.GetItemChecked(index2)) iHEXReportMaskSum_GTUPC |= (1 << iItemShift);
                        }
                    }

                    // Same eight-character zero padding as the GTUPD identifier.
                    string _IDNMBR_GTUPC = this.TB_IdentifierNumber_GTUPC.Text.Trim();
                    if (this.TB_IdentifierNumber_GTUPC.Text.Trim().Length != 0)
                    {
                        int IDNMBRLength = _IDNMBR_GTUPC.Length;
                        while (IDNMBRLength < 8)
                        {
                            _IDNMBR_GTUPC = "0" + _IDNMBR_GTUPC;
                            IDNMBRLength++;
                        }
                    }

                    // Plain index bits again. The initMask default of items 0 and 1 checked yields
                    // "3".
                    int iUpdateStatusMask_GTUPC = 0;
                    tempObjList = this.CLB_GTUPC_UpdateStatusMask.Items;

                    // if and else
                    tempArgs = ((object[])inputEvent);
                    tempArgs_Item = null;
                    if (tempArgs != null && tempArgs[0] == this.CLB_GTUPC_UpdateStatusMask)
                    {
                        tempArgs_Item = (ItemCheckEventArgs)(tempArgs[1]);
                        if (tempArgs_Item != null)
                        {
                            for (int index2 = 0; index2 < tempObjList.Count; index2++)
                            {
                                if (tempArgs_Item.Index == index2)
                                {
                                    if (tempArgs_Item.NewValue == CheckState.Checked) iUpdateStatusMask_GTUPC |= (1 << index2);
                                }
                                else
                                {
                                    if (CLB_GTUPC_UpdateStatusMask.GetItemChecked(index2)) iUpdateStatusMask_GTUPC |= (1 << index2);
                                }
                            }
                        }
                    }
                    else
                    {
                        for (int index2 = 0; index2 < tempObjList.Count; index2++)
                        {
                            if (CLB_GTUPC_UpdateStatusMask.GetItemChecked(index2))
                                iUpdateStatusMask_GTUPC |= (1 << index2);
                        }
                    }

                    // Fields in order: password, max retry, timeout, protocol index, report enable
                    // as 1 or 0, update interval, URL, mode index, UPC fields mask in hex, extend
                    // status index, padded identifier, hex report mask, update status mask, then
                    // FFFF$.
                    this.TB_Command.Text = strCommand = string.Format("AT+GTUPC={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},FFFF$",
                        Program.strPassword, 
                        this.NUD_MaxDownloadRetry_GB_GTUPC_BasicSetting.Value, this.NUD_DownloadTimeout_GB_GTUPC_BasicSetting.Value, this.CB_DownloadProtocol_GB_GTUPC_BasicSetting.SelectedIndex, (this.CB_ReportEnable_GB_GTUPC_OtherSetting.Checked ? 1 : 0), this.NUD_UpdateInterval_GB_GTUPC_BasicSetting.Value,
                        this.TB_DownloadUrl_GTUPC.Text, this.CB_Mode_GB_GTUPC_BasicSetting.SelectedIndex,
                        iUPCFieldMaskSum_GTUPC.ToString("X"), this.CB_ExtendStatusReport_GB_GTUPC_BasicSetting.SelectedIndex,
                        _IDNMBR_GTUPC,
                        iHEXReportMaskSum_GTUPC.ToString("X"), iUpdateStatusMask_GTUPC.ToString("X"));

                    // Overwrites the slot seeded in InitMainFormLoad.
                    if (bIsSend) this.dicCommandList["GTUPC"] = strCommand; 
                    break;
                case "GTDMS":
                    // Built through UpdateMask like the hex report masks. The initMask defaults
                    // give back 0x7F9F.
                    int iRptMask_GBGTDMS = 0;
                    tempObjList = this.CLB_ReportMask_GB_GTDMS.Items;

                    // if and else
                    tempArgs = ((object[])inputEvent);
                    tempArgs_Item = null;
                    // Same pending-check handling. Here the toggled list must be the GTDMS report
                    // mask list.
                    if (tempArgs != null && tempArgs[0] == this.CLB_ReportMask_GB_GTDMS)
                    {
                        tempArgs_Item = (ItemCheckEventArgs)(tempArgs[1]);
                        if (tempArgs_Item != null)
                        {
                            int iItemShift = 0;
                            

                            for (int index2 = 0; index2 < tempObjList.Count; index2++)
                            {
                                iItemShift = UpdateMask(cmdHead.ToString(), index2);
                                if (tempArgs_Item.Index == index2)
                                {
                                    if (tempArgs_Item.NewValue == CheckState.Checked) iRptMask_GBGTDMS |= (1 << iItemShift);
                                }
                                else
                                {
                                    if (CLB_ReportMask_GB_GTDMS.GetItemChecked(index2)) iRptMask_GBGTDMS |= (1 << iItemShift);
                                }
                            }
                        }
                    }
                    else
                    {
                        int iItemShift = 0;
                        for (int index2 = 0; index2 < tempObjList.Count; index2++)
                        {
                            iItemShift = UpdateMask(cmdHead.ToString(), index2);
                            if (CLB_ReportMask_GB_GTDMS.GetItemChecked(index2)) iRptMask_GBGTDMS |= (1 << iItemShift);
                        }
                    }

                    // The empty positions in the format string are fixed blank fields. Only the
                    // eleven indexed values vary. The new password and server IP text are inserted
                    // as typed.
                    this.TB_Command.Text = strCommand = string.Format("AT+GTDMS={0},{1},{2},{3},{4},{5},,,{6},{7},,{8},,{9},{10},,FFFF$",
                        Program.strPassword,
                        this.CB_ReportMode_GB_GTDMS.SelectedIndex, this.TB_NewPassword_GB_GTDMS.Text, this.CB_BufferEnable_GB_GTDMS.SelectedIndex,
                        this.TB_ServerIP_GB_GTDMS.Text, this.NUD_ServerPort_GB_GTDMS.Value.ToString(),
                        this.NUD_ReportInterval_GB_GTDMS.Value.ToString(), iRptMask_GBGTDMS.ToString("X"),
                        this.CB_SACKEnable_GB_GTDMS.SelectedIndex,
                        this.CB_ReportFormat_GB_GTDMS.SelectedIndex, this.NUD_ConnectionLife_GB_GTDMS.Value.ToString());
                    
                    // Overwrites the slot seeded in InitMainFormLoad.
                    if (bIsSend)
                    {
                        this.dicCommandList["GTDMS"] = strCommand;
                    }
                    break;
                default:
                    break;
            }
            if (strCommand.Contains("GTPEO"))
            {
                this.TB_Command.BackColor = SystemColors.Control;
                this.btnExecuteCmd.Enabled = true;
            }
            else if (strCommand.Length >= 180)
            {
                // A command of 180 characters or more is highlighted and cannot be executed. A
                // 179-character command keeps the normal colour and an enabled button.
                this.TB_Command.BackColor = Color.Yellow;
                this.btnExecuteCmd.Enabled = false;
            }
            else
            {
                this.TB_Command.BackColor = SystemColors.Control;
                this.btnExecuteCmd.Enabled = true;
            }
            // Enables TSSB_ExecuteAll once, on the first send-mode build after initialisation.
            // After that the flag test skips this block. If atLastCommand is null, nothing
            // changes.
            if (bInitComplete && bIsSend && !this.TSSB_ExecuteAll.Enabled)
            {
                if (atLastCommand != null)
                {
                    // The button stays disabled when the last command was one of the two IMEI
                    // reads and did not finish OK. A later send-mode build checks again.
                    if ((atLastCommand.Text.Equals("Read IMEI") || atLastCommand.Text.Equals("Read IMEI & Version"))
                        && atLastCommand.Status != CommandStatus.OK)
                        return;
                    this.TSSB_ExecuteAll.Enabled = true;
                 }
            }
        }
        
    }
}
