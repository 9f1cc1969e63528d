/*
 * Moves the settings of the GTUPD, GTUPC and GTDMS device commands between the form's controls and
 * three places. A string array of reply fields arrives in UpdateReadDataInner, Command elements
 * come from an XML .dm file read by the load button, and the save button writes the same controls
 * back to a .dm file plus a companion file of command strings. Bit masks travel as hexadecimal
 * text. Report-mask lists map each item index to a bit through UpdateMask(command, index), while
 * fields and status mask lists use the item index itself as the bit. GTRTO's subcommand is handled
 * only by the file paths. Both file dialogs share Settings.Default.LastSavePath as their starting
 * folder.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Text;
using System.IO;
using System.Xml;
using System.ComponentModel.Design;
using System.Security.Principal;
using System.Management;
using Microsoft.Win32;
using System.Runtime.CompilerServices;
using Torvanor_Device_Management.Properties;

namespace GV55
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills controls from one parsed reply. bodys must be a string array, and cmdHead picks
        /// the group of controls, each of which takes a fixed field position. Everything runs
        /// inside one try, so any of these stops the remaining steps and is only logged: a wrong
        /// cast, a short array, non-decimal text for int.Parse, a combo index out of range, or a
        /// number outside a control's Minimum and Maximum. Controls already assigned keep their new
        /// values.
        /// </summary>
        private void UpdateReadDataInner(object cmdHead, object bodys, object nouse)
        {
            // When the last command label reads "Private Command", the reply is dropped before any
            // control, command box or status update.
            if (atLastCommand.Text.Equals("Private Command")) return;
            try
            {
                switch (cmdHead.ToString())
                {
                    case "EGMR":
                        // Keeps field 0 without its first two characters and its last one. For a
                        // 20-character field, Substring(2, 17) returns characters 2 through 18. A
                        // field shorter than three characters makes the arguments invalid and
                        // throws into the catch below.
                        Program.Device_IMEI = ((string[])bodys)[0].Substring(2, ((string[])bodys)[0].Length - 3);
                        UpdateCurrentStatus(Program.Device_IMEI, "", "");
                        break;
                    case "GTUPD":
                        // GTUPD reads fields 2 to 8 and 10 to 12 directly. Field 13 is the hex
                        // report mask, and field 9 is the hex fields mask, applied after it.
                        CB_SubCommand_GTUPD.SelectedIndex = int.Parse(((string[])bodys)[2]);
                        NUD_MaxDownloadRetry_GTUPD.Value = int.Parse(((string[])bodys)[3]);
                        NUD_DownloadTimeout_GTUPD.Value = int.Parse(((string[])bodys)[4]);
                        CB_DownloadProtocol_GTUPD.SelectedIndex = int.Parse(((string[])bodys)[5]);
                        TB_DownloadUserName_GTUPD.Text = ((string[])bodys)[6];
                        TB_DownloadPassword_GTUPD.Text = ((string[])bodys)[7];
                        TB_DownloadURL_GTUPD.Text = ((string[])bodys)[8];
                        CB_UpdateType_GTUPD.SelectedIndex = int.Parse(((string[])bodys)[10]);
                        CB_ExtendStatusReport_GTUPD.SelectedIndex = int.Parse(((string[])bodys)[11]);
                        TB_IdentifierNumber_GTUPD.Text = ((string[])bodys)[12];
                        // Field 13 is parsed as hex, and item j is checked when bit
                        // UpdateMask("GTUPD", j) is set, so the list order need not follow bit
                        // order. For the text "5" (binary 101), only the items mapped to bit 0 or
                        // bit 2 end up checked, and every other item is unchecked.
                        int iCheck = Convert.ToInt32(((string[])bodys)[13], 16);
                        System.Windows.Forms.CheckedListBox.ObjectCollection oItems = this.CLB_GTUPD_HEXReportMask.Items;
                        int iIndex = 0;
                        int iMask = 0;
                        for (iIndex = 0; iIndex < oItems.Count; iIndex++)
                        {
                            iMask = UpdateMask("GTUPD", iIndex);
                            this.CLB_GTUPD_HEXReportMask.SetItemChecked(iIndex, (iCheck & (1 << iMask)) > 0);
                        }
                        // Here the item index is the bit itself: the text "6" checks items 1 and 2
                        // and clears all others.
                        int iUPDFieldsMask = Convert.ToInt32(((string[])bodys)[9], 16);
                        System.Windows.Forms.CheckedListBox.ObjectCollection oUPDItems = this.CLB_GTUPD_UPDFieldsMask.Items;
                        for (iIndex = 0; iIndex < oUPDItems.Count; iIndex++)
                        {
                            this.CLB_GTUPD_UPDFieldsMask.SetItemChecked(iIndex, (iUPDFieldsMask & (1 << iIndex)) > 0);
                        }
                        break;
                    case "GTUPC":
                        // GTUPC has no subcommand field, so retry, timeout and protocol start at
                        // field 2, one position earlier than in GTUPD. The masks sit in fields 12
                        // (report, through UpdateMask), 9 (fields) and 13 (update status).
                        NUD_MaxDownloadRetry_GB_GTUPC_BasicSetting.Value = int.Parse(((string[])bodys)[2]);
                        NUD_DownloadTimeout_GB_GTUPC_BasicSetting.Value = int.Parse(((string[])bodys)[3]);
                        CB_DownloadProtocol_GB_GTUPC_BasicSetting.SelectedIndex = int.Parse(((string[])bodys)[4]);
                        // Any value above 0 in field 5 checks the report-enable box; 0 or a
                        // negative value clears it.
                        CB_ReportEnable_GB_GTUPC_OtherSetting.Checked = int.Parse(((string[])bodys)[5]) > 0;
                        NUD_UpdateInterval_GB_GTUPC_BasicSetting.Value = int.Parse(((string[])bodys)[6]);
                        TB_DownloadUrl_GTUPC.Text = ((string[])bodys)[7];
                        CB_Mode_GB_GTUPC_BasicSetting.SelectedIndex = int.Parse(((string[])bodys)[8]);
                        CB_ExtendStatusReport_GB_GTUPC_BasicSetting.SelectedIndex = int.Parse(((string[])bodys)[10]);
                        TB_IdentifierNumber_GTUPC.Text = ((string[])bodys)[11];
                        // Same mapped-bit rule as GTUPD's report mask, but keyed "GTUPC", so
                        // UpdateMask may map the same item index to a different bit.
                        int iCheck1 = Convert.ToInt32(((string[])bodys)[12], 16);
                        System.Windows.Forms.CheckedListBox.ObjectCollection oItems1 = this.CLB_HEXReportMask_GTUPC.Items;
                        int iIndex1 = 0;
                        int iMask1 = 0;
                        for (iIndex1 = 0; iIndex1 < oItems1.Count; iIndex1++)
                        {
                            iMask1 = UpdateMask("GTUPC", iIndex1);
                            this.CLB_HEXReportMask_GTUPC.SetItemChecked(iIndex1, (iCheck1 & (1 << iMask1)) > 0);
                        }
                        int iUPCFieldsMask = Convert.ToInt32(((string[])bodys)[9], 16);
                        System.Windows.Forms.CheckedListBox.ObjectCollection oUPCItems = this.CLB_UPCFieldsMask_GTUPC.Items;
                        for (iIndex1 = 0; iIndex1 < oUPCItems.Count; iIndex1++)
                        {
                            this.CLB_UPCFieldsMask_GTUPC.SetItemChecked(iIndex1, (iUPCFieldsMask & (1 << iIndex1)) > 0);
                        }
                        // Update status mask, index as bit: the text "1" checks only item 0.
                        int iUpdateStatusMask = Convert.ToInt32(((string[])bodys)[13], 16);
                        System.Windows.Forms.CheckedListBox.ObjectCollection oStatusItems = this.CLB_GTUPC_UpdateStatusMask.Items;
                        for (iIndex1 = 0; iIndex1 < oStatusItems.Count; iIndex1++)
                        {
                            this.CLB_GTUPC_UpdateStatusMask.SetItemChecked(iIndex1, (iUpdateStatusMask & (1 << iIndex1)) > 0);
                        }
                        break;
                    case "GTDMS":
                        // GTDMS applies its report mask from field 10 before its other fields, so
                        // a later failure in int.Parse or a control range still leaves the mask
                        // applied.
                        int iCheck2 = Convert.ToInt32(((string[])bodys)[10], 16);
                        System.Windows.Forms.CheckedListBox.ObjectCollection oItems2 = this.CLB_ReportMask_GB_GTDMS.Items;
                        int iIndex2 = 0;
                        int iMask2 = 0;
                        for (iIndex2 = 0; iIndex2 < oItems2.Count; iIndex2++)
                        {
                            iMask2 = UpdateMask("GTDMS", iIndex2);
                            this.CLB_ReportMask_GB_GTDMS.SetItemChecked(iIndex2, (iCheck2 & (1 << iMask2)) > 0);
                        }
                        // The remaining GTDMS values come from positions 2 to 6, 9, 12, 14 and 15;
                        // each numeric control must accept its value or the assignment throws.
                        CB_ReportMode_GB_GTDMS.SelectedIndex = int.Parse(((string[])bodys)[2]);
                        TB_NewPassword_GB_GTDMS.Text = ((string[])bodys)[3];
                        CB_BufferEnable_GB_GTDMS.SelectedIndex = int.Parse(((string[])bodys)[4]);
                        TB_ServerIP_GB_GTDMS.Text = ((string[])bodys)[5];
                        NUD_ServerPort_GB_GTDMS.Value = int.Parse(((string[])bodys)[6]);
                        NUD_ReportInterval_GB_GTDMS.Value = int.Parse(((string[])bodys)[9]);
                        CB_SACKEnable_GB_GTDMS.SelectedIndex = int.Parse(((string[])bodys)[12]);
                        CB_ReportFormat_GB_GTDMS.SelectedIndex = int.Parse(((string[])bodys)[14]);
                        NUD_ConnectionLife_GB_GTDMS.Value = int.Parse(((string[])bodys)[15]);
                        break;
                    default:
                        break;
                }
                // This runs for every head that reaches this point, including heads no case above
                // matched. The mode argument is "READ", except after "Read IMEI & Version", which
                // passes an empty mode.
                if (atLastCommand.Text.Equals("Read IMEI & Version"))
                    UpdateCommandBox(cmdHead.ToString(), null, "");
                else
                    UpdateCommandBox(cmdHead.ToString(), null, "READ");

                // For any reply of two or more fields, field 0 becomes Program.Device_ProtocolVer
                // and both fields go to the status. For EGMR this follows the IMEI status update
                // above, so this call is the later of the two.
                if (((string[])bodys).Length >= 2)
                {
                    Program.Device_ProtocolVer = ((string[])bodys)[0];
                    UpdateCurrentStatus(((string[])bodys)[1], ((string[])bodys)[0], "");
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged; no message is shown to the user.
                Program.WriteSystemLog(ex);
            }
        }

        /// <summary>
        /// Loads a saved .dm file. The root must be a Commands element with SoftwareName,
        /// SoftwareVer, DeviceAVer, DeviceMInfo and DeviceVVer attributes. If one is missing, the
        /// attribute indexer returns null, the read throws, and the catch turns that into a failure
        /// message. After the name and version checks, each Command element sets the controls of
        /// its Type and refreshes the command box.
        /// </summary>
        private void TSB_ReadAllConfigurationFromFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = string.Format("Config File|*.{0}|Other File (*.*)|*.*", "dm");
            dlg.FilterIndex = 0;
            dlg.RestoreDirectory = true;
            dlg.CheckFileExists = true;
            dlg.CheckPathExists = true;
            // The folder stored by the save handler is used when there is one; an empty setting
            // falls back to the process's current directory.
            if (!Settings.Default.LastSavePath.Equals(""))
            {
                dlg.InitialDirectory = Settings.Default.LastSavePath;
            }
            else
            {
                dlg.InitialDirectory = Environment.CurrentDirectory;
            }
            dlg.SupportMultiDottedExtensions = false;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(dlg.FileName);
                    XmlElement root = doc.DocumentElement;
                    // The absolute XPath matches only when the document element is named Commands;
                    // otherwise main is null and the next line throws into the catch.
                    XmlNode main = root.SelectSingleNode(@"/Commands");
                    string softwareName = main.Attributes["SoftwareName"].InnerText;
                    string softwareVer = main.Attributes["SoftwareVer"].InnerText;
                    // Reading these three device attributes means a file lacking any of them is
                    // rejected through the catch below.
                    string deviceAVer = main.Attributes["DeviceAVer"].InnerText;
                    string deviceMInfo = main.Attributes["DeviceMInfo"].Value;
                    string deviceVVer = main.Attributes["DeviceVVer"].InnerText;
                    // At most one warning appears, because the version is compared only when the
                    // name matches. Answering No returns before any control is changed; any other
                    // answer continues.
                    if (!softwareName.Equals(Program.SOFTWARE_NAME))
                    {
                        DialogResult res = new GVMessageBox(string.Format("Warning, this config file you want to import is not generated by {0}.\r\nDo you want to continue?", Program.SOFTWARE_NAME), Program.SOFTWARE_NAME, true, false).ShowDialog();
                        if (res == DialogResult.No)
                        {
                            return;
                        }
                    }
                    else if (!softwareVer.Equals(Program.SOFTWARE_VER))
                    {
                        DialogResult res = new GVMessageBox(string.Format("Warning, this config file you want to import is not generated by this version of {0}.\r\nDo you want to continue?", Program.SOFTWARE_NAME), Program.SOFTWARE_NAME, true, false).ShowDialog();
                        if (res == DialogResult.No)
                        {
                            return;
                        }
                    }
                    // Command elements are applied in document order, so if a Type appears twice,
                    // the later element's values win. A Command without a Type attribute throws
                    // and ends the loop, keeping what earlier elements set.
                    XmlNodeList nodes = root.SelectNodes(@"/Commands/Command");
                    int i = 0;
                    int iMask = 0;
                    foreach (XmlNode aNode in nodes)
                    {
                        switch (aNode.Attributes["Type"].InnerText)
                        {
                            case "GTRTO":
                                if (int.TryParse(aNode.Attributes["SubCommand"].InnerText, System.Globalization.NumberStyles.HexNumber, null, out i))
                                {
                                    // The value is saved in hex: 2 selects index 0 and F1 (241)
                                    // selects index 1. Any other number leaves the current
                                    // selection as it is.
                                    switch (i)
                                    {
                                        case 2:
                                            CB_SubCommand_GB_GTRTO_BasicSetting.SelectedIndex = 0;
                                            break;
                                        case 241:
                                            CB_SubCommand_GB_GTRTO_BasicSetting.SelectedIndex = 1;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                break;
                            case "GTUPD":
                                // GTUPD numbers go through int.TryParse, so non-numeric text
                                // leaves a control as it was. Every attribute up to
                                // IdentifierNumber must still exist, because InnerText is read
                                // from the indexer's result; only the two mask attributes are
                                // optional.
                                if (int.TryParse(aNode.Attributes["SubCommand"].InnerText, out i))
                                {
                                    CB_SubCommand_GTUPD.SelectedIndex = i;
                                }
                                if (int.TryParse(aNode.Attributes["MaxDownloadRetry"].InnerText, out i))
                                {
                                    NUD_MaxDownloadRetry_GTUPD.Value = i;
                                }
                                if (int.TryParse(aNode.Attributes["DownloadTimeout"].InnerText, out i))
                                {
                                    NUD_DownloadTimeout_GTUPD.Value = i;
                                }
                                if (int.TryParse(aNode.Attributes["DownloadProtocol"].InnerText, out i))
                                {
                                    CB_DownloadProtocol_GTUPD.SelectedIndex = i;
                                }
                                if (int.TryParse(aNode.Attributes["UpdateType"].Value, out i))
                                {
                                    CB_UpdateType_GTUPD.SelectedIndex = i;
                                }
                                if (int.TryParse(aNode.Attributes["ExtendStatusReport"].InnerText, out i))
                                {
                                    CB_ExtendStatusReport_GTUPD.SelectedIndex = i;
                                }
                                // Text values are copied as stored. The save handler escapes them
                                // when writing and XmlDocument unescapes them on load, so text
                                // such as "a&b" comes back unchanged.
                                TB_DownloadUserName_GTUPD.Text = aNode.Attributes["DownloadUserName"].InnerText;
                                TB_DownloadPassword_GTUPD.Text = aNode.Attributes["DownloadPassword"].InnerText;
                                TB_DownloadURL_GTUPD.Text = aNode.Attributes["DownloadURL"].InnerText;
                                TB_IdentifierNumber_GTUPD.Text = aNode.Attributes["IdentifierNumber"].InnerText;
                                // An absent mask keeps the current checks, but a present value
                                // that isn't valid hex throws FormatException into the catch,
                                // unlike the TryParse fields.
                                if (aNode.Attributes["HEXReportMask"] != null)
                                {
                                    int iCheck = Convert.ToInt32(aNode.Attributes["HEXReportMask"].InnerText, 16);
                                    System.Windows.Forms.CheckedListBox.ObjectCollection oItems = this.CLB_GTUPD_HEXReportMask.Items;
                                    int j = 0;
                                    for (j = 0; j < oItems.Count; j++)
                                    {
                                        iMask = UpdateMask("GTUPD", j);
                                        this.CLB_GTUPD_HEXReportMask.SetItemChecked(j, (iCheck & (1 << iMask)) > 0);
                                    }
                                }
                                if (aNode.Attributes["UPDFieldsMask"] != null)
                                {
                                    int iUPDFieldsMask = Convert.ToInt32(aNode.Attributes["UPDFieldsMask"].InnerText, 16);
                                    System.Windows.Forms.CheckedListBox.ObjectCollection oUPDItems = this.CLB_GTUPD_UPDFieldsMask.Items;
                                    for (int j = 0; j < oUPDItems.Count; j++)
                                    {
                                        this.CLB_GTUPD_UPDFieldsMask.SetItemChecked(j, (iUPDFieldsMask & (1 << j)) > 0);
                                    }
                                }
                                break;
                            case "GTUPC":
                                // GTUPC requires the first five numeric attributes, DownloadUrl
                                // and Mode. ExtendStatusReport, IdentifierNumber and the three
                                // masks are null-checked and keep the current control values when
                                // absent.
                                if (int.TryParse(aNode.Attributes["MaxDownloadRetry"].InnerText, out i))
                                {
                                    NUD_MaxDownloadRetry_GB_GTUPC_BasicSetting.Value = i;
                                }
                                if (int.TryParse(aNode.Attributes["DownloadTimeout"].InnerText, out i))
                                {
                                    NUD_DownloadTimeout_GB_GTUPC_BasicSetting.Value = i;
                                }
                                if (int.TryParse(aNode.Attributes["DownloadProtocol"].InnerText, out i))
                                {
                                    CB_DownloadProtocol_GB_GTUPC_BasicSetting.SelectedIndex = i;
                                }
                                // The save handler writes 1 or 0 here; any parsed value above 0
                                // checks the box.
                                if (int.TryParse(aNode.Attributes["EnableReport"].InnerText, out i))
                                {
                                    CB_ReportEnable_GB_GTUPC_OtherSetting.Checked = i > 0;
                                }
                                if (int.TryParse(aNode.Attributes["UpdateInterval"].InnerText, out i))
                                {
                                    NUD_UpdateInterval_GB_GTUPC_BasicSetting.Value = i;
                                }
                                TB_DownloadUrl_GTUPC.Text = aNode.Attributes["DownloadUrl"].InnerText;
                                if (int.TryParse(aNode.Attributes["Mode"].InnerText, out i))
                                {
                                    CB_Mode_GB_GTUPC_BasicSetting.SelectedIndex = i;
                                }
                                if (aNode.Attributes["ExtendStatusReport"] != null)
                                {
                                    if (int.TryParse(aNode.Attributes["ExtendStatusReport"].InnerText, out i))
                                    {
                                        CB_ExtendStatusReport_GB_GTUPC_BasicSetting.SelectedIndex = i;
                                    }
                                }
                                if (aNode.Attributes["IdentifierNumber"] != null)
                                {
                                    TB_IdentifierNumber_GTUPC.Text = aNode.Attributes["IdentifierNumber"].InnerText;
                                }
                                if (aNode.Attributes["HEXReportMask"] != null)
                                {
                                    int iCheck1 = Convert.ToInt32(aNode.Attributes["HEXReportMask"].InnerText, 16);
                                    System.Windows.Forms.CheckedListBox.ObjectCollection oItems1 = this.CLB_HEXReportMask_GTUPC.Items;
                                    int j = 0;
                                    for (j = 0; j < oItems1.Count; j++)
                                    {
                                        iMask = UpdateMask("GTUPC", j);
                                        this.CLB_HEXReportMask_GTUPC.SetItemChecked(j, (iCheck1 & (1 << iMask)) > 0);
                                    }
                                }
                                if (aNode.Attributes["UPCFieldsMask"] != null)
                                {
                                    int iUPCFieldsMask = Convert.ToInt32(aNode.Attributes["UPCFieldsMask"].InnerText, 16);
                                    System.Windows.Forms.CheckedListBox.ObjectCollection oUPCItems = this.CLB_UPCFieldsMask_GTUPC.Items;
                                    for (int j = 0; j < oUPCItems.Count; j++)
                                    {
                                        this.CLB_UPCFieldsMask_GTUPC.SetItemChecked(j, (iUPCFieldsMask & (1 << j)) > 0);
                                    }
                                }
                                if (aNode.Attributes["UpdateStatusMask"] != null)
                                {
                                    int iUpdateStatusMask = Convert.ToInt32(aNode.Attributes["UpdateStatusMask"].InnerText, 16);
                                    System.Windows.Forms.CheckedListBox.ObjectCollection oStatusItems = this.CLB_GTUPC_UpdateStatusMask.Items;
                                    for (int j = 0; j < oStatusItems.Count; j++)
                                    {
                                        this.CLB_GTUPC_UpdateStatusMask.SetItemChecked(j, (iUpdateStatusMask & (1 << j)) > 0);
                                    }
                                }
                                break;
                            case "GTDMS":
                                // Unlike the other types, GTDMS's ReportMask is required and read
                                // first. A missing or non-hex value throws before any GTDMS
                                // control is set.
                                int iCheck2 = Convert.ToInt32(aNode.Attributes["ReportMask"].InnerText, 16);
                                System.Windows.Forms.CheckedListBox.ObjectCollection oItems2 = this.CLB_ReportMask_GB_GTDMS.Items;
                                int j2 = 0;
                                for (j2 = 0; j2 < oItems2.Count; j2++)
                                {
                                    iMask = UpdateMask("GTDMS", j2);
                                    this.CLB_ReportMask_GB_GTDMS.SetItemChecked(j2, (iCheck2 & (1 << iMask)) > 0);
                                }
                                if (int.TryParse(aNode.Attributes["ReportMode"].InnerText, out i))
                                {
                                    CB_ReportMode_GB_GTDMS.SelectedIndex = i;
                                }
                                // NewPassword and ServerIP are required. Every other GTDMS
                                // attribute read here must exist too, with TryParse only guarding
                                // its content.
                                TB_NewPassword_GB_GTDMS.Text = aNode.Attributes["NewPassword"].InnerText;
                                TB_ServerIP_GB_GTDMS.Text = aNode.Attributes["ServerIP"].InnerText;
                                if (int.TryParse(aNode.Attributes["BufferEnable"].InnerText, out i))
                                {
                                    CB_BufferEnable_GB_GTDMS.SelectedIndex = i;
                                }
                                if (int.TryParse(aNode.Attributes["ServerPort"].InnerText, out i))
                                {
                                    NUD_ServerPort_GB_GTDMS.Value = i;
                                }
                                if (int.TryParse(aNode.Attributes["ReportInterval"].InnerText, out i))
                                {
                                    NUD_ReportInterval_GB_GTDMS.Value = i;
                                }
                                if (int.TryParse(aNode.Attributes["SACKEnable"].InnerText, out i))
                                {
                                    CB_SACKEnable_GB_GTDMS.SelectedIndex = i;
                                }
                                if (int.TryParse(aNode.Attributes["ReportFormat"].InnerText, out i))
                                {
                                    CB_ReportFormat_GB_GTDMS.SelectedIndex = i;
                                }
                                if (int.TryParse(aNode.Attributes["ConnectionLife"].InnerText, out i))
                                {
                                    NUD_ConnectionLife_GB_GTDMS.Value = i;
                                }
                                break;
                            default:
                                break;
                        }
                        // Runs once per element, for any Type, including types no case matched,
                        // with the "READALL" mode.
                        UpdateCommandBoxInner(aNode.Attributes["Type"].InnerText, null, "READALL");
                    }
                    // After the loop, the command box is refreshed once more for the selected
                    // tab's text with an empty mode.
                    UpdateCommandBoxInner(TC_MainLayout.SelectedTab.Text, null, "");
                    new GVMessageBox("Loading all configuration is successful!", Program.SOFTWARE_NAME, true).ShowDialog();
                }
                catch (Exception ex)
                {
                    // Any exception ends the import at that point. Controls set by earlier
                    // elements keep their new values, and the message includes the exception text.
                    Program.WriteSystemLog(ex);
                    new GVMessageBox("Loading all configuration is Failed!\r\n" + ex.Message, Program.SOFTWARE_NAME, false).ShowDialog();
                }
            }
        }

        /// <summary>
        /// Joins items with commas: {"A","B"} builds "A,B,", and the final comma is removed to give
        /// "A,B". An empty array returns an empty string. A null item formats as empty text, so
        /// {null,"B"} gives ",B".
        /// </summary>
        private string StringArrayToString(string[] source)
        {
            StringBuilder returnValue = new StringBuilder();
            if (source.Length > 0)
            {
                foreach (string aItem in source)
                {
                    returnValue.AppendFormat("{0},", aItem);
                }
                // The replace is limited to the last character, which is always the comma appended
                // last, so commas inside items stay.
                returnValue = returnValue.Replace(",", "", returnValue.Length - 1, 1);
            }
            else
            {
                returnValue = new StringBuilder();
            }
            return returnValue.ToString();
        }

        /// <summary>
        /// Lets through only 0 to 9, a to f and A to F, the characters of a hex identifier. Every
        /// other key sets Handled, so its character is not entered.
        /// </summary>
        private void TB_IdentifierNumber_GTUPC_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar.ToString())
            {
                case "A":
                    e.Handled = false;
                    break;
                case "B":
                    e.Handled = false;
                    break;
                case "C":
                    e.Handled = false;
                    break;
                case "D":
                    e.Handled = false;
                    break;
                case "E":
                    e.Handled = false;
                    break;
                case "F":
                    e.Handled = false;
                    break;
                case "a":
                    e.Handled = false;
                    break;
                case "b":
                    e.Handled = false;
                    break;
                case "c":
                    e.Handled = false;
                    break;
                case "d":
                    e.Handled = false;
                    break;
                case "e":
                    e.Handled = false;
                    break;
                case "f":
                    e.Handled = false;
                    break;
                case "0":
                    e.Handled = false;
                    break;
                case "1":
                    e.Handled = false;
                    break;
                case "2":
                    e.Handled = false;
                    break;
                case "3":
                    e.Handled = false;
                    break;
                case "4":
                    e.Handled = false;
                    break;
                case "5":
                    e.Handled = false;
                    break;
                case "6":
                    e.Handled = false;
                    break;
                case "7":
                    e.Handled = false;
                    break;
                case "8":
                    e.Handled = false;
                    break;
                case "9":
                    e.Handled = false;
                    break;
                default:
                    e.Handled = true;
                    break;
            }
            // Backspace (character 8) falls into the default case above; this resets Handled so
            // deleting still works.
            if (e.KeyChar == 8)
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// The result has one slot per item and keeps positions, with null in the slots of
        /// unchecked items. For three items with only item 1 checked, the result is {null, text,
        /// null}, which StringArrayToString turns into ",text,".
        /// </summary>
        private string[] GetItems(CheckedListBox CLB)
        {
            string[] values = new string[CLB.Items.Count];
            for (int i = 0; i < CLB.Items.Count; i++)
            {
                if (CLB.GetItemChecked(i))
                {
                    values[i] = CLB.Items[i].ToString();
                }
            }

            return values;
        }
        /// <summary>
        /// Same as GetItems, except each checked item's text gets a "GT" prefix.
        /// </summary>
        private string[] GetCheckedToString(CheckedListBox CLB)
        {
            string[] values = new string[CLB.Items.Count];
            for (int i = 0; i < CLB.Items.Count; i++)
            {
                if (CLB.GetItemChecked(i))
                {
                    values[i] = "GT" + CLB.Items[i].ToString();
                }
            }

            return values;
        }

        /// <summary>
        /// Saves all command settings. The XML is built by string formatting: text box values pass
        /// through SecurityElement.Escape, while header values, numbers and hex masks are inserted
        /// as they are. After the XML file, a second ASCII file lists command strings, and the
        /// chosen folder is remembered for both dialogs.
        /// </summary>
        private void TSB_SaveAllConfiguration_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = string.Format("Config File|*.{0}|Other File (*.*)|*.*", "dm");
            dlg.FilterIndex = 0;
            dlg.RestoreDirectory = true;
            dlg.AddExtension = true;
            dlg.CheckPathExists = true;
            if (!Settings.Default.LastSavePath.Equals(""))
            {
                dlg.InitialDirectory = Settings.Default.LastSavePath;
            }
            else
            {
                dlg.InitialDirectory = Environment.CurrentDirectory;
            }
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The encoding matches the utf-8 declaration written on the next line; the false
                // argument overwrites an existing file.
                StreamWriter writer = new StreamWriter(dlg.FileName, false, Encoding.UTF8);
                writer.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
                // The header carries what the loader checks. SoftwareName and SoftwareVer are
                // compared on load, and DeviceAVer, DeviceVVer and DeviceMInfo must be present for
                // a load to succeed. Placeholder {3} is filled with an empty string.
                writer.WriteLine(string.Format("<Commands Password=\"{0}\" SoftwareName=\"{1}\" SoftwareVer=\"{2}\"{3} DeviceSubVersion=\"{4}\" DeviceAVer=\"{5}\" DeviceVVer=\"{6}\" DeviceIMEI=\"{7}\" DeviceMInfo=\"{8}\" McuVersion=\"{9}\" HardwareVersion=\"{10}\">", Program.strPassword, Program.SOFTWARE_NAME, Program.SOFTWARE_VER, "", Program.Device_SubVersion, Program.Device_AVer, Program.Device_VVer, Program.Device_IMEI, Program.Device_MInfo, Program.Device_McuVer, Program.Device_HwVer));

                //save GTRTO to file
                int i = CB_SubCommand_GB_GTRTO_BasicSetting.SelectedIndex;
                // Inverse of the loader's mapping: index 0 saves 2, and index 1 saves 241, which
                // "X" writes as "F1". Any other index is saved as its own hex value. For example,
                // -1 with nothing selected becomes "FFFFFFFF", which the loader parses back to -1
                // and ignores.
                if (CB_SubCommand_GB_GTRTO_BasicSetting.SelectedIndex == 0)
                {
                    i = 2;
                }
                if (CB_SubCommand_GB_GTRTO_BasicSetting.SelectedIndex == 1)
                {
                    i = 241;
                }

                writer.WriteLine(string.Format("<Command Type=\"GTRTO\" SubCommand=\"{0}\" />", i.ToString("X")));

                //save GTUPD to file
                string strID = TB_IdentifierNumber_GTUPD.Text.Trim();
                // Non-empty identifiers are left-padded with zeros to eight characters, so "1A"
                // becomes "0000001A". Values of eight or more characters are kept as they are, and
                // an empty box saves an empty value.
                if (TB_IdentifierNumber_GTUPD.Text.Trim().Length > 0)
                {
                    int iCountZero = strID.Length;
                    for (int k = iCountZero; k < 8; k++)
                    {
                        strID = "0" + strID;
                    }
                }
                // Uses the loader's UpdateMask mapping in reverse: each checked item sets its
                // mapped bit. Loading the saved hex therefore checks the same items, as long as
                // UpdateMask gives each item its own bit.
                int iReportMask = 0;
                System.Windows.Forms.CheckedListBox.ObjectCollection oItems = this.CLB_GTUPD_HEXReportMask.Items;
                int iMask = 0;
                int j = 0;
                for (j = 0; j < oItems.Count; j++)
                {
                    iMask = UpdateMask("GTUPD", j);
                    if (this.CLB_GTUPD_HEXReportMask.GetItemChecked(j))
                    {
                        iReportMask |= (1 << iMask);
                    }
                }
                // The fields mask uses the index as the bit: items 0 and 2 checked give 5, saved
                // as "5".
                int iUPDFieldsMask = 0;
                System.Windows.Forms.CheckedListBox.ObjectCollection oUPDItems = this.CLB_GTUPD_UPDFieldsMask.Items;
                for (j = 0; j < oUPDItems.Count; j++)
                {
                    if (this.CLB_GTUPD_UPDFieldsMask.GetItemChecked(j))
                    {
                        iUPDFieldsMask |= (1 << j);
                    }
                }
                // Masks are written as uppercase hex with no prefix or padding, the form
                // Convert.ToInt32(text, 16) reads on load. Combo indexes and counts are written as
                // decimal numbers for the loader's int.TryParse calls.
                writer.WriteLine(string.Format("<Command Type=\"GTUPD\" SubCommand=\"{0}\" MaxDownloadRetry=\"{1}\" DownloadTimeout=\"{2}\" DownloadProtocol=\"{3}\" DownloadUserName=\"{4}\" DownloadPassword=\"{5}\" DownloadURL=\"{6}\" UPDFieldsMask=\"{7}\" UpdateType=\"{8}\" ExtendStatusReport=\"{9}\" IdentifierNumber=\"{10}\" HEXReportMask=\"{11}\"/>", CB_SubCommand_GTUPD.SelectedIndex, NUD_MaxDownloadRetry_GTUPD.Value, NUD_DownloadTimeout_GTUPD.Value, CB_DownloadProtocol_GTUPD.SelectedIndex, System.Security.SecurityElement.Escape(TB_DownloadUserName_GTUPD.Text), System.Security.SecurityElement.Escape(TB_DownloadPassword_GTUPD.Text), System.Security.SecurityElement.Escape(TB_DownloadURL_GTUPD.Text), iUPDFieldsMask.ToString("X"), CB_UpdateType_GTUPD.SelectedIndex, CB_ExtendStatusReport_GTUPD.SelectedIndex, System.Security.SecurityElement.Escape(strID), iReportMask.ToString("X")));

                //save GTUPC to file
                int iReportMask1 = 0;
                // Report mask for GTUPC, built with the "GTUPC" key so it matches the loader's
                // mapping for this list.
                System.Windows.Forms.CheckedListBox.ObjectCollection oItems1 = this.CLB_HEXReportMask_GTUPC.Items;
                for (j = 0; j < oItems1.Count; j++)
                {
                    iMask = UpdateMask("GTUPC", j);
                    if (this.CLB_HEXReportMask_GTUPC.GetItemChecked(j))
                    {
                        iReportMask1 |= (1 << iMask);
                    }
                }
                // Update status mask, one bit per item index, so items 0 and 1 checked give "3".
                int iUpdateStatusMask = 0;
                System.Windows.Forms.CheckedListBox.ObjectCollection oStatusItems = this.CLB_GTUPC_UpdateStatusMask.Items;
                for (j = 0; j < oStatusItems.Count; j++)
                {
                    if (this.CLB_GTUPC_UpdateStatusMask.GetItemChecked(j))
                    {
                        iUpdateStatusMask |= (1 << j);
                    }
                }
                // UPC fields mask, one bit per item index, matching the loader's direct index
                // test.
                int iUPCFieldsMask = 0;
                System.Windows.Forms.CheckedListBox.ObjectCollection oUPCItems = this.CLB_UPCFieldsMask_GTUPC.Items;
                for (j = 0; j < oUPCItems.Count; j++)
                {
                    if (this.CLB_UPCFieldsMask_GTUPC.GetItemChecked(j))
                    {
                        iUPCFieldsMask |= (1 << j);
                    }
                }
                string strID1 = TB_IdentifierNumber_GTUPC.Text.Trim();
                if (TB_IdentifierNumber_GTUPC.Text.Trim().Length > 0)
                {
                    int iCountZero = strID1.Length;
                    for (int k = iCountZero; k < 8; k++)
                    {
                        strID1 = "0" + strID1;
                    }
                }
                // The check box is stored as 1 or 0, matching the loader's test for a value above
                // 0.
                writer.WriteLine(string.Format("<Command Type=\"GTUPC\" MaxDownloadRetry=\"{0}\" DownloadTimeout=\"{1}\" DownloadProtocol=\"{2}\" EnableReport=\"{3}\" UpdateInterval=\"{4}\" DownloadUrl=\"{5}\" Mode=\"{6}\" UPCFieldsMask=\"{7}\" ExtendStatusReport=\"{8}\" IdentifierNumber=\"{9}\" HEXReportMask=\"{10}\" UpdateStatusMask=\"{11}\"/>", NUD_MaxDownloadRetry_GB_GTUPC_BasicSetting.Value, NUD_DownloadTimeout_GB_GTUPC_BasicSetting.Value, CB_DownloadProtocol_GB_GTUPC_BasicSetting.SelectedIndex, CB_ReportEnable_GB_GTUPC_OtherSetting.Checked ? 1 : 0, NUD_UpdateInterval_GB_GTUPC_BasicSetting.Value, System.Security.SecurityElement.Escape(TB_DownloadUrl_GTUPC.Text), CB_Mode_GB_GTUPC_BasicSetting.SelectedIndex, iUPCFieldsMask.ToString("X"), CB_ExtendStatusReport_GB_GTUPC_BasicSetting.SelectedIndex, System.Security.SecurityElement.Escape(strID1), iReportMask1.ToString("X"), iUpdateStatusMask.ToString("X")));

                //save GTDMS to file
                int iReportMask2 = 0;
                // GTDMS report mask, built with the "GTDMS" key of UpdateMask.
                System.Windows.Forms.CheckedListBox.ObjectCollection oItems2 = this.CLB_ReportMask_GB_GTDMS.Items;
                int iMask2 = 0;
                for (j = 0; j < oItems2.Count; j++)
                {
                    iMask2 = UpdateMask("GTDMS", j);
                    if (this.CLB_ReportMask_GB_GTDMS.GetItemChecked(j))
                    {
                        iReportMask2 |= (1 << iMask2);
                    }
                }
                // ReportMask must always be written, because it is the GTDMS attribute the loader
                // parses first and without TryParse.
                writer.WriteLine(string.Format("<Command Type=\"GTDMS\" ReportMode=\"{0}\" NewPassword=\"{1}\" BufferEnable=\"{2}\" ServerIP=\"{3}\" ServerPort=\"{4}\" ReportInterval=\"{5}\" ReportMask=\"{6}\" SACKEnable=\"{7}\" ReportFormat=\"{8}\" ConnectionLife=\"{9}\" />", CB_ReportMode_GB_GTDMS.SelectedIndex, System.Security.SecurityElement.Escape(TB_NewPassword_GB_GTDMS.Text), CB_BufferEnable_GB_GTDMS.SelectedIndex, System.Security.SecurityElement.Escape(TB_ServerIP_GB_GTDMS.Text), NUD_ServerPort_GB_GTDMS.Value, NUD_ReportInterval_GB_GTDMS.Value, iReportMask2.ToString("X"), CB_SACKEnable_GB_GTDMS.SelectedIndex, CB_ReportFormat_GB_GTDMS.SelectedIndex, NUD_ConnectionLife_GB_GTDMS.Value));

                writer.WriteLine("</Commands>");
                writer.Close();

                int lastIndex = dlg.FileName.LastIndexOf(".");
                // The companion command file takes the config file's name with "_at" inserted
                // before the last dot and ".dm" in the extension replaced by ".ini". For example,
                // "unit.dm" becomes "unit_at.ini", while "unit.txt" becomes "unit_at.txt" because
                // only the insert applies.
                string fileName1 = dlg.FileName.Substring(0, lastIndex) + "_at" + dlg.FileName.Substring(lastIndex).Replace(".dm", ".ini");
                // The writer variable is reused for the companion file. ASCII encoding writes
                // characters outside 7-bit ASCII as "?".
                using (writer = new StreamWriter(fileName1, false, Encoding.ASCII))
                {
                    // Each non-empty command string in dicCommandList goes on its own line. The
                    // GTRTO and GTUPC entries are skipped even when they are set.
                    foreach (string commandKey in dicCommandList.Keys)
                    {
                        if (!string.IsNullOrEmpty(dicCommandList[commandKey]))
                        {
                            if (commandKey == "GTRTO" || commandKey == "GTUPC") continue;
                            writer.WriteLine(dicCommandList[commandKey]);
                        }
                    }
                    writer.Close();
                }

                // The folder is stored and persisted only after both files are written, so an
                // exception while writing leaves the previous folder in place. Both dialogs open
                // in this folder next time.
                Settings.Default.LastSavePath = Path.GetDirectoryName(dlg.FileName);
                Settings.Default.Save();
                // Reached only after both files have been written without an exception.
                new GVMessageBox("Saving all configuration is successful!", Program.SOFTWARE_NAME, true).ShowDialog();
            }
        }
    }
}
