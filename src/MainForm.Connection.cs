/*
 * Manages the form's serial link to a device and the replies that come back over it. Loading the
 * form starts WMI watchers for USB controller devices coming and going, applies tooltip metadata
 * and offers the connection dialog. OpenComPort and DisposeComPort create and tear down spCOM.
 * spCOM_DataReceived parses incoming text into sentences on the serial thread and hands each one,
 * through Invoke, to UI-thread handlers. UpdateExecutiveStatusInner advances the current
 * atLastCommand through its steps, writing the next command with SendData. The close flag and the
 * listening flag let closing the port and the receive handler wait on each other without deadlock.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Management;
using System.IO.Ports;
using System.Collections.Generic;
using WinProtocol.Protocols;
using System.Xml;

namespace GV55
{
    public partial class MainForm : Form , IDisposable
    {
        /// <summary>
        /// WMI watchers for USB controller devices being created and deleted; started in
        /// MainForm_Load, and stopped and released on closing or Dispose.
        /// </summary>
        public ManagementEventWatcher MEW_WatchCreation = null;
        public ManagementEventWatcher MEW_WatchDeletion = null;

        /// <summary>
        /// Port settings for the next OpenComPort call; an empty argument there keeps the previous
        /// value, and strPortName is saved as the last port when the form closes.
        /// </summary>
        public string strPortName = "";
        public string strBaudRate = "115200";
        Parity parityMode = Parity.None;
        int iDataBits = 8;
        StopBits stopBits = StopBits.One;
        public SerialPort spCOM = null;
        /// <summary>
        /// Set by DisposeComPort on the UI thread and read by the receive handler on the serial
        /// thread, so both flags are volatile.
        /// </summary>
        volatile bool m_IsTryToClosePort = false;
        volatile bool m_IsListening = false;

        /// <summary>
        /// Keeps partial text between reads, so a reply split across two DataReceived events still
        /// comes out as one sentence.
        /// </summary>
        MyParser myParser = new MyParser();

        /// <summary>
        /// The command whose replies are being handled; UpdateExecutiveStatusInner ignores replies
        /// unless its Status is Executing.
        /// </summary>
        ATCommand atLastCommand = null;

        public RawComView rcvForm = null;

        /// <summary>
        /// When any handler is attached, the result prompts in UpdateExecutiveStatusInner are
        /// skipped and the handler receives the command and its final status instead.
        /// </summary>
        public event UpdateATCommand OnExecuteATCommand;

        public bool bInitComplete = false;

        private Dictionary<string, string> dicCommandList = new Dictionary<string, string>();

        bool bExecuting = false;

        /// <summary>
        /// Keyed as "Command_ControlID"; MainForm_Load looks controls up here to attach tooltips
        /// from the metadata file.
        /// </summary>
        public Dictionary<string, Control> dictControlToolTips = new Dictionary<string, Control>();

        /// <summary>
        /// The list row selected for the previous status update, unselected before the next row is
        /// selected.
        /// </summary>
        ListViewItem LVI_lastVisible = null;
        /// <summary>
        /// Filled by ExecuteCmd; TIMER_System_Tick shows its count.
        /// </summary>
        private Queue<ATCommand> Queue_ATCs = new Queue<ATCommand>();
        /// <summary>
        /// Reset to Program.COMMAND_TIMEOUT each time a step is sent or a final status is recorded.
        /// </summary>
        private int iCommandTimeout = Program.COMMAND_TIMEOUT;
        private Dictionary<string, string> dicCommands = new Dictionary<string, string>();

        private int iExecutiveCommandCounter = 0;

        /// <summary>
        /// Counts version mismatch reports; only the first raises a balloon, and a match resets it
        /// to zero.
        /// </summary>
        private int iWarningCount = 0;

        /// <summary>
        /// Holds the connection dialog only while OpenConnectionSetting shows it, so the WMI
        /// handlers can refresh its port list.
        /// </summary>
        private ConnectionSetting FormCS = null;

        private int iTotalExecutiveCommandCounter = 0;

        private bool bBATExecuting = false;

        /// <summary>
        /// If no printf result required for GTCMDGET
        /// </summary>
        private List<string> GTCMDNull = new List<string>();
        /// <summary>
        /// If no printf result required for GTUDFGET
        /// </summary>
        private List<string> GTUDFNull = new List<string>();
        /// <summary>
        /// Longitude
        /// </summary>
        private List<string> LongitudePointsList = new List<string>();
        /// <summary>
        /// Latitude
        /// </summary>
        private List<string> LatitudePointsList = new List<string>();
        private List<string> GTWLT_PhoneList = new List<string>();
        private List<string> GTIDA_PhoneNumberList = new List<string>();
        private List<string> GTRMD_HomeList = new List<string>();
        private List<string> GTRMD_RoamList = new List<string>();
        private List<string> GTRMD_BlackList = new List<string>();
        private string PEOProtocolVer = "";
        private string PEOIMEI = "";
        private int iGTPEOCntIndex = 0;
        private int iGEOIDIndex = 0;
        StringBuilder sbData = new StringBuilder();

        private int CMDCount = 0;
        /// <summary>
        /// 记录是否是在Read GTCFG之后对更改新登录密码的操作
        /// </summary>
        bool bChangeNewPasswordByGTCFG = false;

        /// <summary>
        /// InitMainForm runs before the tab, load and closing handlers are attached, and the window
        /// is given a fixed starting size.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            InitMainForm();
            this.TC_MainLayout.SelectedIndexChanged += new EventHandler(TC_MainLayout_SelectedIndexChanged);
            this.Size = new Size(1050, 618);
            this.Load += new EventHandler(MainForm_Load);
            this.FormClosing += new FormClosingEventHandler(MainForm_FormClosing);
        }

        /// <summary>
        /// Startup order: WMI watchers, layout and log path, the hidden raw view, the saved port,
        /// tooltips, then bInitComplete, the connection dialog and finally the two timers.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            this.Text = string.Format("Welcome - {0} R{1}", Program.SOFTWARE_NAME, Program.SOFTWARE_VER);

            // The send timer starts at the normal interval; UpdateExecutiveStatusInner later
            // switches it to 1000 ms for GTCMD and GTUDF reads and back again.
            TIMER_SendMessage.Interval = Program.COMMAND_SENDINTERVAL;

            try
            {
                // Watch for PnP device is added
                WqlEventQuery queryCreate = new WqlEventQuery();
                queryCreate.EventClassName = "__InstanceCreationEvent";
                queryCreate.Condition = "TargetInstance ISA 'Win32_USBControllerDevice'";
                // WMI polls for these events every 100 ms.
                queryCreate.WithinInterval = new TimeSpan(0, 0, 0, 0, 100);
                MEW_WatchCreation = new ManagementEventWatcher(queryCreate);
                MEW_WatchCreation.EventArrived +=new EventArrivedEventHandler(MEW_WatchCreation_EventArrived);
                MEW_WatchCreation.Start();


                WqlEventQuery queryDelete = new WqlEventQuery();
                queryDelete.EventClassName = "__InstanceDeletionEvent";
                queryDelete.Condition = "TargetInstance ISA 'Win32_USBControllerDevice'";
                queryDelete.WithinInterval = new TimeSpan(0, 0, 0, 0, 100);
                MEW_WatchDeletion = new ManagementEventWatcher(queryDelete);
                MEW_WatchDeletion.EventArrived += new EventArrivedEventHandler(MEW_WatchDeletion_EventArrived);
                MEW_WatchDeletion.Start();
            }
            catch (Exception ex)
            {
                // If WMI is not available the form still loads, but plug and unplug events are not
                // noticed.
                Program.WriteSystemLog(ex);
            }

            // Sets the tab strip items to one pixel high.
            TC_MainLayout.ItemSize = new Size(0, 1);
            SetATLog(false);
            this.InitMainFormLoad();
            this.NI_Main.BalloonTipTitle = Program.SOFTWARE_NAME;
            if (Torvanor_Device_Management.Properties.Settings.Default.LogFilePath == "") 
            {
                // Default log path when none is saved, e.g. the working directory plus
                // "\<SOFTWARE_NAME> Logfile.txt".
                Torvanor_Device_Management.Properties.Settings.Default.LogFilePath = string.Format("{0}\\{1} Logfile.txt", System.Environment.CurrentDirectory, Program.SOFTWARE_NAME); 
                Torvanor_Device_Management.Properties.Settings.Default.Save();
            }
            // Showing the raw view once at zero opacity and hiding it creates its window without
            // it being seen; the Ctrl+L hotkey later sets opacity to 1 and shows it.
            rcvForm = new RawComView();
            rcvForm.Opacity = 0;
            rcvForm.Show();
            rcvForm.Hide();
            // The port saved when the form last closed; it is only stored here, and a port is
            // opened later through the connection dialog.
            strPortName = Torvanor_Device_Management.Properties.Settings.Default.LastOpenComPort;
            if (System.IO.File.Exists(System.Environment.CurrentDirectory + "\\Config\\MetaData"))
            {
                string strControlKey = "";
                XmlNode nd = null;

                try
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.Load(System.Environment.CurrentDirectory + "\\Config\\MetaData");
                    XmlElement root = xmlDoc.DocumentElement;
                    XmlNodeList nodeList = root.SelectNodes("/ManageTool/ToolTips/ToolTip");
                    foreach (XmlNode node in nodeList)
                    {
                        nd = node;
                        // For a ToolTip node with Command "A" and ControlID "B" the key is "A_B".
                        // A key missing from dictControlToolTips or a missing attribute throws,
                        // and the catch then skips every remaining node.
                        strControlKey = string.Format("{0}_{1}", node.Attributes["Command"].Value, node.Attributes["ControlID"].Value);
                        Control control = dictControlToolTips[strControlKey];
                        // The caption stored in Tag becomes the tooltip title in TT_Main_Popup.
                        control.Tag = node.Attributes["Caption"].Value;
                        control.AccessibleName = node.Attributes["Caption"].Value;
                        // The file stores line breaks as the two characters backslash and n; they
                        // are turned into real newlines here.
                        this.TT_Main.SetToolTip(control, node.Attributes["Text"].Value.Replace("\\n", Environment.NewLine));
                    }
                }
                catch (Exception ex)
                {
                    Program.WriteSystemLog(ex);
                }
            }


            this.bInitComplete = true;

            // May close the form if the dialog is cancelled, so the timers below are only enabled
            // after it returns.
            OpenConnectionSetting(true);

            TIMER_SendMessage.Enabled = true;
            TIMER_System.Enabled = true;
        }

        /// <summary>
        /// The port is closed before the watchers are stopped, and the current port name is saved
        /// last so the next start can restore it.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            DisposeComPort();
            if (MEW_WatchCreation != null) 
            {
                MEW_WatchCreation.Stop();
                MEW_WatchCreation = null;
            }
            if (MEW_WatchDeletion != null)
            {
                MEW_WatchDeletion.Stop();
                MEW_WatchDeletion = null;
            }

            if (rcvForm != null) 
            {
                rcvForm.Dispose();
                rcvForm = null;
            }
            Torvanor_Device_Management.Properties.Settings.Default.LastOpenComPort = strPortName;
            Torvanor_Device_Management.Properties.Settings.Default.Save();
        }

        private void MainForm_Activated(object sender, EventArgs e)
        {
            // Hotkey id 100 (Ctrl+L) is registered on activation and released on Deactivate;
            // WndProc matches the same id.
            HotKey.RegisterHotKey(Handle, 100, HotKey.KeyModifiers.Ctrl, Keys.L);
        }

        private void MainForm_Deactivate(object sender, EventArgs e)
        {
            HotKey.UnregisterHotKey(Handle, 100);
        }

        /// <summary>
        /// Only WM_HOTKEY with id 100 is acted on; every message, that one included, still goes on
        /// to base.WndProc.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case 0x0312: // WM_HOTKEY
                    switch (m.WParam.ToInt32())
                    {
                        case 100:
                            rcvForm.Opacity = 1;
                            rcvForm.Show();
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// At startup the dialog is skipped unless Program.bAutoShowConnectionSetting is set, and
        /// cancelling it at startup closes the main form; opened from the menu or toolbar,
        /// cancelling only closes the dialog.
        /// </summary>
        public void OpenConnectionSetting(bool bStartup)
        {
            if (bStartup)  if (!Program.bAutoShowConnectionSetting)  return;

            FormCS = new ConnectionSetting(bStartup);
            switch (FormCS.ShowDialog())
            {
                case DialogResult.OK:
                    break;
                case DialogResult.Cancel:
                    if (bStartup) Close();
                    break;
            }
            // FormCS is cleared after the dialog so the WMI handlers stop refreshing a closed
            // dialog.
            FormCS.Dispose();
            FormCS = null;
        }

        public void OpenQuickSettingWizard(bool bStartup)
        {
            // 暂时取消开机导航
            if (bStartup) return;

            // Outside startup this only warns when no port is open; nothing else is done here.
            if (spCOM == null || !spCOM.IsOpen)
            {
                this.NI_Main.BalloonTipText = "Please configure COM Settings first.";
                this.NI_Main.BalloonTipIcon = ToolTipIcon.Warning;
                this.NI_Main.ShowBalloonTip(5000);
            }
        }

        /// <summary>
        /// Does nothing when spCOM is already null. Otherwise spCOM is cleared even if closing
        /// threw, the device info in Program is reset, and the pending queue is cleared through
        /// TSMI_ClearQueue_Click.
        /// </summary>
        public void DisposeComPort()
        {
            if (spCOM != null)
            {
                if (spCOM.IsOpen) 
                {
                    // The receive handler may be waiting in Invoke for this thread, so messages are
                    // pumped until it is done; closing the port first would wait for that handler.
                    m_IsTryToClosePort = true;
                    while (m_IsListening) Application.DoEvents();
                    try
                    {
                        spCOM.DiscardInBuffer();
                        spCOM.DiscardOutBuffer();
                        spCOM.Close();
                    }
                    catch (Exception ex) 
                    {
                        Program.WriteSystemLog(ex);
                    }
                }
                spCOM = null;
                // Resets every device field to "N/A" or "0", so the status bar shows no stale
                // device after the next UpdateCurrentStatus.
                Program.Device_MInfo = "N/A";
                Program.Device_Name = "N/A";
                Program.Device_IMEI = "N/A";
                Program.Device_ProtocolVer = "N/A";
                Program.Device_AVer = "0";
                Program.Device_VVer = "0";
                Program.Device_SubVersion = "N/A";
                Program.Device_McuVer = "N/A";
                Program.Device_HwVer = "N/A";
                TSB_SwitchConnection.Text = "Connect to COM";
                UpdateCurrentStatus("", "", "");
                TSMI_ClearQueue_Click(null, null);
            }
        }

        /// <summary>
        /// Always closes any open port first. Empty arguments reuse the stored name and baud rate,
        /// and if either is still empty nothing is opened.
        /// </summary>
        public void OpenComPort(string portName, string baudRate, bool bStartup, bool password_change)
        {
            DisposeComPort();
            if (portName != "") {
                strPortName = portName;
            }
            if (baudRate != "")
            {
                strBaudRate = baudRate;
            }
            if (strPortName == "" || strBaudRate == "") return;

            // strBaudRate must hold a decimal integer; this int.Parse is not covered by the catch
            // below.
            spCOM = new SerialPort(strPortName, int.Parse(strBaudRate), parityMode, iDataBits, stopBits);
            spCOM.Encoding = Encoding.ASCII;
            // Raises DataReceived as soon as one byte arrives, and WriteLine appends "\r" as the
            // line end.
            spCOM.ReceivedBytesThreshold = 1;
            spCOM.NewLine = "\r";
            spCOM.RtsEnable = true;
            spCOM.DtrEnable = true;
            spCOM.DataReceived += new SerialDataReceivedEventHandler(spCOM_DataReceived);
            try
            {
                // Cleared before opening so the new port's receive handler reads data instead of
                // dropping it.
                m_IsTryToClosePort = false;
                spCOM.Open();
                if (!spCOM.IsOpen)
                {
                    spCOM = null;
                    this.NI_Main.BalloonTipText = "Current COM is not available or being used, so you have to configure the com setting again.";
                    this.NI_Main.BalloonTipIcon = ToolTipIcon.Warning;
                    this.NI_Main.ShowBalloonTip(5000);
                    return;
                }
                TSB_SwitchConnection.Text = "Disconnect to COM";
                // At startup only the port is opened; InitOpenComPort runs only for a connection
                // made later.
                if (bStartup) return;
                InitOpenComPort(password_change);
            }
            catch (Exception ex)
            {
                // On any open failure the partly built port is torn down, so spCOM is null
                // afterwards.
                DisposeComPort();
                Program.WriteSystemLog(ex);
                new GVMessageBox(string.Format("Sorry, there are some issues with {0}, it can't be opened\r\n{1}", strPortName, ex.Message), Program.SOFTWARE_NAME, false).ShowDialog();
            }
        }

        /// <summary>
        /// Returns FALSE without writing when there is no open port or the command is empty, FAILED
        /// when the write throws, and TRUE once the command and "\r" are written.
        /// </summary>
        public SENDDATA_RESULT SendData(string command){
            if (spCOM == null || command == "" || !spCOM.IsOpen) return SENDDATA_RESULT.FALSE;
            try{
                spCOM.WriteLine(command);
                return SENDDATA_RESULT.TRUE;
            }
            catch (Exception ex)
            {
                Program.WriteSystemLog(ex);
                return SENDDATA_RESULT.FAILED;
            }
        }

        private void MEW_WatchDeletion_EventArrived(object sender, EventArrivedEventArgs e)
        {
            // WMI raises this on its own thread; the port, the queue and the controls belong to
            // the UI thread. While a reply is being handled (its prompt may be open), this runs
            // again after it, as DisposeComPort would wait for that reply.
            if (InvokeRequired || m_IsListening)
            {
                BeginInvoke(new EventArrivedEventHandler(MEW_WatchDeletion_EventArrived), sender, e);
                return;
            }
            if (FormCS != null)
            {
                FormCS.RefreshCOMPort();
            }
            // The current port counts as lost only when its name is no longer among the system's
            // port names; other USB removals only refresh the dialog's list.
            string[] ports = SerialPort.GetPortNames();

            bool bCurrentPortLose = true;
            foreach (string port in ports)
            {
                if (port == strPortName)
                {
                    bCurrentPortLose = false;
                    break;
                }
            }
            if (bCurrentPortLose)
            {
                DisposeComPort();
                UpdateCurrentStatus("", "", "");
                this.NI_Main.BalloonTipText = "The USB wire is pulled out, we lost the connection";
                this.NI_Main.BalloonTipIcon = ToolTipIcon.Error;
                this.NI_Main.ShowBalloonTip(5000);
            }
        }

        /// <summary>
        /// Only refreshes the dialog's port list and announces new ports; no port is opened here.
        /// </summary>
        private void MEW_WatchCreation_EventArrived(object sender, EventArrivedEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventArrivedEventHandler(MEW_WatchCreation_EventArrived), sender, e);
                return;
            }
            if (FormCS != null)
            {
                FormCS.RefreshCOMPort();
            }
            this.NI_Main.BalloonTipText = "We have found new COM ports available";
            this.NI_Main.BalloonTipIcon = ToolTipIcon.Info;
            this.NI_Main.ShowBalloonTip(5000);
        }

        private void spCOM_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // Set before the close flag is read, so DisposeComPort either sees this pass
                // running and waits for it, or the pass sees the flag. While the flag is set,
                // incoming data is left unread and unparsed.
                m_IsListening = true;
                if (m_IsTryToClosePort) return;
                string strReceived = "";
                // Only character events are read; an end-of-file event leaves the buffer
                // untouched.
                if (e.EventType == SerialData.Chars)
                {
                    try
                    {
                        // Takes whatever has arrived; the parser returns only complete sentences,
                        // and the loop drains all of them.
                        strReceived = spCOM.ReadExisting();
                        myParser.Write(strReceived);
                        Sentence sentence = null;
                        while ((sentence = myParser.NextSentence()) != null)
                        {
                            string text = sentence.ToString();
                            if (rcvForm != null)
                            {
                                rcvForm.AppendATLog(text);
                            }
                            // Line ends are dropped before the text is sorted and compared.
                            text = text.Replace("\r", "").Replace("\n", "");
                            System.Console.WriteLine(text);
                            // For "+RESP:GTINF,AA,BB" the head is "RESP" and bodys is
                            // ["GTINF","AA","BB"]; Split stops at 160 fields, so any further
                            // commas stay inside the last one.
                            if (text.StartsWith("+"))
                            {
                                int index = text.IndexOf(":");
                                string strCmdHead = text.Substring(1, index - 1);
                                string strCmdBodys = text.Substring(index + 1);
                                string[] bodys = strCmdBodys.Split(new char[] { ',' }, 160);
                                // UpdateReadData and UpdateExecutiveStatus use Invoke, so this
                                // thread waits for the UI handler and m_IsListening stays true
                                // throughout, which is what DisposeComPort and the deletion
                                // handler wait on.
                                UpdateReadData(strCmdHead, bodys, "");
                            }
                            else if (text == "Password error")
                            {
                                UpdateExecutiveStatus(text, CommandStatus.PasswordError, "");
                            }
                            else if (text == "OK" || text == "ERROR")
                            {
                                UpdateExecutiveStatus(text, text == "OK" ? CommandStatus.OK : CommandStatus.ERROR, "");
                            }
                            else
                            {
                                if (text.StartsWith("SubEdition"))
                                {
                                    // Everything after the first colon is kept as the sub version
                                    // even when the pattern below fails.
                                    Program.Device_SubVersion = text.Substring(text.IndexOf(":") + 1);
                                    // For "SubEdition:XYZA01V02abc" the groups are "XYZ", "01",
                                    // "02" and "abc". The first group is greedy, so it extends to
                                    // the last A that is followed by two digits, V and two more
                                    // digits.
                                    System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex(@"SubEdition:(.+)A(\d{2})V(\d{2})(.+)");
                                    System.Text.RegularExpressions.Match found = rx.Match(text);
                                    if (found.Success)
                                    {
                                        Program.Device_Name = found.Groups[1].Value;
                                        Program.Device_AVer = found.Groups[2].Value;
                                        Program.Device_VVer = found.Groups[3].Value;
                                        Program.Device_MInfo = found.Groups[4].Value;
                                        UpdateCurrentStatus("", "", Program.Device_SubVersion);
                                    }
                                }
                                else if (text.Contains("_Mcu") || text.Contains("_mcu"))
                                {
                                    Program.Device_McuVer = text;
                                    UpdateCurrentStatus("", "", "");
                                }
                                else if (text.Contains("hw"))
                                {
                                    Program.Device_HwVer = text;
                                    UpdateCurrentStatus("", "", "");
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Program.WriteSystemLog(ex);
                    }
                }
            }
            finally
            {
                m_IsListening = false;
            }
        }

        public void SetWindowTitle(string title)
        {
            this.Text = string.Format("{0} - {1} R{2}", title, Program.SOFTWARE_NAME, Program.SOFTWARE_VER);
        }

        /// <summary>
        /// Hiding the log also locks the splitter so the collapsed panel cannot be dragged open.
        /// </summary>
        public void SetATLog(bool bvisible)
        {
            SC_Top.Panel2Collapsed = !bvisible;
            SC_Top.IsSplitterFixed = !bvisible;
        }

        /// <summary>
        /// The title comes from the control's Tag, filled from the metadata captions, then from its
        /// parent's Tag, and otherwise falls back to "Mini Help".
        /// </summary>
        private void TT_Main_Popup(object sender, PopupEventArgs e)
        {
            if (e.AssociatedControl.Tag != null)
            {
                TT_Main.ToolTipTitle = e.AssociatedControl.Tag as string;
            }
            else if (e.AssociatedControl.Parent.Tag != null)
            {
                TT_Main.ToolTipTitle = e.AssociatedControl.Parent.Tag as string;
            }
            else 
            {
                TT_Main.ToolTipTitle = "Mini Help";
            }
        }

        private void TSMI_ConnectionSetting_Click(object sender, EventArgs e)
        {
            OpenConnectionSetting(false);
        }

        private void TSMI_Options_Click(object sender, EventArgs e)
        {
            Options formOptions = new Options();
            formOptions.ShowDialog();
        }

        private void TTSMI_ATLog_Click(object sender, EventArgs e)
        {
            TTSMI_ATLog.Checked = !TTSMI_ATLog.Checked;
            SetATLog(TTSMI_ATLog.Checked);
        }

        private void TSMI_FastSettingGuide_Click(object sender, EventArgs e)
        {
            OpenQuickSettingWizard(false);
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            OpenQuickSettingWizard(true);
        }

        private void TSB_Connection_Click(object sender, EventArgs e)
        {
            OpenConnectionSetting(false);
        }

        private void TSB_ATCommandLog_Click(object sender, EventArgs e)
        {
            TTSMI_ATLog_Click(null, null);
        }

        private void TSB_QuickSettingWizard_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only reached through an IDisposable reference; calling Dispose on the form directly goes
        /// to Component.Dispose and skips this cleanup. It repeats the closing cleanup and also
        /// drops the parser.
        /// </summary>
        void IDisposable.Dispose()
        {
            DisposeComPort();

            if (MEW_WatchCreation != null)
            {
                MEW_WatchCreation.Stop();
                MEW_WatchCreation = null;
            }
            if (MEW_WatchDeletion != null)
            {
                MEW_WatchDeletion.Stop();
                MEW_WatchDeletion = null;
            }

            if (rcvForm != null)
            {
                rcvForm.Dispose();
                rcvForm = null;
            }

            myParser = null;

            Torvanor_Device_Management.Properties.Settings.Default.LastOpenComPort = strPortName;
            Torvanor_Device_Management.Properties.Settings.Default.Save();
            // The form itself, its window and its components go as Component.Dispose releases
            // them.
            Dispose();
        }

        private void UpdateExecutiveStatus(string status, CommandStatus parm)
        {
            UpdateExecutiveStatus(status, parm, "");
        }

        /// <summary>
        /// Runs the update synchronously on the UI thread; when called from the serial thread, that
        /// thread waits until the update and any prompt it shows are done.
        /// </summary>
        private void UpdateExecutiveStatus(string status, CommandStatus parm, object nouse)
        {
            delegateUpdateStatus objDel = new delegateUpdateStatus(UpdateExecutiveStatusInner);
            Invoke(objDel, new object[] { status, parm, nouse });
        }

        /// <summary>
        /// A step machine over atLastCommand.Command: step StopSlowClock uses index 0, ReadVersion
        /// 1, ReadIMEI 2, ReadMcuVersion 3, ReadHwVersion 4, ExecuteCommand 5 and OpenSlowClock 6.
        /// OK moves to the next step and sends its index; ERROR resends the current index. Either
        /// way it returns at once, so the command stays Executing. For example, at ReadVersion an
        /// OK sets the step to ReadIMEI, writes Command[2] and returns without touching the list
        /// row.
        /// </summary>
        private void UpdateExecutiveStatusInner(object status, object parm, object nouse)
        {
            CommandStatus cmdparm = (CommandStatus)parm;
            if (atLastCommand != null && atLastCommand.Status == CommandStatus.Executing)
            {
                // A timeout skips the step logic and goes straight to recording the final status
                // below.
                if (cmdparm != CommandStatus.Timeout)
                {
                    switch (atLastCommand.Step)
                    {
                        case CommandStep.StopSlowClock:
                            if (cmdparm == CommandStatus.OK)
                            {
                                atLastCommand.Step = CommandStep.ReadVersion;
                                iCommandTimeout = Program.COMMAND_TIMEOUT;
                                TIMER_SendMessage.Interval = Program.COMMAND_SENDINTERVAL;
                                SendData(atLastCommand.Command[1]);
                                return;
                            }
                            else if (cmdparm == CommandStatus.ERROR)
                            {
                                iCommandTimeout = Program.COMMAND_TIMEOUT;
                                SendData(atLastCommand.Command[0]);
                                return;
                            }
                            break;
                        case CommandStep.ReadVersion:
                            if (cmdparm == CommandStatus.OK)
                            {
                                atLastCommand.Step = CommandStep.ReadIMEI;
                                iCommandTimeout = Program.COMMAND_TIMEOUT;
                                SendData(atLastCommand.Command[2]);
                                return;
                            }
                            else if (cmdparm == CommandStatus.ERROR)
                            {
                                iCommandTimeout = Program.COMMAND_TIMEOUT;
                                SendData(atLastCommand.Command[1]);
                                return;
                            }
                            break;
                        case CommandStep.ReadIMEI:
                            if (cmdparm == CommandStatus.OK)
                            {
                                atLastCommand.Step = CommandStep.ReadMcuVersion;
                                iCommandTimeout = Program.COMMAND_TIMEOUT;
                                SendData(atLastCommand.Command[3]);
                                return;
                            }
                            else if (cmdparm == CommandStatus.ERROR)
                            {
                                iCommandTimeout = Program.COMMAND_TIMEOUT;
                                SendData(atLastCommand.Command[2]);
                                return;
                            }
                            break;
                        case CommandStep.ReadMcuVersion:
                            if (cmdparm == CommandStatus.OK)
                            {
                                atLastCommand.Step = CommandStep.ReadHwVersion;
                                iCommandTimeout = Program.COMMAND_TIMEOUT;
                                SendData(atLastCommand.Command[4]);
                                return;
                            }
                            else if (cmdparm == CommandStatus.ERROR)
                            {
                                iCommandTimeout = Program.COMMAND_TIMEOUT;
                                SendData(atLastCommand.Command[3]);
                                return;
                            }
                            break;
                        case CommandStep.ReadHwVersion:
                            if (cmdparm == CommandStatus.OK)
                            {
                                atLastCommand.Step = CommandStep.ExecuteCommand;
                                iCommandTimeout = Program.COMMAND_TIMEOUT;
                                SendData(atLastCommand.Command[5]);
                                // GTCMD and GTUDF reads slow the send timer to 1000 ms; everything
                                // else uses the normal interval.
                                if (atLastCommand.Text.Contains("Read GTCMD")
                                    || atLastCommand.Text.Contains("Read GTUDF"))
                                {
                                    TIMER_SendMessage.Interval = 1000;
                                }
                                else
                                {
                                    TIMER_SendMessage.Interval = Program.COMMAND_SENDINTERVAL;
                                }
                                return;
                            }
                            else if (cmdparm == CommandStatus.ERROR)
                            {
                                iCommandTimeout = Program.COMMAND_TIMEOUT;
                                SendData(atLastCommand.Command[4]);
                                return;
                            }
                            break;
                        case CommandStep.ExecuteCommand:
                            // With slow clock control on, a complex command's OK sends Command[6]
                            // and waits. Its ERROR falls through and is recorded as final below.
                            // With the control off, the reply is final and Command[6] is never
                            // sent.
                            if (atLastCommand.Type == CommandType.ComplexCommand)
                            {
                                if (Program.bEnableSlowClockControl)
                                {
                                    if (cmdparm == CommandStatus.OK)
                                    {
                                        atLastCommand.Step = CommandStep.OpenSlowClock;
                                        iCommandTimeout = Program.COMMAND_TIMEOUT;
                                        SendData(atLastCommand.Command[6]);
                                        return;
                                    }
                                }
                                else
                                {
                                    atLastCommand.Status = cmdparm;
                                    atLastCommand.Step = CommandStep.OpenSlowClock;
                                }
                            }
                            else
                            {

                                // Forced commands are resent on ERROR with their single command
                                // text for as long as errors keep coming; a timeout still ends
                                // them.
                                if (cmdparm == CommandStatus.ERROR
                                    && atLastCommand.bForceResendUntilSucceed)
                                {
                                    iCommandTimeout = Program.COMMAND_TIMEOUT;
                                    SendData(atLastCommand.SingleCommand);
                                    return;
                                }
                                else
                                {
                                    if (atLastCommand.Text.Contains("Read GTCMD")
                                        || atLastCommand.Text.Contains("Read GTUDF"))
                                    {
                                        TIMER_SendMessage.Interval = 1000;
                                    }
                                    else
                                    {
                                        TIMER_SendMessage.Interval = Program.COMMAND_SENDINTERVAL;
                                    }
                                }
                                atLastCommand.Status = cmdparm;
                            }
                            break;
                        case CommandStep.OpenSlowClock:
                            if (cmdparm == CommandStatus.OK)
                            {
                                // Records the OK of the closing step in CmdStatus; Status itself
                                // is set from the same reply below.
                                atLastCommand.CmdStatus = cmdparm;
                            }
                            break;
                    }
                }
                // The command's list row shows the reply text in its fourth column, the Result
                // column created in ExecuteCmd, and becomes the only selected row.
                if (atLastCommand.Obj != null)
                {
                    if (LVI_lastVisible != null)
                    {
                        LVI_lastVisible.Selected = false;
                    }
                    ListViewItem lvitem = (ListViewItem)atLastCommand.Obj;
                    lvitem.SubItems[3].Text = status.ToString();
                    lvitem.EnsureVisible();
                    lvitem.Selected = true;
                    LVI_lastVisible = lvitem;
                }
                // Any reply other than Executing finishes the command here, which ends the
                // Executing check at the top for later replies.
                if (cmdparm != CommandStatus.Executing)
                {
                    iCommandTimeout = Program.COMMAND_TIMEOUT;
                    atLastCommand.Status = cmdparm;
                }

                if (!Torvanor_Device_Management.Properties.Settings.Default.HiddenPromptAfterFinished)
                {
                    // Prompts are skipped when a listener is attached, for a bare "AT" command,
                    // for "Private Command" and for re-executed commands.
                    if (OnExecuteATCommand == null && !atLastCommand.Command[5].Equals("AT") && !atLastCommand.Text.Equals("Private Command") && !atLastCommand.bReExecute)
                    {
                        switch (cmdparm)
                        {
                            case CommandStatus.OK:
                                // Whether the prompt says read or save depends only on "Read"
                                // appearing in the command's Text.
                                if (atLastCommand.Text.IndexOf("Read") >= 0)
                                {
                                    new GVMessageBox("Read settings successfully", Program.SOFTWARE_NAME, true).ShowDialog();
                                }
                                else
                                {
                                    new GVMessageBox("Save settings successfully", Program.SOFTWARE_NAME, true).ShowDialog();
                                    // After a successful GTDMS save, a non-empty new password
                                    // becomes Program.strPassword and the command boxes are
                                    // rebuilt with it.
                                    if (atLastCommand.Command[5].IndexOf("GTDMS") > 0)
                                    {
                                        if (!string.IsNullOrEmpty(TB_NewPassword_GB_GTDMS.Text.Trim()))
                                        {
                                            Program.strPassword = TB_NewPassword_GB_GTDMS.Text.Trim();
                                            UpdateAllCommandBox("EVENT");
                                        }

                                    }
                                }
                                break;
                            case CommandStatus.ERROR:
                            case CommandStatus.Timeout:
                            case CommandStatus.PasswordError:
                                new GVMessageBox(string.Format("{0} settings failed. The reason is {1}", atLastCommand.Text.IndexOf("Read") >= 0 ? "Read" : "Save", cmdparm), Program.SOFTWARE_NAME, false).ShowDialog();
                                break;
                        }
                    }
                }

                if (OnExecuteATCommand != null)
                {
                    OnExecuteATCommand(atLastCommand, cmdparm);
                }
                // bExecuting is true only while the last reported status is Executing.
                bExecuting = cmdparm == CommandStatus.Executing;
            }
        }

        private void UpdateCurrentStatus(string imei, string ver, string subVersion)
        {
            delegateUpdateStatus objDel = new delegateUpdateStatus(UpdateCurrentStatusInner);
            Invoke(objDel, new object[] { imei, ver, subVersion });
        }

        private bool CompareVersion(out bool bHigher)
        {
            return CompareVersion(Program.Device_AVer, Program.Device_VVer, Program.Device_MInfo, out bHigher);
        }

        private bool CompareVersion(string aVer, string vVer, string mInfo, out bool bHigher)
        {
            bHigher = false;
            return true;

        }

        /// <summary>
        /// Empty imei or ver arguments fall back to the values stored in Program. With AVer "01"
        /// and VVer "02" the software version reads "A01V02"; after DisposeComPort it reads "A0V0".
        /// </summary>
        private void UpdateCurrentStatusInner(object imei, object ver, object subVersion)
        {
            string strPortName = "Nothing";
            string strPortStatus = "Opened";
            if (spCOM != null)
            {
                strPortName = spCOM.PortName;
                strPortStatus = spCOM.IsOpen ? "Opened" : "Closed";
            }
            TSSB_CurrentStatus.Text = string.Format("{0} is {1}, IMEI is {2}, Protocol Version is {3}, Software Version is {4}{5}", strPortName, strPortStatus,
                imei.ToString() == "" ? Program.Device_IMEI : imei, ver.ToString() == "" ? Program.Device_ProtocolVer : ver,
                Program.Device_AVer == "" ? "" : ("A" + Program.Device_AVer), Program.Device_VVer == "" ? "" : ("V" + Program.Device_VVer));


            // The version check runs only with an open port and a non-empty sub version, which the
            // receive handler passes after parsing a SubEdition line.
            if (spCOM != null && spCOM.IsOpen && subVersion.ToString() != "")
            {
                bool bHigher = false;
                if (!this.CompareVersion(out bHigher))
                {
                    iWarningCount++;
                    if (iWarningCount <= 1)
                    {
                        // Only the first mismatch shows a balloon; later ones only update the
                        // counter button.
                        this.NI_Main.BalloonTipText = string.Format("Sorry, current firmware version of your unit might be not suitable to work with this version of {0}, {1}.\r\nFor more details, please check 'Help->About'.",
                            Program.SOFTWARE_NAME, bHigher ? "it seems more higher" : "it seems more lower");
                        this.NI_Main.BalloonTipIcon = ToolTipIcon.Warning;
                        this.NI_Main.ShowBalloonTip(5000);
                    }
                    if (iWarningCount > 0)
                    {
                        this.TSB_WarningCount.Text = iWarningCount.ToString();
                        this.TSB_WarningCount.ToolTipText = string.Format("Mismatch version warning", iWarningCount);
                        this.TSB_WarningCount.Visible = true;
                    }
                }
                else
                {
                    iWarningCount = 0;
                    this.TSB_WarningCount.Text = iWarningCount.ToString();
                    this.TSB_WarningCount.Visible = false;
                }
            }
        }

        private void UpdateCommandBox(string cmdHead, object inputEvent, object inputMode)
        {
            delegateUpdateStatus objDel = new delegateUpdateStatus(UpdateCommandBoxInner);
            Invoke(objDel, new object[] { cmdHead, inputEvent, inputMode });
        }

        private void UpdateReadData(string cmdHead, string[] bodys, object nouse)
        {
            delegateUpdateStatus objDel = new delegateUpdateStatus(UpdateReadDataInner);
            Invoke(objDel, new object[] { cmdHead, bodys, nouse });
        }

        /// <summary>
        /// The shorter overloads default to no forced resend and a hangup time of 200.
        /// </summary>
        public string ExecuteCmd(string cmd, string text, CommandType type)
        {
            return ExecuteCmd(cmd, text, type, false, 200);
        }

        public string ExecuteCmd(string cmd, string text, CommandType type, bool bForce)
        {
            return ExecuteCmd(cmd, text, type, bForce, 200);
        }

        public string ExecuteCmd(string cmd, string text, CommandType type, int iHangupTime)
        {
            return ExecuteCmd(cmd, text, type, false, iHangupTime);
        }

        /// <summary>
        /// The command is only queued here and nothing is written to the port. The returned ID is
        /// empty when no port is open or when cmd or text is empty; otherwise it is the new
        /// command's ID as text.
        /// </summary>
        public string ExecuteCmd(string cmd, string text, CommandType type, bool bForce, int iHangupTime)
        {
            if (spCOM == null || !spCOM.IsOpen) 
            {
                this.NI_Main.BalloonTipText = "Please configure COM Settings first.";
                this.NI_Main.BalloonTipIcon = ToolTipIcon.Warning;
                this.NI_Main.ShowBalloonTip(5000);
                return "";
            }
            if (cmd == "" || text == "")
            {
                return "";
            }
            ATCommand atCommand = new ATCommand(cmd, text, type);
            atCommand.bForceResendUntilSucceed = bForce;
            atCommand.iMessageHangup = iHangupTime;
            // The list row and the command point at each other, through Tag and Obj, so a status
            // update can find the row and the row can find its command.
            ListViewItem lvitem = new ListViewItem(new string[] { atCommand.ID.ToString(), atCommand.Text, atCommand.SendTime, atCommand.Result });
            lvitem.Tag = atCommand;
            atCommand.Obj = lvitem;
            Queue_ATCs.Enqueue(atCommand);
            return atCommand.ID.ToString();
        }

        /// <summary>
        /// Shows the running command's text only while it is Executing, with the number of commands
        /// still queued.
        /// </summary>
        private void TIMER_System_Tick(object sender, EventArgs e)
        {
            TSSL_SystemStatus.Text = string.Format("Executing: {0}, Waiting: {1} commands", 
                atLastCommand == null || atLastCommand.Status != CommandStatus.Executing ? "N/A" : atLastCommand.Text, Queue_ATCs.Count);
        }
    }
}
