using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using WinProtocol.Protocols;

using System.Reflection;
using System.Threading;
using Torvanor_Device_Management;

namespace GV55
{
    #region FAST_SETTING_GUIDE_DATA

    /// <summary>
    /// This class is used to store fast setting.
    /// </summary>
    public class FAST_SETTING_GUIDE_DATA
    {
        /// <summary>
        /// APN
        /// </summary>
        public string APN = "";

        /// <summary>
        /// Username
        /// </summary>
        public string Username;

        /// <summary>
        /// Password
        /// </summary>
        public string Password;

        /// <summary>
        /// Report Mode
        /// </summary>
        public int ReportMode = 0;

        /// <summary>
        /// Main Server
        /// </summary>
        public string MainServer = "";

        /// <summary>
        /// Port
        /// </summary>
        public int MainServerPort = 0;

        /// <summary>
        /// SMS Gateway
        /// </summary>
        public string SMSGateway;

        /// <summary>
        /// Check Interval
        /// </summary>
        public int CheckInterval = 180;

        /// <summary>
        /// Send Interval
        /// </summary>
        public int SendInterval = 30;

        /// <summary>
        /// Discard No Fix
        /// </summary>
        public bool DiscardNoFix = false;

        /// <summary>
        /// Heartbeat interval
        /// </summary>
        public int HeartbeatInterval = 15;

        /// <summary>
        /// Enable SACK feature
        /// </summary>
        public bool SACKEnable = false;
    }

    #endregion

    /// <summary>
    /// Program entry class.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Software name
        /// </summary>
        public static string SOFTWARE_NAME = "Torvanor Device Management MT";
        public static string SOFTWARE_VER = "1.0";
        public static string SOFTWARE_BUILD = "15";
        /// <summary>
        /// Replaced at startup by the revision part of the assembly version.
        /// </summary>
        public static string SOFTWARE_REV = "";

        /// <summary>
        /// The protocol version of firmware.
        /// </summary>
        public static string FIRMWARE_ProtocolVer = "";

        /// <summary>
        /// The version of GSM MCU.
        /// </summary>
        public static string Device_McuVer = "N/A";

        /// <summary>
        /// The hardware version.
        /// </summary>
        public static string Device_HwVer = "N/A";
        public static string strPassword = "torvanorDM";

        /// <summary>
        /// The device name
        /// </summary>
        public static string Device_Name = "N/A";

        /// <summary>
        /// The software version of device
        /// </summary>
        public static string Device_AVer = "0";

        /// <summary>
        /// The hardware version of device
        /// </summary>
        public static string Device_VVer = "0";

        /// <summary>
        /// The device information
        /// </summary>
        public static string Device_MInfo = "N/A";

        /// <summary>
        /// The IMEI of current device.
        /// </summary>
        public static string Device_IMEI = "N/A";

        /// <summary>
        /// The protocol version
        /// </summary>
        public static string Device_ProtocolVer = "N/A";

        /// <summary>
        /// The development version
        /// </summary>
        public static string Device_SubVersion = "N/A";

        /// <summary>
        /// Current command index.
        /// </summary>
        public static int iCmdIndex = 0;

        /// <summary>
        /// Timeout for command-executing.
        /// </summary>
        public static int COMMAND_TIMEOUT = 50;

        public static int EXIT_SLEEP_TIMEOUT = 100;

        /// <summary>
        /// The interval between sending command and receiving response
        /// </summary>
        public static int COMMAND_SENDINTERVAL = 400;

        /// <summary>
        /// Fast setting wizard data
        /// </summary>
        public static FAST_SETTING_GUIDE_DATA FSGData = new FAST_SETTING_GUIDE_DATA();

        /// <summary>
        /// Flag for auto showing the connection setting dialog.
        /// </summary>
        public static bool bAutoShowConnectionSetting = true;

        /// <summary>
        /// To determine whether the slow clock need to be switched every command sent to device.
        /// </summary>
        public static bool bEnableSlowClockControl = false;

        /// <summary>
        /// The interval between switching slow clock.
        /// </summary>
        public static int COMMAND_SENDINTERVAL_CLOCK = 30;

        /// <summary>
        /// The application form
        /// </summary>
        public static MainForm mainForm = null;

        /// <summary>
        /// The system file path
        /// </summary>
        public static string strCurrentLogFilePath = string.Empty;

        /// <summary>
        /// Shrink the memory used. 
        /// </summary>
        /// <param name="process">Process handle</param>
        /// <param name="minSize">Min size</param>
        /// <param name="maxSize">Max size</param>
        [DllImport("kernel32.dll")]
        public static extern int SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        /// <summary>
        /// Kept in a static field so the named mutex stays referenced until the process exits. If
        /// it were collected, its handle could close and a second instance could start.
        /// </summary>
        public static Mutex mutexApp = null;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {            
            #region Check whether there is just one instance running.

            Boolean bRetNew = false;
            // The name is the assembly full name, which includes the version, so two different
            // builds do not block each other. The mutex is not owned (initiallyOwned is false);
            // only createdNew decides whether this is the first instance.
            mutexApp = new Mutex(false, Assembly.GetExecutingAssembly().FullName, out bRetNew);
            if (!bRetNew)
            {
                MessageBox.Show("The program is running currently, you can't open more than one this program!", 
                    SOFTWARE_NAME,
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Information);
                // Leave before any setting, handler or form is touched, so the second instance
                // changes nothing.
                return;
            }

            #endregion

            // Fixes number and date formatting for the UI thread. DateTime.Now.ToString() in the
            // log and in ATCommand.SendTime therefore use the en-US format on every machine.
            Application.CurrentCulture = CultureInfo.GetCultureInfo("en-US");
            // Built from the current working directory, not the executable folder, so the log
            // lands wherever the program was started from.
            strCurrentLogFilePath = Environment.CurrentDirectory + "\\" + SOFTWARE_NAME + " Systemfile.txt";
            
            #region Get the revision schema.

            string strVer = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            string[] arrVer = strVer.Split(new char[] { '.' });
            SOFTWARE_REV = arrVer[3];

            #endregion

            // Both calls must come before any window is created. SetCompatibleTextRenderingDefault
            // throws once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadExit += new EventHandler(Application_ThreadExit);
            // Catches exceptions on the UI thread, which keeps the application running after they
            // are logged.
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            // Exceptions from other threads are only logged here; the process still terminates
            // afterwards.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

            #region Initialize some global variables.

            // 1000 / COMMAND_SENDINTERVAL is integer division. With 400 the factor is 2, so a
            // setting of 10 gives 20 send intervals. A send interval above 1000 makes the factor
            // 0, and 0 throws DivideByZeroException.
            COMMAND_TIMEOUT = Torvanor_Device_Management.Properties.Settings.Default.TimeoutForCommandExecuting * (1000 / COMMAND_SENDINTERVAL);

            #endregion

            #region Load saved setting.

            // Must run before MainForm is constructed so the form sees the loaded flags.
            LoadSetting();

            #endregion

            mainForm = new MainForm();
            Application.Run(mainForm);
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            WriteSystemLog((Exception)e.ExceptionObject);
        }

        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            WriteSystemLog(e.Exception);
        }

        private static void Application_ThreadExit(object sender, EventArgs e)
        {
            // ThreadExit can fire more than once, and clearing the field makes sure the form is
            // disposed only once.
            if (mainForm != null)
            {
                mainForm.Dispose();
                mainForm = null;
            }
        }

        /// <summary>
        /// Write system log file.
        /// </summary>
        /// <param name="message">Log message</param>
        public static void WriteSystemLog(string message)
        {
            // Opened in append mode and closed on every call, so each entry is on disk even if the
            // process dies right after. The file is UTF-16 (Encoding.Unicode) and is created if
            // missing.
            using (StreamWriter file = new StreamWriter(strCurrentLogFilePath, true, Encoding.Unicode))
            {
                file.WriteLine(DateTime.Now.ToString() + ": " + message);
                file.Flush();
            }
        }

        public static void WriteSystemLog(Exception ex)
        {
            WriteSystemLog(DateTime.Now.ToString() + ": " + ex.GetType() + "\n\n" + ex.Message + "\n\n" + ex.StackTrace);
        }

        /// <summary>
        /// Collects all generations that have no outstanding finalizers.   
        /// Suspends the current thread until the thread that is running the finalizers   
        /// has emptied the finalization queue. 
        /// Shrink the memory occupied by current process.
        /// </summary>   
        public static void ClearMemory()
        {
            // Collect, then wait for finalizers, so objects released by finalizers can be
            // reclaimed before the working set is trimmed.
            GC.Collect();
            GC.WaitForPendingFinalizers(); 
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // Passing -1 for both sizes asks Windows to remove as many pages as possible from
                // the working set. Pages come back on demand.
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            }
        }

        /// <summary>
        /// Load setting from  Torvanor_Device_Management.Properties.Settings
        /// </summary>
        public static void LoadSetting()
        {
            bAutoShowConnectionSetting = Torvanor_Device_Management.Properties.Settings.Default.AutoShowConnectionSetting;
            // Copies the persisted settings into the static flags that the rest of the program
            // reads.
            bEnableSlowClockControl = Torvanor_Device_Management.Properties.Settings.Default.EnableSlowClockControl;
        }

        /// <summary>
        /// Save the setting of Checkbox 'Auto show setup wizard.'
        /// </summary>
        public static void SaveShowWizard(bool value)
        {
            Torvanor_Device_Management.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Save the setting of checkbox 'Auto show connection setting'
        /// </summary>
        public static void SaveShowConnection(bool value)
        {
            // The static flag is updated first so the running program and the saved setting agree.
            Program.bAutoShowConnectionSetting = value;
            Torvanor_Device_Management.Properties.Settings.Default.AutoShowConnectionSetting = Program.bAutoShowConnectionSetting;
            Torvanor_Device_Management.Properties.Settings.Default.Save();
        }
    }

    public class MyParser : Parser
    {
        protected override Sentence CreateSentence(byte[] arrSentence)
        {
            return new MySentence(arrSentence);
        }

        /// <summary>
        /// Every received sentence is accepted; no format or checksum check is made here.
        /// </summary>
        protected override bool ValidateSentence(byte[] arrData)
        {
            return true;
        }

        protected override bool NoStartPrefix
        {
            get { return true; }
        }
    }
}

namespace WinProtocol.Protocols
{
    /// <summary>
    /// An enhenced implementation of the sentence class that has been extended to work with a message that contains UTF-8 encoded data
    /// </summary>
    /// 
    public class Sentence
    {
        /// <summary>
        /// Initializes a new instance of the Sentence class
        /// </summary>
        /// 
        /// <param name="arrData">The data making up the sentence</param>
        /// 
        internal Sentence(byte[] arrData)
        {
            m_strData = null;
            m_arrData = null;
            m_strArrFields = null;
            m_arrDelimiters = new char[] { ',', '*', '\r' };
            m_bUseUtf8Encoding = false;
            m_utf8Enc = null;
            m_arrEndPattern = new string[] { "*", "\r" };

            // Default path: text is decoded as UTF-8, and MakeFields uses the "{n}"
            // length-prefixed parsing.
            m_utf8Enc = new UTF8Encoding();
            m_strData = m_utf8Enc.GetString(arrData, 0, arrData.Length);

            m_arrData = arrData;
            m_bUseUtf8Encoding = true;
        }

        /// <summary>
        /// Initializes a new instance of the Sentence class and overrides the default delimiters
        /// </summary>
        /// 
        /// <param name="arrData">The data making up the sentence</param>
        /// <param name="arrDelimiters">An array of characters that are used as delimiters when parsing the sentence</param>
        /// 
        protected Sentence(byte[] arrData, char[] arrDelimiters)
            : this(arrData, arrDelimiters, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the Sentence class and overrides the default delimiters
        /// </summary>
        /// 
        /// <param name="arrData">The data making up the sentence</param>
        /// <param name="arrDelimiters">An array of characters that are used as delimiters when parsing the sentence</param>
        /// <param name="arrEndPattern">An array of characters that signify the end of the sentence</param>
        /// 
        protected Sentence(byte[] arrData, char[] arrDelimiters, string[] arrEndPattern)
            : this(arrData, true)
        {
            // Overrides are applied after the chained constructors have set the defaults; a null
            // argument keeps the default.
            if (arrDelimiters != null) m_arrDelimiters = arrDelimiters;
            if (arrEndPattern != null) m_arrEndPattern = arrEndPattern;
            // Reset here because the chained constructor ends up in the UTF-8 constructor, which
            // sets the flag to true.
            m_bUseUtf8Encoding = false;
        }

        /// <summary>
        /// Initializes a new instance of the Sentence class
        /// </summary>
        /// 
        /// <param name="arrData">The data making up the sentence</param>
        /// <param name="bDummy">This parameter is not used so always set it to true</param>
        /// 
        protected Sentence(byte[] arrData, bool bDummy)
            : this(arrData)
        {
            // Re-decodes the same bytes as ASCII. Bytes above 0x7F become '?', so ToString differs
            // from the UTF-8 decoding.
            m_strData = new ASCIIEncoding().GetString(arrData, 0, arrData.Length);
            m_arrData = arrData;
            m_bUseUtf8Encoding = false;
        }

        /// <summary>
        /// Determines whether this instance is equal to a specified object
        /// </summary>
        /// 
        /// <param name="obj">The object to compare</param>
        /// <returns>true if the objects are equal, false otherwise</returns>
        /// 
        public override bool Equals(object obj)
        {
            Sentence s = null;
            bool bRet = false;

            // A null or non-Sentence argument throws inside the try and yields false. Equality is
            // a case-sensitive comparison of the decoded text.
            try
            {
                s = (Sentence)obj;
                bRet = (ToString().Equals(s.ToString()) == true);
            }
            catch (Exception) { }

            return (bRet);
        }

        /// <summary>
        /// Returns the 0 based index of the specified field
        /// </summary>
        /// 
        /// <param name="strSearch">The data field to locate</param>
        /// <returns>-1 if the search data was not found, otherwise the 0 based position index of the data</returns>
        /// 
        public int FindField(string strSearch)
        {
            return FindField(strSearch, 0);
        }

        /// <summary>
        /// Returns the 0 based index of the specified field starting from a specified index
        /// </summary>
        /// 
        /// <param name="strSearch">The data field to locate</param>
        /// <param name="iStartIndex">The index in the data to start searching from</param>
        /// <returns>-1 if the search data was not found, otherwise the 0 based position index of the data</returns>
        /// 
        public virtual int FindField(string strSearch, int iStartIndex)
        {
            for (int i = iStartIndex; i < FieldCount; i++)
            {
                // Case-insensitive match under en-US rules, so "gtfri" finds "GTFRI".
                if (string.Compare(GetField(i), strSearch, true, m_ciUS) == 0) return i;
            }

            return -1;
        }

        /// <summary>
        /// Returns the command portion of the sentence
        /// </summary>
        /// 
        /// <returns>An empty string if not command is present, otherwise the command string</returns>
        /// 
        public virtual string GetCommand()
        {
            return GetField(0);
        }

        /// <summary>
        /// Returns the rightmost subset of the full command with the specified length
        /// </summary>
        /// 
        /// <param name="iLength">The number of characters to extract</param>
        /// <returns>null if the command is empty</returns>
        /// 
        public string GetCommand(int iLength)
        {
            string strRet = GetCommand();

            // GetField(0) returns null only when no fields were produced.
            if (strRet == null) return strRet;
            if (strRet.Length <= iLength) return strRet;

            // Keeps the rightmost iLength characters, e.g. "+RESP:GTHBD" with 5 gives "GTHBD".
            return strRet.Substring(strRet.Length - iLength, iLength);
        }

        /// <summary>
        /// Returns the field of the sentence that matches with the specified index in the sentence
        /// </summary>
        /// 
        /// <param name="iIndex">The 0 based index of the field to locate</param>
        /// <returns>The field string</returns>
        /// 
        public virtual string GetField(int iIndex)
        {
            this.m_MakeFields();
            string data = null;

            // An out-of-range index returns null instead of throwing.
            if ((iIndex >= 0) && (iIndex < this.m_strArrFields.Length))
            {
                data = this.m_strArrFields[iIndex];
            }
            return data;
        }

        /// <summary>
        /// Returns the hashcode of this instance
        /// </summary>
        /// <returns>return a hashcode value</returns>
        /// 
        public override int GetHashCode()
        {
            // From the same text that Equals compares, so equal sentences hash alike.
            return ToString().GetHashCode();
        }

        private void m_MakeFields()
        {
            // Fields are parsed on first access and cached. The data never changes after
            // construction, so the cache stays valid.
            if (m_strArrFields == null)
            {
                m_strArrFields = MakeFields(m_strData);
            }
        }

        /// <summary>
        /// Makes fields after reading the data
        /// </summary>
        /// <param name="strData">The data stream</param>
        /// <returns>return an array of fields</returns>
        protected virtual string[] MakeFields(string strData)
        {
            if (!m_bUseUtf8Encoding)
            {
                int p = -1;
                for (int i = 0; i < m_arrEndPattern.Length; i++)
                {
                    // Finds the earliest end pattern, e.g. "A,B*5C\r" cuts at the '*' at position
                    // 3.
                    int ptmp = strData.IndexOf(m_arrEndPattern[i]);
                    if ((ptmp != -1) && ((ptmp < p) || (p == -1))) p = ptmp;
                }

                string strTrimmedData = (p != -1) ? strData.Substring(0, p) : strData;
                // With the example above, "A,B" splits into ["A","B"], and everything after the
                // first end pattern is ignored.
                return (strTrimmedData.Split(m_arrDelimiters));
            }
            else
            {
                ArrayList arrStrings = new ArrayList();
                string strTemp = null;
                int j = 0;
                byte c = 0;

                do
                {
                    strTemp = null;

                    // Process UTF-8
                    if (j < m_arrData.Length && m_arrData[j] == '{')
                    {
                        int iLen = 0;
                        // Up to four digits fit before the '}' is checked (i stops at 5). Any
                        // other character, or the end of the data, ends the prefix, and the bytes
                        // fall through to delimiter parsing with the '{' kept as text.
                        for (int i = 1, v = 0; v >= 0 && v <= 9 && i < 6 && j + i < m_arrData.Length; i++)
                        {
                            v = (m_arrData[j + i] - (byte)'0');
                            if (v >= 0 && v <= 9)
                            {
                                iLen *= 10;
                                iLen += v;
                            }
                            else if (m_arrData[j + i] == '}')
                            {
                                // j skips the digits and the '}', then skips the n payload bytes,
                                // so it points at the byte after the field.
                                j += (i + 1);
                                strTemp = m_utf8Enc.GetString(m_arrData, j, iLen);
                                j += iLen;
                                break;
                            }
                        }
                    }

                    // Process delimiters
                    if (strTemp == null)
                    {
                        // Takes bytes up to the next delimiter and leaves j on the delimiter
                        // itself. Delimiters are compared as single bytes, so only ASCII
                        // delimiters can match.
                        for (int i = j; strTemp == null && i < m_arrData.Length; i++)
                        {
                            c = m_arrData[i];
                            for (int k = 0; strTemp == null && k < m_arrDelimiters.Length; k++)
                            {
                                if (c == (byte)m_arrDelimiters[k])
                                {
                                    // Two adjacent delimiters give an empty field rather than
                                    // being skipped.
                                    if (i == j)
                                        strTemp = "";
                                    else
                                        strTemp = m_utf8Enc.GetString(m_arrData, j, i - j);
                                    j = i;
                                    break;
                                }
                            }
                        }
                    }

                    // Process strTemp 
                    if (strTemp != null)
                    {
                        // Trailing bytes with no delimiter after them leave strTemp null and are
                        // not added as a field.
                        arrStrings.Add(strTemp);
                    }

                    // Process detection of end strings 
                    switch (j < m_arrData.Length ? m_arrData[j] : (byte)'\r')
                    {
                        // '\r' or '*' after a field ends parsing, and so does the end of the
                        // data. Example: "A,B\r" gives ["A","B"].
                        case (byte)'\r':
                        case (byte)'*':
                            strTemp = null;
                            break;
                        default:
                            // Do nothing
                            break;
                    }
                    // Moves past the delimiter so the next field starts on its first byte.
                    j++;

                } while (strTemp != null);

                return ((string[])arrStrings.ToArray(typeof(string)));
            }
        }

        /// <summary>
        /// Convert current data into raw data
        /// </summary>
        /// 
        public byte[] ToByteArray()
        {
            return Circular.CopyArray(m_arrData, 0, m_arrData.Length);
        }

        /// <summary>
        /// Return a string contains data appeared in the object.
        /// </summary>
        /// <returns>return the string</returns>
        /// 
        public override string ToString()
        {
            return m_strData;
        }

        /// <summary>
        /// Shared by all instances for the case-insensitive field search.
        /// </summary>
        private static CultureInfo m_ciUS = new CultureInfo("en-US");

        /// <summary>
        /// Gets the number of fields in the sentence
        /// </summary>
        /// 
        public int FieldCount
        {
            get
            {
                this.m_MakeFields();
                return this.m_strArrFields.Length;
            }
        }

        /// <summary>
        /// Gets the value of a specific entry in the data
        /// </summary>
        /// 
        /// <value>The field specified</value>
        /// 
        public string this[int iIndex]
        {
            get
            {
                return GetField(iIndex);
            }
        }

        private char[] m_arrDelimiters;                 // The array of characters used as delimiters
        private string[] m_arrEndPattern;               // The array of patterns that indicate an end
        private bool m_bUseUtf8Encoding;                // Whether to use UTF-8 encoding when processing
        private byte[] m_arrData;                       // The byte array making up the raw sentence
        private string[] m_strArrFields;                // The array of string fields making up the sentence
        private string m_strData;                       // The string representation of the sentence
        private System.Text.UTF8Encoding m_utf8Enc;     // An instance of a UTF-8 encoding to be used in string and byte interchange
    }
}
