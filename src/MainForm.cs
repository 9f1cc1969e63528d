/*
 * Declares the control fields of the partial MainForm window and frees its component container
 * when the form is disposed. The fields hold menu, tool and status strips, a tray icon, timers, a
 * log list view, split containers, tab pages and the input controls for each command tab. None of
 * them is assigned in this code, so each stays null until something sets it. Dispose is the only
 * method. On an explicit dispose it first frees the components container, then always calls the
 * base Form's Dispose.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;

namespace GV55
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// MS_Main and SS_Main are the form's only MenuStrip and StatusStrip fields. The
        /// ToolStripStatusLabel and ToolStripMenuItem fields declared after them are plain typed
        /// references, and a declaration alone does not attach any of them to either strip.
        /// </summary>
        private System.Windows.Forms.MenuStrip MS_Main;
        private System.Windows.Forms.StatusStrip SS_Main;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel TSSB_CurrentStatus;
        private System.Windows.Forms.ToolStripMenuItem startToolStripMenuItem;
        private System.Windows.Forms.TextBox textBox31;
        private System.Windows.Forms.Label label45;
        /// <summary>
        /// AdvanceNumericUpDown comes from the GV200MT.Component namespace, not
        /// System.Windows.Forms. Every field typed with it gets its properties and events from that
        /// class, so code using these fields should be checked against it rather than against
        /// NumericUpDown.
        /// </summary>
        private GV200MT.Component.AdvanceNumericUpDown numericUpDown3;
        private GV200MT.Component.AdvanceNumericUpDown numericUpDown4;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.TextBox textBox32;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.ComboBox comboBox15;
        private System.Windows.Forms.TextBox textBox43;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip CMS_ATLog;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Delete;
        private System.Windows.Forms.ToolStripMenuItem TSMI_DeleteAll;
        private System.Windows.Forms.ToolStripMenuItem TSMI_ReExecute;
        /// <summary>
        /// TT_Main is a single ToolTip component. One ToolTip instance can carry separate text for
        /// many controls, set per control with SetToolTip.
        /// </summary>
        private System.Windows.Forms.ToolTip TT_Main;
        private System.Windows.Forms.ToolStripMenuItem TSMI_ConnectionSetting;
        private System.Windows.Forms.ToolStripMenuItem tToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TTSMI_ATLog;
        private System.Windows.Forms.ToolStrip TS_Main;
        private System.Windows.Forms.ToolStripButton TSB_Connection;
        private System.Windows.Forms.ToolStripButton TSB_ATCommandLog;
        private System.Windows.Forms.ToolStripButton TSB_QuickSettingWizard;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Options;
        /// <summary>
        /// Four System.Windows.Forms.Timer fields are declared: TIMER_SendMessage, TIMER_System,
        /// TIMER_MessageHangup and TIMER_COMHangup. This timer type raises Tick through the form's
        /// message loop on the UI thread. Tick handlers can therefore touch controls directly, but
        /// a slow handler freezes the window while it runs.
        /// </summary>
        private System.Windows.Forms.Timer TIMER_SendMessage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Timer TIMER_System;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel TSSL_SystemStatus;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripMenuItem TTSMI_About;
        /// <summary>
        /// The TSB_ prefix does not fix the type. TSB_ReadAllConfiguration,
        /// TSB_ReadAllConfigurationFromFile and TSB_SaveAllConfiguration are ToolStripMenuItems,
        /// while TSB_Connection and TSB_ShowRawView are ToolStripButtons. Check the declared type
        /// before casting or wiring events.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem TSB_ReadAllConfiguration;
        private System.Windows.Forms.ToolStripMenuItem TSB_ReadAllConfigurationFromFile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton TSB_SwitchConnection;
        /// <summary>
        /// NI_Main is the only public field in the class, so code outside MainForm can reach this
        /// NotifyIcon directly. Every other control here is private to the form.
        /// </summary>
        public System.Windows.Forms.NotifyIcon NI_Main;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Export;
        private System.Windows.Forms.ToolStripMenuItem TSMI_ExportAll;
        private System.Windows.Forms.ToolStripButton TSB_ShowRawView;
        /// <summary>
        /// The TSSB_ prefix also mixes types. TSSB_ReadAll and TSSB_SaveAll are drop-down buttons
        /// with their own DropDownItems, TSSB_ExecuteAll is a plain ToolStripButton, and
        /// TSSB_CurrentStatus is a status label.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton TSSB_ReadAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem TSMI_ClearQueue;
        /// <summary>
        /// SC_Top and SC_MainLayout are SplitContainers. Each one always has exactly two panels,
        /// Panel1 and Panel2, split by a movable splitter whose position is kept in
        /// SplitterDistance.
        /// </summary>
        private System.Windows.Forms.SplitContainer SC_Top;
        private System.Windows.Forms.SplitContainer SC_MainLayout;
        /// <summary>
        /// The XPP_ fields come from BSE.Windows.Forms rather than the framework. There is one
        /// list, XPP_OptionList, and three panels: XPP_Welcome, XPP_CommandAndAcknowledgement and
        /// xPanderPanel3.
        /// </summary>
        private BSE.Windows.Forms.XPanderPanelList XPP_OptionList;
        private BSE.Windows.Forms.XPanderPanel XPP_Welcome;
        /// <summary>
        /// Two TabControls are declared, TC_MainLayout and TC_Bottom. A TabPage field does not say
        /// which control owns it; that comes from the TabPages collection it is added to.
        /// </summary>
        private System.Windows.Forms.TabControl TC_MainLayout;
        private System.Windows.Forms.TabPage TP_Welcome;
        /// <summary>
        /// CollapsableGroup is written without a namespace. It is therefore resolved from GV55 or
        /// one of the imported namespaces, unlike the fully qualified framework types around it.
        /// </summary>
        private CollapsableGroup collapsableGroup1;
        private CollapsableGroup GB_Welcome_ConnectionSetting;
        private System.Windows.Forms.TabPage TP_GTRTO;
        private System.Windows.Forms.Panel panel21;
        private CollapsableGroup GB_GTRTO_BasicSetting;
        private System.Windows.Forms.ComboBox CB_SubCommand_GB_GTRTO_BasicSetting;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Label label247;
        private System.Windows.Forms.Label label248;
        private System.Windows.Forms.Panel PL_CommandRegion;
        private System.Windows.Forms.TextBox TB_Command;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnExecuteCmd;
        private System.Windows.Forms.TabControl TC_Bottom;
        private System.Windows.Forms.TabPage TP_FormatView;
        /// <summary>
        /// LV_ATLog has four ColumnHeader fields, declared as columnHeader1, 5, 4 and 3. A ListView
        /// shows columns in the order they are added to its Columns collection, not in field order,
        /// so the numbers in these names do not give the on-screen position.
        /// </summary>
        private System.Windows.Forms.ListView LV_ATLog;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Panel panel49;
        private System.Windows.Forms.LinkLabel LL_ConnectionSetting;
        private System.Windows.Forms.ToolStripButton TSSB_ExecuteAll;
        private System.Windows.Forms.ToolStripButton TSB_WarningCount;
        private System.Windows.Forms.Timer TIMER_MessageHangup;
        private System.Windows.Forms.Timer TIMER_COMHangup;
        private System.Windows.Forms.Label label395;
        private System.Windows.Forms.Label label391;
        private System.Windows.Forms.TabPage TP_GTUPC;
        private CollapsableGroup collapsableGroup29;
        private GV200MT.Component.AdvanceNumericUpDown NUD_MaxDownloadRetry_GB_GTUPC_BasicSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_UpdateInterval_GB_GTUPC_BasicSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_DownloadTimeout_GB_GTUPC_BasicSetting;
        private System.Windows.Forms.TextBox TB_DownloadUrl_GTUPC;
        private System.Windows.Forms.Label LB_DownloadUrl_GTUPC;
        /// <summary>
        /// The CB_ prefix covers two types. CB_ReportEnable_GB_GTUPC_OtherSetting is a CheckBox,
        /// while CB_DownloadProtocol_GB_GTUPC_BasicSetting next to it is a ComboBox, and
        /// CB_ReportMask_GB_GTDMS and CB_HEXReportMask_GTUPC are CheckBoxes too. Reading Checked
        /// from a ComboBox or SelectedItem from a CheckBox will not compile.
        /// </summary>
        private System.Windows.Forms.CheckBox CB_ReportEnable_GB_GTUPC_OtherSetting;
        private System.Windows.Forms.ComboBox CB_DownloadProtocol_GB_GTUPC_BasicSetting;
        private System.Windows.Forms.ComboBox CB_Mode_GB_GTUPC_BasicSetting;
        private System.Windows.Forms.Label LB_Mode_GB_GTUPC_BasicSetting;
        private System.Windows.Forms.Label LB_DownloadProtocol_GB_GTUPC_BasicSetting;
        private System.Windows.Forms.Label LB_UpdateInterval_Unit_GB_GTUPC_BasicSetting;
        private System.Windows.Forms.Label LB_UpdateInterval_GB_GTUPC_BasicSetting;
        private System.Windows.Forms.Label LB_DownloadTimeout_Unit_GB_GTUPC_BasicSetting;
        private System.Windows.Forms.Label LB_DownloadTimeout_GB_GTUPC_BasicSetting;
        private System.Windows.Forms.Label LB_MaxDownloadRetry_GB_GTUPC_BasicSetting;
        private System.Windows.Forms.Panel panel113;
        private System.Windows.Forms.Label LB2_PL_GTUPC;
        private System.Windows.Forms.Label LB1_PL_GTUPC;
        private System.Windows.Forms.Label label458;
        private System.Windows.Forms.ComboBox CB_ExtendStatusReport_GB_GTUPC_BasicSetting;
        private System.Windows.Forms.Label label457;
        private System.Windows.Forms.TextBox TB_IdentifierNumber_GTUPC;
        private System.Windows.Forms.ToolStripDropDownButton TSSB_SaveAll;
        private System.Windows.Forms.ToolStripMenuItem TSB_SaveAllConfiguration;
        private System.Windows.Forms.TabPage TP_GTDMS;
        private System.Windows.Forms.TabPage TP_GTUPD;
        private System.Windows.Forms.TextBox TB_ServerIP_GB_GTDMS;
        private System.Windows.Forms.Label label474;
        private BSE.Windows.Forms.XPanderPanel XPP_CommandAndAcknowledgement;
        private System.Windows.Forms.Panel panel84;
        private System.Windows.Forms.LinkLabel LL_GTDMS;
        private BSE.Windows.Forms.XPanderPanel xPanderPanel3;
        private System.Windows.Forms.Panel panel85;
        private System.Windows.Forms.LinkLabel linkLabel17;
        private System.Windows.Forms.LinkLabel linkLabel18;
        private System.Windows.Forms.LinkLabel linkLabel19;
        private System.Windows.Forms.LinkLabel linkLabel20;
        private System.Windows.Forms.LinkLabel linkLabel21;
        private System.Windows.Forms.LinkLabel linkLabel22;
        private System.Windows.Forms.LinkLabel linkLabel23;
        private System.Windows.Forms.LinkLabel linkLabel24;
        private GV200MT.Component.AdvanceNumericUpDown NUD_ConnectionLife_GB_GTDMS;
        private System.Windows.Forms.Label label465;
        private CollapsableGroup collapsableGroup34;
        private System.Windows.Forms.ComboBox CB_UpdateType_GTUPD;
        private System.Windows.Forms.Label label484;
        private System.Windows.Forms.TextBox TB_DownloadPassword_GTUPD;
        private System.Windows.Forms.Label label483;
        private System.Windows.Forms.Label label477;
        private System.Windows.Forms.TextBox TB_IdentifierNumber_GTUPD;
        private System.Windows.Forms.Label label482;
        private System.Windows.Forms.TextBox TB_DownloadURL_GTUPD;
        private System.Windows.Forms.Label label480;
        private System.Windows.Forms.TextBox TB_DownloadUserName_GTUPD;
        private System.Windows.Forms.Label label479;
        private System.Windows.Forms.ComboBox CB_DownloadProtocol_GTUPD;
        private System.Windows.Forms.Label label478;
        private GV200MT.Component.AdvanceNumericUpDown NUD_DownloadTimeout_GTUPD;
        private System.Windows.Forms.Label label475;
        private System.Windows.Forms.Label label476;
        private GV200MT.Component.AdvanceNumericUpDown NUD_MaxDownloadRetry_GTUPD;
        private System.Windows.Forms.Label label470;
        private System.Windows.Forms.Label label481;
        private System.Windows.Forms.ComboBox CB_SubCommand_GTUPD;
        private System.Windows.Forms.Panel panel86;
        private System.Windows.Forms.Label label467;
        private System.Windows.Forms.Label label469;
        private System.Windows.Forms.LinkLabel LL_GTUPD;
        private System.Windows.Forms.LinkLabel LL_GTUPC;
        private CollapsableGroup collapsableGroup4;
        private System.Windows.Forms.CheckBox CB_ReportMask_GB_GTDMS;
        private System.Windows.Forms.Label label462;
        /// <summary>
        /// A CheckedListBox such as CLB_ReportMask_GB_GTDMS lets several items be checked at once.
        /// CheckedIndices lists the checked positions in ascending order, and it is empty when
        /// nothing is checked.
        /// </summary>
        private System.Windows.Forms.CheckedListBox CLB_ReportMask_GB_GTDMS;
        private CollapsableGroup collapsableGroup3;
        private System.Windows.Forms.Label label464;
        private System.Windows.Forms.Label label463;
        private System.Windows.Forms.ComboBox CB_SACKEnable_GB_GTDMS;
        private System.Windows.Forms.ComboBox CB_ReportFormat_GB_GTDMS;
        private System.Windows.Forms.Label label473;
        private System.Windows.Forms.ComboBox CB_BufferEnable_GB_GTDMS;
        private CollapsableGroup collapsableGroup2;
        private System.Windows.Forms.ComboBox CB_ExtendStatusReport_GTUPD;
        private GV200MT.Component.AdvanceNumericUpDown NUD_ReportInterval_GB_GTDMS;
        private GV200MT.Component.AdvanceNumericUpDown NUD_ServerPort_GB_GTDMS;
        private System.Windows.Forms.ComboBox CB_ReportMode_GB_GTDMS;
        private System.Windows.Forms.Label label471;
        private System.Windows.Forms.Label label466;
        private System.Windows.Forms.Label label468;
        private CollapsableGroup collapsableGroup5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckedListBox CLB_UPCFieldsMask_GTUPC;
        private System.Windows.Forms.CheckBox CB_HEXReportMask_GTUPC;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox CLB_HEXReportMask_GTUPC;
        private System.Windows.Forms.CheckBox CB_UPCFieldsMask_GTUPC;
        private CollapsableGroup collapsableGroup6;
        /// <summary>
        /// The CHB_ prefix is used only for the two GTUPD CheckBoxes. The matching GTUPC CheckBoxes
        /// use CB_, so searching by prefix alone misses some of them.
        /// </summary>
        private System.Windows.Forms.CheckBox CHB_GTUPD_UPDFieldsMask;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckedListBox CLB_GTUPD_UPDFieldsMask;
        private System.Windows.Forms.CheckBox CHB_GTUPD_HEXReportMask;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckedListBox CLB_GTUPD_HEXReportMask;
        private System.Windows.Forms.LinkLabel LL_GTRTO;
        private System.Windows.Forms.Panel panel82;
        private System.Windows.Forms.Label label460;
        private System.Windows.Forms.Label label461;
        private CollapsableGroup collapsableGroup33;
        private System.Windows.Forms.TextBox TB_NewPassword_GB_GTDMS;
        private System.Windows.Forms.Label label472;
        private System.Windows.Forms.CheckedListBox CLB_GTUPC_UpdateStatusMask;
        private System.Windows.Forms.Label label623;
        /// <summary>
        /// GTIDATextBoxPhoneList is an array of TextBox references. The declaration allocates no
        /// array, so the field is null until one is created, and each slot stays null until a
        /// TextBox is stored in it. Once created, the array keeps its length; adding a slot means
        /// allocating a new array.
        /// </summary>
        private System.Windows.Forms.TextBox[] GTIDATextBoxPhoneList;
        /// <summary>
        /// components is the container that Dispose frees. It is the only field Dispose touches,
        /// and it may be null, which the check in Dispose allows for.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// disposing is true when Dispose() is called explicitly and false on the finalizer path.
        /// Only in the true case is components released, because on the finalizer path the managed
        /// objects it holds may already have been finalized.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both conditions are needed. The flag keeps finalizer-time calls away from managed
            // objects, and the null check covers a form whose components container was never
            // created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // base.Dispose runs whether or not disposing is true, so the Form's own cleanup always
            // happens. It comes after components is freed so the base class finishes last.
            base.Dispose(disposing);
        }
    }
}
