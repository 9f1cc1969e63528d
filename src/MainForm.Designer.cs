using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using GV200MT.Component;

using BSE.Windows.Forms;

namespace GV55
{
	public partial class MainForm : Form
	{
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GV55.MainForm));
            this.MS_Main = new System.Windows.Forms.MenuStrip();
            this.startToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ConnectionSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.tToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TTSMI_ATLog = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_Options = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TTSMI_About = new System.Windows.Forms.ToolStripMenuItem();
            this.SS_Main = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSSL_SystemStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSSB_CurrentStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.CMS_ATLog = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TSMI_ReExecute = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_DeleteAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_Export = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ExportAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_ClearQueue = new System.Windows.Forms.ToolStripMenuItem();
            this.textBox31 = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.textBox32 = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.comboBox15 = new System.Windows.Forms.ComboBox();
            this.textBox43 = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.TT_Main = new System.Windows.Forms.ToolTip(this.components);
            this.TS_Main = new System.Windows.Forms.ToolStrip();
            this.TSB_Connection = new System.Windows.Forms.ToolStripButton();
            this.TSB_ATCommandLog = new System.Windows.Forms.ToolStripButton();
            this.TSB_QuickSettingWizard = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.TSSB_ReadAll = new System.Windows.Forms.ToolStripDropDownButton();
            this.TSB_ReadAllConfiguration = new System.Windows.Forms.ToolStripMenuItem();
            this.TSB_ReadAllConfigurationFromFile = new System.Windows.Forms.ToolStripMenuItem();
            this.TSSB_ExecuteAll = new System.Windows.Forms.ToolStripButton();
            this.TSSB_SaveAll = new System.Windows.Forms.ToolStripDropDownButton();
            this.TSB_SaveAllConfiguration = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.TSB_ShowRawView = new System.Windows.Forms.ToolStripButton();
            this.TSB_SwitchConnection = new System.Windows.Forms.ToolStripButton();
            this.TSB_WarningCount = new System.Windows.Forms.ToolStripButton();
            this.TIMER_SendMessage = new System.Windows.Forms.Timer(this.components);
            this.TIMER_System = new System.Windows.Forms.Timer(this.components);
            this.NI_Main = new System.Windows.Forms.NotifyIcon(this.components);
            this.SC_Top = new System.Windows.Forms.SplitContainer();
            this.SC_MainLayout = new System.Windows.Forms.SplitContainer();
            this.XPP_OptionList = new BSE.Windows.Forms.XPanderPanelList();
            this.XPP_Welcome = new BSE.Windows.Forms.XPanderPanel();
            this.panel49 = new System.Windows.Forms.Panel();
            this.LL_ConnectionSetting = new System.Windows.Forms.LinkLabel();
            this.XPP_CommandAndAcknowledgement = new BSE.Windows.Forms.XPanderPanel();
            this.panel84 = new System.Windows.Forms.Panel();
            this.LL_GTRTO = new System.Windows.Forms.LinkLabel();
            this.LL_GTUPD = new System.Windows.Forms.LinkLabel();
            this.LL_GTUPC = new System.Windows.Forms.LinkLabel();
            this.LL_GTDMS = new System.Windows.Forms.LinkLabel();
            this.xPanderPanel3 = new BSE.Windows.Forms.XPanderPanel();
            this.panel85 = new System.Windows.Forms.Panel();
            this.linkLabel17 = new System.Windows.Forms.LinkLabel();
            this.linkLabel18 = new System.Windows.Forms.LinkLabel();
            this.linkLabel19 = new System.Windows.Forms.LinkLabel();
            this.linkLabel20 = new System.Windows.Forms.LinkLabel();
            this.linkLabel21 = new System.Windows.Forms.LinkLabel();
            this.linkLabel22 = new System.Windows.Forms.LinkLabel();
            this.linkLabel23 = new System.Windows.Forms.LinkLabel();
            this.linkLabel24 = new System.Windows.Forms.LinkLabel();
            this.TC_MainLayout = new System.Windows.Forms.TabControl();
            this.TP_Welcome = new System.Windows.Forms.TabPage();
            this.collapsableGroup1 = new CollapsableGroup();
            this.label395 = new System.Windows.Forms.Label();
            this.GB_Welcome_ConnectionSetting = new CollapsableGroup();
            this.label391 = new System.Windows.Forms.Label();
            this.TP_GTRTO = new System.Windows.Forms.TabPage();
            this.panel21 = new System.Windows.Forms.Panel();
            this.GB_GTRTO_BasicSetting = new CollapsableGroup();
            this.CB_SubCommand_GB_GTRTO_BasicSetting = new System.Windows.Forms.ComboBox();
            this.label90 = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.label247 = new System.Windows.Forms.Label();
            this.label248 = new System.Windows.Forms.Label();
            this.TP_GTUPC = new System.Windows.Forms.TabPage();
            this.collapsableGroup5 = new CollapsableGroup();
            this.CLB_GTUPC_UpdateStatusMask = new System.Windows.Forms.CheckedListBox();
            this.label623 = new System.Windows.Forms.Label();
            this.CB_UPCFieldsMask_GTUPC = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CLB_UPCFieldsMask_GTUPC = new System.Windows.Forms.CheckedListBox();
            this.CB_HEXReportMask_GTUPC = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CLB_HEXReportMask_GTUPC = new System.Windows.Forms.CheckedListBox();
            this.collapsableGroup29 = new CollapsableGroup();
            this.label458 = new System.Windows.Forms.Label();
            this.CB_ExtendStatusReport_GB_GTUPC_BasicSetting = new System.Windows.Forms.ComboBox();
            this.TB_IdentifierNumber_GTUPC = new System.Windows.Forms.TextBox();
            this.label457 = new System.Windows.Forms.Label();
            this.NUD_MaxDownloadRetry_GB_GTUPC_BasicSetting = new GV200MT.Component.AdvanceNumericUpDown();
            this.NUD_UpdateInterval_GB_GTUPC_BasicSetting = new GV200MT.Component.AdvanceNumericUpDown();
            this.NUD_DownloadTimeout_GB_GTUPC_BasicSetting = new GV200MT.Component.AdvanceNumericUpDown();
            this.TB_DownloadUrl_GTUPC = new System.Windows.Forms.TextBox();
            this.LB_DownloadUrl_GTUPC = new System.Windows.Forms.Label();
            this.CB_ReportEnable_GB_GTUPC_OtherSetting = new System.Windows.Forms.CheckBox();
            this.CB_DownloadProtocol_GB_GTUPC_BasicSetting = new System.Windows.Forms.ComboBox();
            this.CB_Mode_GB_GTUPC_BasicSetting = new System.Windows.Forms.ComboBox();
            this.LB_Mode_GB_GTUPC_BasicSetting = new System.Windows.Forms.Label();
            this.LB_DownloadProtocol_GB_GTUPC_BasicSetting = new System.Windows.Forms.Label();
            this.LB_UpdateInterval_Unit_GB_GTUPC_BasicSetting = new System.Windows.Forms.Label();
            this.LB_UpdateInterval_GB_GTUPC_BasicSetting = new System.Windows.Forms.Label();
            this.LB_DownloadTimeout_Unit_GB_GTUPC_BasicSetting = new System.Windows.Forms.Label();
            this.LB_DownloadTimeout_GB_GTUPC_BasicSetting = new System.Windows.Forms.Label();
            this.LB_MaxDownloadRetry_GB_GTUPC_BasicSetting = new System.Windows.Forms.Label();
            this.panel113 = new System.Windows.Forms.Panel();
            this.LB2_PL_GTUPC = new System.Windows.Forms.Label();
            this.LB1_PL_GTUPC = new System.Windows.Forms.Label();
            this.TP_GTDMS = new System.Windows.Forms.TabPage();
            this.collapsableGroup4 = new CollapsableGroup();
            this.CB_ReportMask_GB_GTDMS = new System.Windows.Forms.CheckBox();
            this.label462 = new System.Windows.Forms.Label();
            this.CLB_ReportMask_GB_GTDMS = new System.Windows.Forms.CheckedListBox();
            this.collapsableGroup3 = new CollapsableGroup();
            this.label464 = new System.Windows.Forms.Label();
            this.label463 = new System.Windows.Forms.Label();
            this.CB_SACKEnable_GB_GTDMS = new System.Windows.Forms.ComboBox();
            this.CB_ReportFormat_GB_GTDMS = new System.Windows.Forms.ComboBox();
            this.label473 = new System.Windows.Forms.Label();
            this.CB_BufferEnable_GB_GTDMS = new System.Windows.Forms.ComboBox();
            this.collapsableGroup2 = new CollapsableGroup();
            this.TB_ServerIP_GB_GTDMS = new System.Windows.Forms.TextBox();
            this.NUD_ConnectionLife_GB_GTDMS = new GV200MT.Component.AdvanceNumericUpDown();
            this.label465 = new System.Windows.Forms.Label();
            this.label474 = new System.Windows.Forms.Label();
            this.NUD_ReportInterval_GB_GTDMS = new GV200MT.Component.AdvanceNumericUpDown();
            this.label468 = new System.Windows.Forms.Label();
            this.label466 = new System.Windows.Forms.Label();
            this.NUD_ServerPort_GB_GTDMS = new GV200MT.Component.AdvanceNumericUpDown();
            this.collapsableGroup33 = new CollapsableGroup();
            this.TB_NewPassword_GB_GTDMS = new System.Windows.Forms.TextBox();
            this.CB_ReportMode_GB_GTDMS = new System.Windows.Forms.ComboBox();
            this.label472 = new System.Windows.Forms.Label();
            this.label471 = new System.Windows.Forms.Label();
            this.panel82 = new System.Windows.Forms.Panel();
            this.label460 = new System.Windows.Forms.Label();
            this.label461 = new System.Windows.Forms.Label();
            this.TP_GTUPD = new System.Windows.Forms.TabPage();
            this.collapsableGroup6 = new CollapsableGroup();
            this.CHB_GTUPD_UPDFieldsMask = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CLB_GTUPD_UPDFieldsMask = new System.Windows.Forms.CheckedListBox();
            this.CHB_GTUPD_HEXReportMask = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.CLB_GTUPD_HEXReportMask = new System.Windows.Forms.CheckedListBox();
            this.collapsableGroup34 = new CollapsableGroup();
            this.CB_ExtendStatusReport_GTUPD = new System.Windows.Forms.ComboBox();
            this.TB_DownloadPassword_GTUPD = new System.Windows.Forms.TextBox();
            this.CB_UpdateType_GTUPD = new System.Windows.Forms.ComboBox();
            this.label484 = new System.Windows.Forms.Label();
            this.label483 = new System.Windows.Forms.Label();
            this.TB_DownloadURL_GTUPD = new System.Windows.Forms.TextBox();
            this.TB_DownloadUserName_GTUPD = new System.Windows.Forms.TextBox();
            this.TB_IdentifierNumber_GTUPD = new System.Windows.Forms.TextBox();
            this.label477 = new System.Windows.Forms.Label();
            this.label480 = new System.Windows.Forms.Label();
            this.label482 = new System.Windows.Forms.Label();
            this.NUD_DownloadTimeout_GTUPD = new GV200MT.Component.AdvanceNumericUpDown();
            this.label479 = new System.Windows.Forms.Label();
            this.CB_DownloadProtocol_GTUPD = new System.Windows.Forms.ComboBox();
            this.label475 = new System.Windows.Forms.Label();
            this.label481 = new System.Windows.Forms.Label();
            this.NUD_MaxDownloadRetry_GTUPD = new GV200MT.Component.AdvanceNumericUpDown();
            this.label478 = new System.Windows.Forms.Label();
            this.CB_SubCommand_GTUPD = new System.Windows.Forms.ComboBox();
            this.label470 = new System.Windows.Forms.Label();
            this.label476 = new System.Windows.Forms.Label();
            this.panel86 = new System.Windows.Forms.Panel();
            this.label467 = new System.Windows.Forms.Label();
            this.label469 = new System.Windows.Forms.Label();
            this.PL_CommandRegion = new System.Windows.Forms.Panel();
            this.TB_Command = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnExecuteCmd = new System.Windows.Forms.Button();
            this.TC_Bottom = new System.Windows.Forms.TabControl();
            this.TP_FormatView = new System.Windows.Forms.TabPage();
            this.LV_ATLog = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.TIMER_MessageHangup = new System.Windows.Forms.Timer(this.components);
            this.TIMER_COMHangup = new System.Windows.Forms.Timer(this.components);
            this.numericUpDown3 = new GV200MT.Component.AdvanceNumericUpDown();
            this.numericUpDown4 = new GV200MT.Component.AdvanceNumericUpDown();
            this.MS_Main.SuspendLayout();
            this.SS_Main.SuspendLayout();
            this.CMS_ATLog.SuspendLayout();
            this.TS_Main.SuspendLayout();
            this.SC_Top.Panel1.SuspendLayout();
            this.SC_Top.Panel2.SuspendLayout();
            this.SC_Top.SuspendLayout();
            this.SC_MainLayout.Panel1.SuspendLayout();
            this.SC_MainLayout.Panel2.SuspendLayout();
            this.SC_MainLayout.SuspendLayout();
            this.XPP_OptionList.SuspendLayout();
            this.XPP_Welcome.SuspendLayout();
            this.panel49.SuspendLayout();
            this.XPP_CommandAndAcknowledgement.SuspendLayout();
            this.panel84.SuspendLayout();
            this.xPanderPanel3.SuspendLayout();
            this.panel85.SuspendLayout();
            this.TC_MainLayout.SuspendLayout();
            this.TP_Welcome.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            this.GB_Welcome_ConnectionSetting.SuspendLayout();
            this.TP_GTRTO.SuspendLayout();
            this.panel21.SuspendLayout();
            this.GB_GTRTO_BasicSetting.SuspendLayout();
            this.panel20.SuspendLayout();
            this.TP_GTUPC.SuspendLayout();
            this.collapsableGroup5.SuspendLayout();
            this.collapsableGroup29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MaxDownloadRetry_GB_GTUPC_BasicSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_UpdateInterval_GB_GTUPC_BasicSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DownloadTimeout_GB_GTUPC_BasicSetting)).BeginInit();
            this.panel113.SuspendLayout();
            this.TP_GTDMS.SuspendLayout();
            this.collapsableGroup4.SuspendLayout();
            this.collapsableGroup3.SuspendLayout();
            this.collapsableGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ConnectionLife_GB_GTDMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ReportInterval_GB_GTDMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ServerPort_GB_GTDMS)).BeginInit();
            this.collapsableGroup33.SuspendLayout();
            this.panel82.SuspendLayout();
            this.TP_GTUPD.SuspendLayout();
            this.collapsableGroup6.SuspendLayout();
            this.collapsableGroup34.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DownloadTimeout_GTUPD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MaxDownloadRetry_GTUPD)).BeginInit();
            this.panel86.SuspendLayout();
            this.PL_CommandRegion.SuspendLayout();
            this.panel2.SuspendLayout();
            this.TC_Bottom.SuspendLayout();
            this.TP_FormatView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            this.SuspendLayout();
            // 
            // MS_Main
            // 
            this.MS_Main.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MS_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startToolStripMenuItem,
            this.tToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.MS_Main.Location = new System.Drawing.Point(0, 0);
            this.MS_Main.Name = "MS_Main";
            this.MS_Main.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.MS_Main.Size = new System.Drawing.Size(1370, 24);
            this.MS_Main.TabIndex = 3;
            this.MS_Main.Text = "menuStrip1";
            // 
            // startToolStripMenuItem
            // 
            this.startToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_ConnectionSetting});
            this.startToolStripMenuItem.Name = "startToolStripMenuItem";
            this.startToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.startToolStripMenuItem.Text = "Start";
            // 
            // TSMI_ConnectionSetting
            // 
            this.TSMI_ConnectionSetting.Name = "TSMI_ConnectionSetting";
            this.TSMI_ConnectionSetting.Size = new System.Drawing.Size(149, 22);
            this.TSMI_ConnectionSetting.Text = "COM Settings";
            this.TSMI_ConnectionSetting.Click += new System.EventHandler(this.TSMI_ConnectionSetting_Click);
            // 
            // tToolStripMenuItem
            // 
            this.tToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TTSMI_ATLog,
            this.toolStripSeparator2,
            this.TSMI_Options});
            this.tToolStripMenuItem.Name = "tToolStripMenuItem";
            this.tToolStripMenuItem.Size = new System.Drawing.Size(42, 20);
            this.tToolStripMenuItem.Text = "Tool";
            // 
            // TTSMI_ATLog
            // 
            this.TTSMI_ATLog.Name = "TTSMI_ATLog";
            this.TTSMI_ATLog.Size = new System.Drawing.Size(152, 22);
            this.TTSMI_ATLog.Text = "Operation Log";
            this.TTSMI_ATLog.Click += new System.EventHandler(this.TTSMI_ATLog_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(149, 6);
            // 
            // TSMI_Options
            // 
            this.TSMI_Options.Name = "TSMI_Options";
            this.TSMI_Options.Size = new System.Drawing.Size(152, 22);
            this.TSMI_Options.Text = "Options";
            this.TSMI_Options.Click += new System.EventHandler(this.TSMI_Options_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TTSMI_About});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(45, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // TTSMI_About
            // 
            this.TTSMI_About.Name = "TTSMI_About";
            this.TTSMI_About.Size = new System.Drawing.Size(105, 22);
            this.TTSMI_About.Text = "About";
            this.TTSMI_About.Click += new System.EventHandler(this.TTSMI_About_Click);
            // 
            // SS_Main
            // 
            this.SS_Main.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SS_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel2,
            this.TSSL_SystemStatus,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel1,
            this.TSSB_CurrentStatus});
            this.SS_Main.Location = new System.Drawing.Point(0, 731);
            this.SS_Main.Name = "SS_Main";
            this.SS_Main.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.SS_Main.Size = new System.Drawing.Size(1370, 22);
            this.SS_Main.TabIndex = 4;
            this.SS_Main.Text = "statusStrip1";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(89, 17);
            this.toolStripStatusLabel2.Text = "System Status:";
            // 
            // TSSL_SystemStatus
            // 
            this.TSSL_SystemStatus.Name = "TSSL_SystemStatus";
            this.TSSL_SystemStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel4.Text = " ";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(89, 17);
            this.toolStripStatusLabel1.Text = "Current Status:";
            // 
            // TSSB_CurrentStatus
            // 
            this.TSSB_CurrentStatus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TSSB_CurrentStatus.Name = "TSSB_CurrentStatus";
            this.TSSB_CurrentStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // CMS_ATLog
            // 
            this.CMS_ATLog.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CMS_ATLog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_ReExecute,
            this.toolStripSeparator1,
            this.TSMI_Delete,
            this.TSMI_DeleteAll,
            this.toolStripSeparator5,
            this.TSMI_Export,
            this.TSMI_ExportAll,
            this.toolStripSeparator6,
            this.TSMI_ClearQueue});
            this.CMS_ATLog.Name = "contextMenuStrip1";
            this.CMS_ATLog.Size = new System.Drawing.Size(145, 154);
            this.CMS_ATLog.Opening += new System.ComponentModel.CancelEventHandler(this.CMS_ATLog_Opening);
            // 
            // TSMI_ReExecute
            // 
            this.TSMI_ReExecute.Name = "TSMI_ReExecute";
            this.TSMI_ReExecute.Size = new System.Drawing.Size(144, 22);
            this.TSMI_ReExecute.Text = "Re-Execute";
            this.TSMI_ReExecute.Click += new System.EventHandler(this.TSMI_ReExecute_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(141, 6);
            // 
            // TSMI_Delete
            // 
            this.TSMI_Delete.Name = "TSMI_Delete";
            this.TSMI_Delete.Size = new System.Drawing.Size(144, 22);
            this.TSMI_Delete.Text = "Delete";
            this.TSMI_Delete.Click += new System.EventHandler(this.TSMI_Delete_Click);
            // 
            // TSMI_DeleteAll
            // 
            this.TSMI_DeleteAll.Name = "TSMI_DeleteAll";
            this.TSMI_DeleteAll.Size = new System.Drawing.Size(144, 22);
            this.TSMI_DeleteAll.Text = "Delete All";
            this.TSMI_DeleteAll.Click += new System.EventHandler(this.TSMI_DeleteAll_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(141, 6);
            // 
            // TSMI_Export
            // 
            this.TSMI_Export.Name = "TSMI_Export";
            this.TSMI_Export.Size = new System.Drawing.Size(144, 22);
            this.TSMI_Export.Text = "Export";
            this.TSMI_Export.Click += new System.EventHandler(this.TSMI_Export_Click);
            // 
            // TSMI_ExportAll
            // 
            this.TSMI_ExportAll.Name = "TSMI_ExportAll";
            this.TSMI_ExportAll.Size = new System.Drawing.Size(144, 22);
            this.TSMI_ExportAll.Text = "Export All";
            this.TSMI_ExportAll.Click += new System.EventHandler(this.TSMI_ExportAll_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(141, 6);
            // 
            // TSMI_ClearQueue
            // 
            this.TSMI_ClearQueue.Name = "TSMI_ClearQueue";
            this.TSMI_ClearQueue.Size = new System.Drawing.Size(144, 22);
            this.TSMI_ClearQueue.Text = "Clear Queue";
            this.TSMI_ClearQueue.Click += new System.EventHandler(this.TSMI_ClearQueue_Click);
            // 
            // textBox31
            // 
            this.textBox31.Location = new System.Drawing.Point(132, 140);
            this.textBox31.Name = "textBox31";
            this.textBox31.PasswordChar = '*';
            this.textBox31.Size = new System.Drawing.Size(109, 21);
            this.textBox31.TabIndex = 15;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(208, 115);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(29, 12);
            this.label45.TabIndex = 14;
            this.label45.Text = "days";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(208, 88);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(47, 12);
            this.label46.TabIndex = 11;
            this.label46.Text = "minutes";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(16, 144);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(35, 12);
            this.label47.TabIndex = 9;
            this.label47.Text = "Time:";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(15, 117);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(59, 12);
            this.label48.TabIndex = 8;
            this.label48.Text = "Interval:";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(15, 89);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(119, 12);
            this.label49.TabIndex = 7;
            this.label49.Text = "Ignition Frequency:";
            // 
            // comboBox8
            // 
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Location = new System.Drawing.Point(131, 53);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(183, 20);
            this.comboBox8.TabIndex = 6;
            // 
            // textBox32
            // 
            this.textBox32.Location = new System.Drawing.Point(131, 26);
            this.textBox32.Name = "textBox32";
            this.textBox32.PasswordChar = '*';
            this.textBox32.Size = new System.Drawing.Size(182, 21);
            this.textBox32.TabIndex = 5;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(15, 59);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(35, 12);
            this.label51.TabIndex = 1;
            this.label51.Text = "Mode:";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(15, 30);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(59, 12);
            this.label52.TabIndex = 0;
            this.label52.Text = "Password:";
            // 
            // comboBox15
            // 
            this.comboBox15.FormattingEnabled = true;
            this.comboBox15.Items.AddRange(new object[] {
            "Get the GPS related information via message",
            "Request unit to report its current position immediately via message",
            "Get the current configuration of unit via message",
            "Reboot unit.",
            "Reset all parameters to factory setting.",
            "Power off unit.",
            "Get the ICCID of the SIM card which is being used by unit via message",
            "Get the current GSM signal level of unit via message",
            "Get the version information of unit via message",
            "Get the battery level and adapter status of unit via message",
            "Get status of all the IO ports via message",
            "Get the time zone settings via message"});
            this.comboBox15.Location = new System.Drawing.Point(115, 56);
            this.comboBox15.Name = "comboBox15";
            this.comboBox15.Size = new System.Drawing.Size(383, 20);
            this.comboBox15.TabIndex = 6;
            // 
            // textBox43
            // 
            this.textBox43.Location = new System.Drawing.Point(115, 27);
            this.textBox43.Name = "textBox43";
            this.textBox43.PasswordChar = '*';
            this.textBox43.Size = new System.Drawing.Size(182, 21);
            this.textBox43.TabIndex = 5;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(15, 60);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(77, 12);
            this.label83.TabIndex = 1;
            this.label83.Text = "Sub Command:";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(15, 31);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(59, 12);
            this.label84.TabIndex = 0;
            this.label84.Text = "Password:";
            // 
            // TT_Main
            // 
            this.TT_Main.AutoPopDelay = 10000;
            this.TT_Main.InitialDelay = 500;
            this.TT_Main.IsBalloon = true;
            this.TT_Main.ReshowDelay = 1000;
            this.TT_Main.ToolTipTitle = "MiniHelp";
            this.TT_Main.UseAnimation = false;
            this.TT_Main.UseFading = false;
            this.TT_Main.Popup += new System.Windows.Forms.PopupEventHandler(this.TT_Main_Popup);
            // 
            // TS_Main
            // 
            this.TS_Main.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TS_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSB_Connection,
            this.TSB_ATCommandLog,
            this.TSB_QuickSettingWizard,
            this.toolStripSeparator3,
            this.TSSB_ReadAll,
            this.TSSB_ExecuteAll,
            this.TSSB_SaveAll,
            this.toolStripSeparator4,
            this.TSB_ShowRawView,
            this.TSB_SwitchConnection,
            this.TSB_WarningCount});
            this.TS_Main.Location = new System.Drawing.Point(0, 24);
            this.TS_Main.Name = "TS_Main";
            this.TS_Main.Size = new System.Drawing.Size(1370, 25);
            this.TS_Main.TabIndex = 8;
            this.TS_Main.Text = "toolStrip1";
            // 
            // TSB_Connection
            // 
            this.TSB_Connection.Image = ((System.Drawing.Image)(resources.GetObject("TSB_Connection.Image")));
            this.TSB_Connection.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSB_Connection.Name = "TSB_Connection";
            this.TSB_Connection.Size = new System.Drawing.Size(102, 22);
            this.TSB_Connection.Text = "COM Settings";
            this.TSB_Connection.Click += new System.EventHandler(this.TSB_Connection_Click);
            // 
            // TSB_ATCommandLog
            // 
            this.TSB_ATCommandLog.Image = ((System.Drawing.Image)(resources.GetObject("TSB_ATCommandLog.Image")));
            this.TSB_ATCommandLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSB_ATCommandLog.Name = "TSB_ATCommandLog";
            this.TSB_ATCommandLog.Size = new System.Drawing.Size(105, 22);
            this.TSB_ATCommandLog.Text = "Operation Log";
            this.TSB_ATCommandLog.Click += new System.EventHandler(this.TSB_ATCommandLog_Click);
            // 
            // TSB_QuickSettingWizard
            // 
            this.TSB_QuickSettingWizard.Image = ((System.Drawing.Image)(resources.GetObject("TSB_QuickSettingWizard.Image")));
            this.TSB_QuickSettingWizard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSB_QuickSettingWizard.Name = "TSB_QuickSettingWizard";
            this.TSB_QuickSettingWizard.Size = new System.Drawing.Size(139, 22);
            this.TSB_QuickSettingWizard.Text = "Quick Setting Wizard";
            this.TSB_QuickSettingWizard.Visible = false;
            this.TSB_QuickSettingWizard.Click += new System.EventHandler(this.TSB_QuickSettingWizard_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // TSSB_ReadAll
            // 
            this.TSSB_ReadAll.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSB_ReadAllConfiguration,
            this.TSB_ReadAllConfigurationFromFile});
            this.TSSB_ReadAll.Image = ((System.Drawing.Image)(resources.GetObject("TSSB_ReadAll.Image")));
            this.TSSB_ReadAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSSB_ReadAll.Name = "TSSB_ReadAll";
            this.TSSB_ReadAll.Size = new System.Drawing.Size(158, 22);
            this.TSSB_ReadAll.Text = "Read All Configuration";
            // 
            // TSB_ReadAllConfiguration
            // 
            this.TSB_ReadAllConfiguration.Name = "TSB_ReadAllConfiguration";
            this.TSB_ReadAllConfiguration.Size = new System.Drawing.Size(234, 22);
            this.TSB_ReadAllConfiguration.Text = "Read From Device";
            this.TSB_ReadAllConfiguration.Click += new System.EventHandler(this.TSB_ReadAllConfiguration_Click);
            // 
            // TSB_ReadAllConfigurationFromFile
            // 
            this.TSB_ReadAllConfigurationFromFile.Name = "TSB_ReadAllConfigurationFromFile";
            this.TSB_ReadAllConfigurationFromFile.Size = new System.Drawing.Size(234, 22);
            this.TSB_ReadAllConfigurationFromFile.Text = "Load Configuration From File";
            this.TSB_ReadAllConfigurationFromFile.Click += new System.EventHandler(this.TSB_ReadAllConfigurationFromFile_Click);
            // 
            // TSSB_ExecuteAll
            // 
            this.TSSB_ExecuteAll.Image = ((System.Drawing.Image)(resources.GetObject("TSSB_ExecuteAll.Image")));
            this.TSSB_ExecuteAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSSB_ExecuteAll.Name = "TSSB_ExecuteAll";
            this.TSSB_ExecuteAll.Size = new System.Drawing.Size(148, 22);
            this.TSSB_ExecuteAll.Text = "Send All Configuration";
            this.TSSB_ExecuteAll.Click += new System.EventHandler(this.TSSB_ExecuteAll_Click);
            // 
            // TSSB_SaveAll
            // 
            this.TSSB_SaveAll.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSB_SaveAllConfiguration});
            this.TSSB_SaveAll.Image = ((System.Drawing.Image)(resources.GetObject("TSSB_SaveAll.Image")));
            this.TSSB_SaveAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSSB_SaveAll.Name = "TSSB_SaveAll";
            this.TSSB_SaveAll.Size = new System.Drawing.Size(155, 22);
            this.TSSB_SaveAll.Text = "Save All Configuration";
            // 
            // TSB_SaveAllConfiguration
            // 
            this.TSB_SaveAllConfiguration.Name = "TSB_SaveAllConfiguration";
            this.TSB_SaveAllConfiguration.Size = new System.Drawing.Size(201, 22);
            this.TSB_SaveAllConfiguration.Text = "Save File Configuration";
            this.TSB_SaveAllConfiguration.Click += new System.EventHandler(this.TSB_SaveAllConfiguration_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // TSB_ShowRawView
            // 
            this.TSB_ShowRawView.Image = ((System.Drawing.Image)(resources.GetObject("TSB_ShowRawView.Image")));
            this.TSB_ShowRawView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSB_ShowRawView.Name = "TSB_ShowRawView";
            this.TSB_ShowRawView.Size = new System.Drawing.Size(83, 22);
            this.TSB_ShowRawView.Text = "COM View";
            this.TSB_ShowRawView.Visible = false;
            this.TSB_ShowRawView.Click += new System.EventHandler(this.TSB_ShowRawView_Click);
            // 
            // TSB_SwitchConnection
            // 
            this.TSB_SwitchConnection.Image = ((System.Drawing.Image)(resources.GetObject("TSB_SwitchConnection.Image")));
            this.TSB_SwitchConnection.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSB_SwitchConnection.Name = "TSB_SwitchConnection";
            this.TSB_SwitchConnection.Size = new System.Drawing.Size(116, 22);
            this.TSB_SwitchConnection.Text = "Connect to COM";
            this.TSB_SwitchConnection.Click += new System.EventHandler(this.TSB_SwitchConnection_Click);
            // 
            // TSB_WarningCount
            // 
            this.TSB_WarningCount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.TSB_WarningCount.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_WarningCount.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSB_WarningCount.Name = "TSB_WarningCount";
            this.TSB_WarningCount.Size = new System.Drawing.Size(23, 22);
            this.TSB_WarningCount.Text = "0";
            this.TSB_WarningCount.Visible = false;
            // 
            // TIMER_SendMessage
            // 
            this.TIMER_SendMessage.Interval = 200;
            this.TIMER_SendMessage.Tick += new System.EventHandler(this.TIMER_SendMessage_Tick);
            // 
            // TIMER_System
            // 
            this.TIMER_System.Tick += new System.EventHandler(this.TIMER_System_Tick);
            // 
            // NI_Main
            // 
            this.NI_Main.BalloonTipTitle = "GV200 MT";
            this.NI_Main.Icon = ((System.Drawing.Icon)(resources.GetObject("NI_Main.Icon")));
            this.NI_Main.Visible = true;
            this.NI_Main.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.NI_Main_MouseDoubleClick);
            // 
            // SC_Top
            // 
            this.SC_Top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SC_Top.Location = new System.Drawing.Point(0, 49);
            this.SC_Top.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SC_Top.Name = "SC_Top";
            this.SC_Top.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SC_Top.Panel1
            // 
            this.SC_Top.Panel1.Controls.Add(this.SC_MainLayout);
            this.SC_Top.Panel1MinSize = 200;
            // 
            // SC_Top.Panel2
            // 
            this.SC_Top.Panel2.Controls.Add(this.TC_Bottom);
            this.SC_Top.Size = new System.Drawing.Size(1370, 682);
            this.SC_Top.SplitterDistance = 450;
            this.SC_Top.SplitterWidth = 5;
            this.SC_Top.TabIndex = 10;
            // 
            // SC_MainLayout
            // 
            this.SC_MainLayout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SC_MainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SC_MainLayout.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.SC_MainLayout.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SC_MainLayout.IsSplitterFixed = true;
            this.SC_MainLayout.Location = new System.Drawing.Point(0, 0);
            this.SC_MainLayout.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SC_MainLayout.Name = "SC_MainLayout";
            // 
            // SC_MainLayout.Panel1
            // 
            this.SC_MainLayout.Panel1.Controls.Add(this.XPP_OptionList);
            // 
            // SC_MainLayout.Panel2
            // 
            this.SC_MainLayout.Panel2.Controls.Add(this.TC_MainLayout);
            this.SC_MainLayout.Panel2.Controls.Add(this.PL_CommandRegion);
            this.SC_MainLayout.Size = new System.Drawing.Size(1370, 450);
            this.SC_MainLayout.SplitterDistance = 233;
            this.SC_MainLayout.SplitterWidth = 1;
            this.SC_MainLayout.TabIndex = 7;
            // 
            // XPP_OptionList
            // 
            this.XPP_OptionList.Controls.Add(this.XPP_Welcome);
            this.XPP_OptionList.Controls.Add(this.XPP_CommandAndAcknowledgement);
            this.XPP_OptionList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.XPP_OptionList.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XPP_OptionList.GradientBackground = System.Drawing.Color.Empty;
            this.XPP_OptionList.Location = new System.Drawing.Point(0, 0);
            this.XPP_OptionList.Margin = new System.Windows.Forms.Padding(0);
            this.XPP_OptionList.Name = "XPP_OptionList";
            this.XPP_OptionList.Padding = new System.Windows.Forms.Padding(3);
            this.XPP_OptionList.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.XPP_OptionList.Size = new System.Drawing.Size(231, 448);
            this.XPP_OptionList.TabIndex = 2;
            this.XPP_OptionList.Text = "xPanderPanelList1";
            // 
            // XPP_Welcome
            // 
            this.XPP_Welcome.BackColor = System.Drawing.SystemColors.Window;
            this.XPP_Welcome.CaptionFont = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.XPP_Welcome.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.XPP_Welcome.ColorCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(222)))), ((int)(((byte)(217)))));
            this.XPP_Welcome.ColorCaptionGradientEnd = System.Drawing.SystemColors.ButtonShadow;
            this.XPP_Welcome.ColorCaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(213)))), ((int)(((byte)(206)))));
            this.XPP_Welcome.Controls.Add(this.panel49);
            this.XPP_Welcome.ForeColor = System.Drawing.SystemColors.ControlText;
            this.XPP_Welcome.Image = null;
            this.XPP_Welcome.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.XPP_Welcome.Name = "XPP_Welcome";
            this.XPP_Welcome.Padding = new System.Windows.Forms.Padding(0, 31, 0, 0);
            this.XPP_Welcome.TabIndex = 6;
            this.XPP_Welcome.Text = "Welcome";
            // 
            // panel49
            // 
            this.panel49.AutoScroll = true;
            this.panel49.Controls.Add(this.LL_ConnectionSetting);
            this.panel49.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel49.Location = new System.Drawing.Point(0, 31);
            this.panel49.Name = "panel49";
            this.panel49.Size = new System.Drawing.Size(225, 0);
            this.panel49.TabIndex = 4;
            // 
            // LL_ConnectionSetting
            // 
            this.LL_ConnectionSetting.AutoSize = true;
            this.LL_ConnectionSetting.BackColor = System.Drawing.SystemColors.Window;
            this.LL_ConnectionSetting.Location = new System.Drawing.Point(9, 4);
            this.LL_ConnectionSetting.Name = "LL_ConnectionSetting";
            this.LL_ConnectionSetting.Size = new System.Drawing.Size(98, 15);
            this.LL_ConnectionSetting.TabIndex = 4;
            this.LL_ConnectionSetting.TabStop = true;
            this.LL_ConnectionSetting.Text = "Brief Description";
            // 
            // XPP_CommandAndAcknowledgement
            // 
            this.XPP_CommandAndAcknowledgement.BackColor = System.Drawing.SystemColors.Window;
            this.XPP_CommandAndAcknowledgement.CaptionFont = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.XPP_CommandAndAcknowledgement.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.XPP_CommandAndAcknowledgement.ColorCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(222)))), ((int)(((byte)(217)))));
            this.XPP_CommandAndAcknowledgement.ColorCaptionGradientEnd = System.Drawing.SystemColors.ButtonShadow;
            this.XPP_CommandAndAcknowledgement.ColorCaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(213)))), ((int)(((byte)(206)))));
            this.XPP_CommandAndAcknowledgement.Controls.Add(this.panel84);
            this.XPP_CommandAndAcknowledgement.Controls.Add(this.xPanderPanel3);
            this.XPP_CommandAndAcknowledgement.Expand = true;
            this.XPP_CommandAndAcknowledgement.ForeColor = System.Drawing.SystemColors.ControlText;
            this.XPP_CommandAndAcknowledgement.Image = null;
            this.XPP_CommandAndAcknowledgement.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.XPP_CommandAndAcknowledgement.Name = "XPP_CommandAndAcknowledgement";
            this.XPP_CommandAndAcknowledgement.Padding = new System.Windows.Forms.Padding(0, 31, 0, 0);
            this.XPP_CommandAndAcknowledgement.TabIndex = 7;
            this.XPP_CommandAndAcknowledgement.Text = "Command And Acknowledgement";
            // 
            // panel84
            // 
            this.panel84.AutoScroll = true;
            this.panel84.Controls.Add(this.LL_GTRTO);
            this.panel84.Controls.Add(this.LL_GTUPD);
            this.panel84.Controls.Add(this.LL_GTUPC);
            this.panel84.Controls.Add(this.LL_GTDMS);
            this.panel84.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel84.Location = new System.Drawing.Point(0, 31);
            this.panel84.Name = "panel84";
            this.panel84.Size = new System.Drawing.Size(225, 386);
            this.panel84.TabIndex = 0;
            // 
            // LL_GTRTO
            // 
            this.LL_GTRTO.AutoSize = true;
            this.LL_GTRTO.Location = new System.Drawing.Point(11, 81);
            this.LL_GTRTO.Name = "LL_GTRTO";
            this.LL_GTRTO.Size = new System.Drawing.Size(121, 15);
            this.LL_GTRTO.TabIndex = 30;
            this.LL_GTRTO.TabStop = true;
            this.LL_GTRTO.Text = "Real Time Operation";
            // 
            // LL_GTUPD
            // 
            this.LL_GTUPD.AutoSize = true;
            this.LL_GTUPD.Location = new System.Drawing.Point(10, 59);
            this.LL_GTUPD.Name = "LL_GTUPD";
            this.LL_GTUPD.Size = new System.Drawing.Size(170, 15);
            this.LL_GTUPD.TabIndex = 29;
            this.LL_GTUPD.TabStop = true;
            this.LL_GTUPD.Text = "Firmware Update Over The Air";
            // 
            // LL_GTUPC
            // 
            this.LL_GTUPC.AutoSize = true;
            this.LL_GTUPC.Location = new System.Drawing.Point(10, 34);
            this.LL_GTUPC.Name = "LL_GTUPC";
            this.LL_GTUPC.Size = new System.Drawing.Size(191, 15);
            this.LL_GTUPC.TabIndex = 28;
            this.LL_GTUPC.TabStop = true;
            this.LL_GTUPC.Text = "Over-the-air Configuration Update";
            // 
            // LL_GTDMS
            // 
            this.LL_GTDMS.AutoSize = true;
            this.LL_GTDMS.Location = new System.Drawing.Point(10, 11);
            this.LL_GTDMS.Name = "LL_GTDMS";
            this.LL_GTDMS.Size = new System.Drawing.Size(162, 15);
            this.LL_GTDMS.TabIndex = 22;
            this.LL_GTDMS.TabStop = true;
            this.LL_GTDMS.Text = "Device Management Service";
            // 
            // xPanderPanel3
            // 
            this.xPanderPanel3.BackColor = System.Drawing.SystemColors.Window;
            this.xPanderPanel3.CaptionFont = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xPanderPanel3.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.xPanderPanel3.ColorCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(222)))), ((int)(((byte)(217)))));
            this.xPanderPanel3.ColorCaptionGradientEnd = System.Drawing.SystemColors.ButtonShadow;
            this.xPanderPanel3.ColorCaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(213)))), ((int)(((byte)(206)))));
            this.xPanderPanel3.Controls.Add(this.panel85);
            this.xPanderPanel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xPanderPanel3.Image = null;
            this.xPanderPanel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xPanderPanel3.Name = "xPanderPanel3";
            this.xPanderPanel3.Padding = new System.Windows.Forms.Padding(0, 31, 0, 0);
            this.xPanderPanel3.TabIndex = 6;
            this.xPanderPanel3.Text = "Other Settings";
            // 
            // panel85
            // 
            this.panel85.AutoScroll = true;
            this.panel85.Controls.Add(this.linkLabel17);
            this.panel85.Controls.Add(this.linkLabel18);
            this.panel85.Controls.Add(this.linkLabel19);
            this.panel85.Controls.Add(this.linkLabel20);
            this.panel85.Controls.Add(this.linkLabel21);
            this.panel85.Controls.Add(this.linkLabel22);
            this.panel85.Controls.Add(this.linkLabel23);
            this.panel85.Controls.Add(this.linkLabel24);
            this.panel85.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel85.Location = new System.Drawing.Point(0, 31);
            this.panel85.Name = "panel85";
            this.panel85.Size = new System.Drawing.Size(0, 0);
            this.panel85.TabIndex = 0;
            // 
            // linkLabel17
            // 
            this.linkLabel17.AutoSize = true;
            this.linkLabel17.Location = new System.Drawing.Point(11, 115);
            this.linkLabel17.Name = "linkLabel17";
            this.linkLabel17.Size = new System.Drawing.Size(202, 15);
            this.linkLabel17.TabIndex = 35;
            this.linkLabel17.TabStop = true;
            this.linkLabel17.Text = "GPS-Assisted Motion Measurement";
            // 
            // linkLabel18
            // 
            this.linkLabel18.AutoSize = true;
            this.linkLabel18.Location = new System.Drawing.Point(10, 91);
            this.linkLabel18.Name = "linkLabel18";
            this.linkLabel18.Size = new System.Drawing.Size(130, 15);
            this.linkLabel18.TabIndex = 34;
            this.linkLabel18.TabStop = true;
            this.linkLabel18.Text = "User Defined Function";
            // 
            // linkLabel19
            // 
            this.linkLabel19.AutoSize = true;
            this.linkLabel19.Location = new System.Drawing.Point(10, 69);
            this.linkLabel19.Name = "linkLabel19";
            this.linkLabel19.Size = new System.Drawing.Size(133, 15);
            this.linkLabel19.TabIndex = 33;
            this.linkLabel19.TabStop = true;
            this.linkLabel19.Text = "Store Command String";
            // 
            // linkLabel20
            // 
            this.linkLabel20.AutoSize = true;
            this.linkLabel20.Location = new System.Drawing.Point(28, 217);
            this.linkLabel20.Name = "linkLabel20";
            this.linkLabel20.Size = new System.Drawing.Size(101, 15);
            this.linkLabel20.TabIndex = 26;
            this.linkLabel20.TabStop = true;
            this.linkLabel20.Text = "Packet GPS Data";
            this.linkLabel20.Visible = false;
            // 
            // linkLabel21
            // 
            this.linkLabel21.AutoSize = true;
            this.linkLabel21.Location = new System.Drawing.Point(10, 49);
            this.linkLabel21.Name = "linkLabel21";
            this.linkLabel21.Size = new System.Drawing.Size(61, 15);
            this.linkLabel21.TabIndex = 23;
            this.linkLabel21.TabStop = true;
            this.linkLabel21.Text = "White List";
            // 
            // linkLabel22
            // 
            this.linkLabel22.AutoSize = true;
            this.linkLabel22.Location = new System.Drawing.Point(10, 11);
            this.linkLabel22.Name = "linkLabel22";
            this.linkLabel22.Size = new System.Drawing.Size(121, 15);
            this.linkLabel22.TabIndex = 22;
            this.linkLabel22.TabStop = true;
            this.linkLabel22.Text = "Real Time Operation";
            // 
            // linkLabel23
            // 
            this.linkLabel23.AutoSize = true;
            this.linkLabel23.Location = new System.Drawing.Point(10, 30);
            this.linkLabel23.Name = "linkLabel23";
            this.linkLabel23.Size = new System.Drawing.Size(114, 15);
            this.linkLabel23.TabIndex = 21;
            this.linkLabel23.TabStop = true;
            this.linkLabel23.Text = "Hour Meter Counter";
            // 
            // linkLabel24
            // 
            this.linkLabel24.AutoSize = true;
            this.linkLabel24.Location = new System.Drawing.Point(28, 193);
            this.linkLabel24.Name = "linkLabel24";
            this.linkLabel24.Size = new System.Drawing.Size(136, 15);
            this.linkLabel24.TabIndex = 20;
            this.linkLabel24.TabStop = true;
            this.linkLabel24.Text = "Anti-Carjacking Support";
            this.linkLabel24.Visible = false;
            // 
            // TC_MainLayout
            // 
            this.TC_MainLayout.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.TC_MainLayout.Controls.Add(this.TP_Welcome);
            this.TC_MainLayout.Controls.Add(this.TP_GTRTO);
            this.TC_MainLayout.Controls.Add(this.TP_GTUPC);
            this.TC_MainLayout.Controls.Add(this.TP_GTDMS);
            this.TC_MainLayout.Controls.Add(this.TP_GTUPD);
            this.TC_MainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TC_MainLayout.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TC_MainLayout.ItemSize = new System.Drawing.Size(60, 30);
            this.TC_MainLayout.Location = new System.Drawing.Point(0, 0);
            this.TC_MainLayout.Margin = new System.Windows.Forms.Padding(0);
            this.TC_MainLayout.Name = "TC_MainLayout";
            this.TC_MainLayout.Padding = new System.Drawing.Point(0, 0);
            this.TC_MainLayout.SelectedIndex = 0;
            this.TC_MainLayout.Size = new System.Drawing.Size(1134, 418);
            this.TC_MainLayout.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.TC_MainLayout.TabIndex = 3;
            this.TC_MainLayout.TabStop = false;
            // 
            // TP_Welcome
            // 
            this.TP_Welcome.AutoScroll = true;
            this.TP_Welcome.Controls.Add(this.collapsableGroup1);
            this.TP_Welcome.Controls.Add(this.GB_Welcome_ConnectionSetting);
            this.TP_Welcome.Location = new System.Drawing.Point(4, 34);
            this.TP_Welcome.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TP_Welcome.Name = "TP_Welcome";
            this.TP_Welcome.Size = new System.Drawing.Size(1126, 380);
            this.TP_Welcome.TabIndex = 20;
            this.TP_Welcome.Text = "Welcome";
            this.TP_Welcome.UseVisualStyleBackColor = true;
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.BackColor = System.Drawing.Color.White;
            this.collapsableGroup1.Caption = "Message Format";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.label395);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 143);
            this.collapsableGroup1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(1126, 157);
            this.collapsableGroup1.TabIndex = 2;
            this.collapsableGroup1.TabStop = false;
            // 
            // label395
            // 
            this.label395.AutoEllipsis = true;
            this.label395.Location = new System.Drawing.Point(20, 39);
            this.label395.Name = "label395";
            this.label395.Size = new System.Drawing.Size(597, 78);
            this.label395.TabIndex = 3;
            this.label395.Text = resources.GetString("label395.Text");
            // 
            // GB_Welcome_ConnectionSetting
            // 
            this.GB_Welcome_ConnectionSetting.BackColor = System.Drawing.Color.White;
            this.GB_Welcome_ConnectionSetting.Caption = "Scope of This Tool";
            this.GB_Welcome_ConnectionSetting.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.GB_Welcome_ConnectionSetting.Controls.Add(this.label391);
            this.GB_Welcome_ConnectionSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.GB_Welcome_ConnectionSetting.ExpandToSize = new System.Drawing.Size(0, 0);
            this.GB_Welcome_ConnectionSetting.Location = new System.Drawing.Point(0, 0);
            this.GB_Welcome_ConnectionSetting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GB_Welcome_ConnectionSetting.Name = "GB_Welcome_ConnectionSetting";
            this.GB_Welcome_ConnectionSetting.Size = new System.Drawing.Size(1126, 143);
            this.GB_Welcome_ConnectionSetting.TabIndex = 0;
            this.GB_Welcome_ConnectionSetting.TabStop = false;
            // 
            // label391
            // 
            this.label391.AutoEllipsis = true;
            this.label391.Location = new System.Drawing.Point(20, 37);
            this.label391.Name = "label391";
            this.label391.Size = new System.Drawing.Size(597, 88);
            this.label391.TabIndex = 3;
            this.label391.Text = resources.GetString("label391.Text");
            // 
            // TP_GTRTO
            // 
            this.TP_GTRTO.AutoScroll = true;
            this.TP_GTRTO.Controls.Add(this.panel21);
            this.TP_GTRTO.Controls.Add(this.panel20);
            this.TP_GTRTO.Location = new System.Drawing.Point(4, 34);
            this.TP_GTRTO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TP_GTRTO.Name = "TP_GTRTO";
            this.TP_GTRTO.Size = new System.Drawing.Size(1126, 380);
            this.TP_GTRTO.TabIndex = 9;
            this.TP_GTRTO.Text = "GTRTO";
            this.TP_GTRTO.UseVisualStyleBackColor = true;
            // 
            // panel21
            // 
            this.panel21.AutoScroll = true;
            this.panel21.Controls.Add(this.GB_GTRTO_BasicSetting);
            this.panel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel21.Location = new System.Drawing.Point(0, 42);
            this.panel21.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(1126, 338);
            this.panel21.TabIndex = 1;
            // 
            // GB_GTRTO_BasicSetting
            // 
            this.GB_GTRTO_BasicSetting.Caption = "Basic Settings";
            this.GB_GTRTO_BasicSetting.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.GB_GTRTO_BasicSetting.Controls.Add(this.CB_SubCommand_GB_GTRTO_BasicSetting);
            this.GB_GTRTO_BasicSetting.Controls.Add(this.label90);
            this.GB_GTRTO_BasicSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.GB_GTRTO_BasicSetting.ExpandToSize = new System.Drawing.Size(0, 0);
            this.GB_GTRTO_BasicSetting.Location = new System.Drawing.Point(0, 0);
            this.GB_GTRTO_BasicSetting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GB_GTRTO_BasicSetting.Name = "GB_GTRTO_BasicSetting";
            this.GB_GTRTO_BasicSetting.Size = new System.Drawing.Size(1126, 124);
            this.GB_GTRTO_BasicSetting.TabIndex = 10;
            this.GB_GTRTO_BasicSetting.TabStop = false;
            // 
            // CB_SubCommand_GB_GTRTO_BasicSetting
            // 
            this.CB_SubCommand_GB_GTRTO_BasicSetting.DropDownHeight = 200;
            this.CB_SubCommand_GB_GTRTO_BasicSetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_SubCommand_GB_GTRTO_BasicSetting.FormattingEnabled = true;
            this.CB_SubCommand_GB_GTRTO_BasicSetting.IntegralHeight = false;
            this.CB_SubCommand_GB_GTRTO_BasicSetting.Items.AddRange(new object[] {
            "Get the current configuration of the terminal via the message +RESP:GTALM",
            "Get the AT+GTDMS command parameter information"});
            this.CB_SubCommand_GB_GTRTO_BasicSetting.Location = new System.Drawing.Point(133, 32);
            this.CB_SubCommand_GB_GTRTO_BasicSetting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CB_SubCommand_GB_GTRTO_BasicSetting.Name = "CB_SubCommand_GB_GTRTO_BasicSetting";
            this.CB_SubCommand_GB_GTRTO_BasicSetting.Size = new System.Drawing.Size(552, 23);
            this.CB_SubCommand_GB_GTRTO_BasicSetting.TabIndex = 1;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(16, 36);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(94, 15);
            this.label90.TabIndex = 1;
            this.label90.Text = "Sub Command:";
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.White;
            this.panel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel20.Controls.Add(this.label247);
            this.panel20.Controls.Add(this.label248);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel20.Location = new System.Drawing.Point(0, 0);
            this.panel20.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(1126, 42);
            this.panel20.TabIndex = 0;
            // 
            // label247
            // 
            this.label247.Location = new System.Drawing.Point(131, 13);
            this.label247.Name = "label247";
            this.label247.Size = new System.Drawing.Size(518, 15);
            this.label247.TabIndex = 19;
            this.label247.Text = "is used to obtain specific information from unit or drive it to initiate specifie" +
    "d actions.";
            // 
            // label248
            // 
            this.label248.AutoSize = true;
            this.label248.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label248.Location = new System.Drawing.Point(10, 13);
            this.label248.Name = "label248";
            this.label248.Size = new System.Drawing.Size(122, 15);
            this.label248.TabIndex = 18;
            this.label248.Text = "Real Time Operation";
            // 
            // TP_GTUPC
            // 
            this.TP_GTUPC.AutoScroll = true;
            this.TP_GTUPC.Controls.Add(this.collapsableGroup5);
            this.TP_GTUPC.Controls.Add(this.collapsableGroup29);
            this.TP_GTUPC.Controls.Add(this.panel113);
            this.TP_GTUPC.Location = new System.Drawing.Point(4, 34);
            this.TP_GTUPC.Name = "TP_GTUPC";
            this.TP_GTUPC.Padding = new System.Windows.Forms.Padding(3);
            this.TP_GTUPC.Size = new System.Drawing.Size(1126, 380);
            this.TP_GTUPC.TabIndex = 43;
            this.TP_GTUPC.Text = "GTUPC";
            this.TP_GTUPC.UseVisualStyleBackColor = true;
            // 
            // collapsableGroup5
            // 
            this.collapsableGroup5.Caption = "Mask Settings";
            this.collapsableGroup5.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup5.Controls.Add(this.CLB_GTUPC_UpdateStatusMask);
            this.collapsableGroup5.Controls.Add(this.label623);
            this.collapsableGroup5.Controls.Add(this.CB_UPCFieldsMask_GTUPC);
            this.collapsableGroup5.Controls.Add(this.label2);
            this.collapsableGroup5.Controls.Add(this.CLB_UPCFieldsMask_GTUPC);
            this.collapsableGroup5.Controls.Add(this.CB_HEXReportMask_GTUPC);
            this.collapsableGroup5.Controls.Add(this.label1);
            this.collapsableGroup5.Controls.Add(this.CLB_HEXReportMask_GTUPC);
            this.collapsableGroup5.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup5.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup5.Location = new System.Drawing.Point(3, 329);
            this.collapsableGroup5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.collapsableGroup5.Name = "collapsableGroup5";
            this.collapsableGroup5.Size = new System.Drawing.Size(1103, 387);
            this.collapsableGroup5.TabIndex = 57;
            this.collapsableGroup5.TabStop = false;
            // 
            // CLB_GTUPC_UpdateStatusMask
            // 
            this.CLB_GTUPC_UpdateStatusMask.CheckOnClick = true;
            this.CLB_GTUPC_UpdateStatusMask.FormattingEnabled = true;
            this.CLB_GTUPC_UpdateStatusMask.Items.AddRange(new object[] {
            "for <ignition off>",
            "for <ignition on>"});
            this.CLB_GTUPC_UpdateStatusMask.Location = new System.Drawing.Point(197, 288);
            this.CLB_GTUPC_UpdateStatusMask.Name = "CLB_GTUPC_UpdateStatusMask";
            this.CLB_GTUPC_UpdateStatusMask.Size = new System.Drawing.Size(308, 68);
            this.CLB_GTUPC_UpdateStatusMask.TabIndex = 131;
            // 
            // label623
            // 
            this.label623.AutoSize = true;
            this.label623.Location = new System.Drawing.Point(28, 291);
            this.label623.Name = "label623";
            this.label623.Size = new System.Drawing.Size(120, 15);
            this.label623.TabIndex = 130;
            this.label623.Text = "Update Status Mask:";
            // 
            // CB_UPCFieldsMask_GTUPC
            // 
            this.CB_UPCFieldsMask_GTUPC.AutoSize = true;
            this.CB_UPCFieldsMask_GTUPC.Location = new System.Drawing.Point(767, 39);
            this.CB_UPCFieldsMask_GTUPC.Name = "CB_UPCFieldsMask_GTUPC";
            this.CB_UPCFieldsMask_GTUPC.Size = new System.Drawing.Size(76, 19);
            this.CB_UPCFieldsMask_GTUPC.TabIndex = 127;
            this.CB_UPCFieldsMask_GTUPC.Text = "Check All";
            this.CB_UPCFieldsMask_GTUPC.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 15);
            this.label2.TabIndex = 126;
            this.label2.Text = "UPC Fields Mask:";
            // 
            // CLB_UPCFieldsMask_GTUPC
            // 
            this.CLB_UPCFieldsMask_GTUPC.CheckOnClick = true;
            this.CLB_UPCFieldsMask_GTUPC.ColumnWidth = 250;
            this.CLB_UPCFieldsMask_GTUPC.FormattingEnabled = true;
            this.CLB_UPCFieldsMask_GTUPC.Items.AddRange(new object[] {
            "Identifier Number"});
            this.CLB_UPCFieldsMask_GTUPC.Location = new System.Drawing.Point(198, 41);
            this.CLB_UPCFieldsMask_GTUPC.MultiColumn = true;
            this.CLB_UPCFieldsMask_GTUPC.Name = "CLB_UPCFieldsMask_GTUPC";
            this.CLB_UPCFieldsMask_GTUPC.Size = new System.Drawing.Size(549, 100);
            this.CLB_UPCFieldsMask_GTUPC.TabIndex = 125;
            // 
            // CB_HEXReportMask_GTUPC
            // 
            this.CB_HEXReportMask_GTUPC.AutoSize = true;
            this.CB_HEXReportMask_GTUPC.Location = new System.Drawing.Point(969, 156);
            this.CB_HEXReportMask_GTUPC.Name = "CB_HEXReportMask_GTUPC";
            this.CB_HEXReportMask_GTUPC.Size = new System.Drawing.Size(76, 19);
            this.CB_HEXReportMask_GTUPC.TabIndex = 124;
            this.CB_HEXReportMask_GTUPC.Text = "Check All";
            this.CB_HEXReportMask_GTUPC.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 157);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 15);
            this.label1.TabIndex = 123;
            this.label1.Text = "HEX Report Mask:";
            // 
            // CLB_HEXReportMask_GTUPC
            // 
            this.CLB_HEXReportMask_GTUPC.CheckOnClick = true;
            this.CLB_HEXReportMask_GTUPC.ColumnWidth = 250;
            this.CLB_HEXReportMask_GTUPC.FormattingEnabled = true;
            this.CLB_HEXReportMask_GTUPC.Items.AddRange(new object[] {
            "Device Name",
            "Hardware Version",
            "Firmware Version",
            "Last Firmware Version",
            "Firmware Update Time",
            "Configuration Version",
            "Last Configuration Version",
            "Configuration Change Time",
            "Main Power Information",
            "Backup Battery Information",
            "Modem Status",
            "GPS Status",
            "SIM Information",
            "OBD Information",
            "BT Information"});
            this.CLB_HEXReportMask_GTUPC.Location = new System.Drawing.Point(198, 156);
            this.CLB_HEXReportMask_GTUPC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CLB_HEXReportMask_GTUPC.MultiColumn = true;
            this.CLB_HEXReportMask_GTUPC.Name = "CLB_HEXReportMask_GTUPC";
            this.CLB_HEXReportMask_GTUPC.Size = new System.Drawing.Size(765, 116);
            this.CLB_HEXReportMask_GTUPC.TabIndex = 122;
            // 
            // collapsableGroup29
            // 
            this.collapsableGroup29.Caption = "Other Settings";
            this.collapsableGroup29.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup29.Controls.Add(this.label458);
            this.collapsableGroup29.Controls.Add(this.CB_ExtendStatusReport_GB_GTUPC_BasicSetting);
            this.collapsableGroup29.Controls.Add(this.TB_IdentifierNumber_GTUPC);
            this.collapsableGroup29.Controls.Add(this.label457);
            this.collapsableGroup29.Controls.Add(this.NUD_MaxDownloadRetry_GB_GTUPC_BasicSetting);
            this.collapsableGroup29.Controls.Add(this.NUD_UpdateInterval_GB_GTUPC_BasicSetting);
            this.collapsableGroup29.Controls.Add(this.NUD_DownloadTimeout_GB_GTUPC_BasicSetting);
            this.collapsableGroup29.Controls.Add(this.TB_DownloadUrl_GTUPC);
            this.collapsableGroup29.Controls.Add(this.LB_DownloadUrl_GTUPC);
            this.collapsableGroup29.Controls.Add(this.CB_ReportEnable_GB_GTUPC_OtherSetting);
            this.collapsableGroup29.Controls.Add(this.CB_DownloadProtocol_GB_GTUPC_BasicSetting);
            this.collapsableGroup29.Controls.Add(this.CB_Mode_GB_GTUPC_BasicSetting);
            this.collapsableGroup29.Controls.Add(this.LB_Mode_GB_GTUPC_BasicSetting);
            this.collapsableGroup29.Controls.Add(this.LB_DownloadProtocol_GB_GTUPC_BasicSetting);
            this.collapsableGroup29.Controls.Add(this.LB_UpdateInterval_Unit_GB_GTUPC_BasicSetting);
            this.collapsableGroup29.Controls.Add(this.LB_UpdateInterval_GB_GTUPC_BasicSetting);
            this.collapsableGroup29.Controls.Add(this.LB_DownloadTimeout_Unit_GB_GTUPC_BasicSetting);
            this.collapsableGroup29.Controls.Add(this.LB_DownloadTimeout_GB_GTUPC_BasicSetting);
            this.collapsableGroup29.Controls.Add(this.LB_MaxDownloadRetry_GB_GTUPC_BasicSetting);
            this.collapsableGroup29.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup29.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup29.Location = new System.Drawing.Point(3, 47);
            this.collapsableGroup29.Name = "collapsableGroup29";
            this.collapsableGroup29.Size = new System.Drawing.Size(1103, 282);
            this.collapsableGroup29.TabIndex = 51;
            // 
            // label458
            // 
            this.label458.AutoSize = true;
            this.label458.Location = new System.Drawing.Point(21, 255);
            this.label458.Name = "label458";
            this.label458.Size = new System.Drawing.Size(105, 15);
            this.label458.TabIndex = 115;
            this.label458.Text = "Identifier Number:";
            // 
            // CB_ExtendStatusReport_GB_GTUPC_BasicSetting
            // 
            this.CB_ExtendStatusReport_GB_GTUPC_BasicSetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_ExtendStatusReport_GB_GTUPC_BasicSetting.FormattingEnabled = true;
            this.CB_ExtendStatusReport_GB_GTUPC_BasicSetting.Items.AddRange(new object[] {
            "+RESP:GTUPC",
            "+RESP:GTEUC"});
            this.CB_ExtendStatusReport_GB_GTUPC_BasicSetting.Location = new System.Drawing.Point(198, 216);
            this.CB_ExtendStatusReport_GB_GTUPC_BasicSetting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CB_ExtendStatusReport_GB_GTUPC_BasicSetting.Name = "CB_ExtendStatusReport_GB_GTUPC_BasicSetting";
            this.CB_ExtendStatusReport_GB_GTUPC_BasicSetting.Size = new System.Drawing.Size(250, 23);
            this.CB_ExtendStatusReport_GB_GTUPC_BasicSetting.TabIndex = 114;
            // 
            // TB_IdentifierNumber_GTUPC
            // 
            this.TB_IdentifierNumber_GTUPC.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TB_IdentifierNumber_GTUPC.Location = new System.Drawing.Point(198, 252);
            this.TB_IdentifierNumber_GTUPC.MaxLength = 8;
            this.TB_IdentifierNumber_GTUPC.Name = "TB_IdentifierNumber_GTUPC";
            this.TB_IdentifierNumber_GTUPC.Size = new System.Drawing.Size(250, 21);
            this.TB_IdentifierNumber_GTUPC.TabIndex = 116;
            this.TB_IdentifierNumber_GTUPC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_IdentifierNumber_GTUPC_KeyPress);
            // 
            // label457
            // 
            this.label457.AutoSize = true;
            this.label457.Location = new System.Drawing.Point(21, 219);
            this.label457.Name = "label457";
            this.label457.Size = new System.Drawing.Size(125, 15);
            this.label457.TabIndex = 113;
            this.label457.Text = "Extend Status Report:";
            // 
            // NUD_MaxDownloadRetry_GB_GTUPC_BasicSetting
            // 
            this.NUD_MaxDownloadRetry_GB_GTUPC_BasicSetting.Location = new System.Drawing.Point(197, 38);
            this.NUD_MaxDownloadRetry_GB_GTUPC_BasicSetting.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.NUD_MaxDownloadRetry_GB_GTUPC_BasicSetting.Name = "NUD_MaxDownloadRetry_GB_GTUPC_BasicSetting";
            this.NUD_MaxDownloadRetry_GB_GTUPC_BasicSetting.Size = new System.Drawing.Size(87, 21);
            this.NUD_MaxDownloadRetry_GB_GTUPC_BasicSetting.TabIndex = 110;
            // 
            // NUD_UpdateInterval_GB_GTUPC_BasicSetting
            // 
            this.NUD_UpdateInterval_GB_GTUPC_BasicSetting.Location = new System.Drawing.Point(198, 123);
            this.NUD_UpdateInterval_GB_GTUPC_BasicSetting.Maximum = new decimal(new int[] {
            8760,
            0,
            0,
            0});
            this.NUD_UpdateInterval_GB_GTUPC_BasicSetting.Name = "NUD_UpdateInterval_GB_GTUPC_BasicSetting";
            this.NUD_UpdateInterval_GB_GTUPC_BasicSetting.Size = new System.Drawing.Size(87, 21);
            this.NUD_UpdateInterval_GB_GTUPC_BasicSetting.TabIndex = 111;
            // 
            // NUD_DownloadTimeout_GB_GTUPC_BasicSetting
            // 
            this.NUD_DownloadTimeout_GB_GTUPC_BasicSetting.Location = new System.Drawing.Point(197, 65);
            this.NUD_DownloadTimeout_GB_GTUPC_BasicSetting.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.NUD_DownloadTimeout_GB_GTUPC_BasicSetting.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NUD_DownloadTimeout_GB_GTUPC_BasicSetting.Name = "NUD_DownloadTimeout_GB_GTUPC_BasicSetting";
            this.NUD_DownloadTimeout_GB_GTUPC_BasicSetting.Size = new System.Drawing.Size(87, 21);
            this.NUD_DownloadTimeout_GB_GTUPC_BasicSetting.TabIndex = 112;
            this.NUD_DownloadTimeout_GB_GTUPC_BasicSetting.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // TB_DownloadUrl_GTUPC
            // 
            this.TB_DownloadUrl_GTUPC.Location = new System.Drawing.Point(198, 150);
            this.TB_DownloadUrl_GTUPC.MaxLength = 200;
            this.TB_DownloadUrl_GTUPC.Name = "TB_DownloadUrl_GTUPC";
            this.TB_DownloadUrl_GTUPC.Size = new System.Drawing.Size(549, 21);
            this.TB_DownloadUrl_GTUPC.TabIndex = 109;
            // 
            // LB_DownloadUrl_GTUPC
            // 
            this.LB_DownloadUrl_GTUPC.AutoSize = true;
            this.LB_DownloadUrl_GTUPC.Location = new System.Drawing.Point(21, 151);
            this.LB_DownloadUrl_GTUPC.Name = "LB_DownloadUrl_GTUPC";
            this.LB_DownloadUrl_GTUPC.Size = new System.Drawing.Size(94, 15);
            this.LB_DownloadUrl_GTUPC.TabIndex = 108;
            this.LB_DownloadUrl_GTUPC.Text = "Download URL:";
            // 
            // CB_ReportEnable_GB_GTUPC_OtherSetting
            // 
            this.CB_ReportEnable_GB_GTUPC_OtherSetting.AutoSize = true;
            this.CB_ReportEnable_GB_GTUPC_OtherSetting.Location = new System.Drawing.Point(297, 98);
            this.CB_ReportEnable_GB_GTUPC_OtherSetting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CB_ReportEnable_GB_GTUPC_OtherSetting.Name = "CB_ReportEnable_GB_GTUPC_OtherSetting";
            this.CB_ReportEnable_GB_GTUPC_OtherSetting.Size = new System.Drawing.Size(105, 19);
            this.CB_ReportEnable_GB_GTUPC_OtherSetting.TabIndex = 107;
            this.CB_ReportEnable_GB_GTUPC_OtherSetting.Text = "Enable Report";
            this.CB_ReportEnable_GB_GTUPC_OtherSetting.UseVisualStyleBackColor = true;
            // 
            // CB_DownloadProtocol_GB_GTUPC_BasicSetting
            // 
            this.CB_DownloadProtocol_GB_GTUPC_BasicSetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_DownloadProtocol_GB_GTUPC_BasicSetting.FormattingEnabled = true;
            this.CB_DownloadProtocol_GB_GTUPC_BasicSetting.Items.AddRange(new object[] {
            "HTTP"});
            this.CB_DownloadProtocol_GB_GTUPC_BasicSetting.Location = new System.Drawing.Point(197, 93);
            this.CB_DownloadProtocol_GB_GTUPC_BasicSetting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CB_DownloadProtocol_GB_GTUPC_BasicSetting.Name = "CB_DownloadProtocol_GB_GTUPC_BasicSetting";
            this.CB_DownloadProtocol_GB_GTUPC_BasicSetting.Size = new System.Drawing.Size(88, 23);
            this.CB_DownloadProtocol_GB_GTUPC_BasicSetting.TabIndex = 98;
            // 
            // CB_Mode_GB_GTUPC_BasicSetting
            // 
            this.CB_Mode_GB_GTUPC_BasicSetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Mode_GB_GTUPC_BasicSetting.FormattingEnabled = true;
            this.CB_Mode_GB_GTUPC_BasicSetting.Items.AddRange(new object[] {
            "Disable this function",
            "Enable this function"});
            this.CB_Mode_GB_GTUPC_BasicSetting.Location = new System.Drawing.Point(198, 180);
            this.CB_Mode_GB_GTUPC_BasicSetting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CB_Mode_GB_GTUPC_BasicSetting.Name = "CB_Mode_GB_GTUPC_BasicSetting";
            this.CB_Mode_GB_GTUPC_BasicSetting.Size = new System.Drawing.Size(250, 23);
            this.CB_Mode_GB_GTUPC_BasicSetting.TabIndex = 99;
            // 
            // LB_Mode_GB_GTUPC_BasicSetting
            // 
            this.LB_Mode_GB_GTUPC_BasicSetting.AutoSize = true;
            this.LB_Mode_GB_GTUPC_BasicSetting.Location = new System.Drawing.Point(21, 186);
            this.LB_Mode_GB_GTUPC_BasicSetting.Name = "LB_Mode_GB_GTUPC_BasicSetting";
            this.LB_Mode_GB_GTUPC_BasicSetting.Size = new System.Drawing.Size(40, 15);
            this.LB_Mode_GB_GTUPC_BasicSetting.TabIndex = 105;
            this.LB_Mode_GB_GTUPC_BasicSetting.Text = "Mode:";
            // 
            // LB_DownloadProtocol_GB_GTUPC_BasicSetting
            // 
            this.LB_DownloadProtocol_GB_GTUPC_BasicSetting.AutoSize = true;
            this.LB_DownloadProtocol_GB_GTUPC_BasicSetting.Location = new System.Drawing.Point(20, 99);
            this.LB_DownloadProtocol_GB_GTUPC_BasicSetting.Name = "LB_DownloadProtocol_GB_GTUPC_BasicSetting";
            this.LB_DownloadProtocol_GB_GTUPC_BasicSetting.Size = new System.Drawing.Size(114, 15);
            this.LB_DownloadProtocol_GB_GTUPC_BasicSetting.TabIndex = 106;
            this.LB_DownloadProtocol_GB_GTUPC_BasicSetting.Text = "Download Protocol:";
            // 
            // LB_UpdateInterval_Unit_GB_GTUPC_BasicSetting
            // 
            this.LB_UpdateInterval_Unit_GB_GTUPC_BasicSetting.AutoSize = true;
            this.LB_UpdateInterval_Unit_GB_GTUPC_BasicSetting.Location = new System.Drawing.Point(295, 125);
            this.LB_UpdateInterval_Unit_GB_GTUPC_BasicSetting.Name = "LB_UpdateInterval_Unit_GB_GTUPC_BasicSetting";
            this.LB_UpdateInterval_Unit_GB_GTUPC_BasicSetting.Size = new System.Drawing.Size(32, 15);
            this.LB_UpdateInterval_Unit_GB_GTUPC_BasicSetting.TabIndex = 104;
            this.LB_UpdateInterval_Unit_GB_GTUPC_BasicSetting.Text = "hour";
            // 
            // LB_UpdateInterval_GB_GTUPC_BasicSetting
            // 
            this.LB_UpdateInterval_GB_GTUPC_BasicSetting.AutoSize = true;
            this.LB_UpdateInterval_GB_GTUPC_BasicSetting.Location = new System.Drawing.Point(21, 126);
            this.LB_UpdateInterval_GB_GTUPC_BasicSetting.Name = "LB_UpdateInterval_GB_GTUPC_BasicSetting";
            this.LB_UpdateInterval_GB_GTUPC_BasicSetting.Size = new System.Drawing.Size(92, 15);
            this.LB_UpdateInterval_GB_GTUPC_BasicSetting.TabIndex = 103;
            this.LB_UpdateInterval_GB_GTUPC_BasicSetting.Text = "Update Interval:";
            // 
            // LB_DownloadTimeout_Unit_GB_GTUPC_BasicSetting
            // 
            this.LB_DownloadTimeout_Unit_GB_GTUPC_BasicSetting.AutoSize = true;
            this.LB_DownloadTimeout_Unit_GB_GTUPC_BasicSetting.Location = new System.Drawing.Point(294, 68);
            this.LB_DownloadTimeout_Unit_GB_GTUPC_BasicSetting.Name = "LB_DownloadTimeout_Unit_GB_GTUPC_BasicSetting";
            this.LB_DownloadTimeout_Unit_GB_GTUPC_BasicSetting.Size = new System.Drawing.Size(28, 15);
            this.LB_DownloadTimeout_Unit_GB_GTUPC_BasicSetting.TabIndex = 102;
            this.LB_DownloadTimeout_Unit_GB_GTUPC_BasicSetting.Text = "min";
            // 
            // LB_DownloadTimeout_GB_GTUPC_BasicSetting
            // 
            this.LB_DownloadTimeout_GB_GTUPC_BasicSetting.AutoSize = true;
            this.LB_DownloadTimeout_GB_GTUPC_BasicSetting.Location = new System.Drawing.Point(20, 70);
            this.LB_DownloadTimeout_GB_GTUPC_BasicSetting.Name = "LB_DownloadTimeout_GB_GTUPC_BasicSetting";
            this.LB_DownloadTimeout_GB_GTUPC_BasicSetting.Size = new System.Drawing.Size(114, 15);
            this.LB_DownloadTimeout_GB_GTUPC_BasicSetting.TabIndex = 100;
            this.LB_DownloadTimeout_GB_GTUPC_BasicSetting.Text = "Download Timeout:";
            // 
            // LB_MaxDownloadRetry_GB_GTUPC_BasicSetting
            // 
            this.LB_MaxDownloadRetry_GB_GTUPC_BasicSetting.AutoSize = true;
            this.LB_MaxDownloadRetry_GB_GTUPC_BasicSetting.Location = new System.Drawing.Point(20, 40);
            this.LB_MaxDownloadRetry_GB_GTUPC_BasicSetting.Name = "LB_MaxDownloadRetry_GB_GTUPC_BasicSetting";
            this.LB_MaxDownloadRetry_GB_GTUPC_BasicSetting.Size = new System.Drawing.Size(124, 15);
            this.LB_MaxDownloadRetry_GB_GTUPC_BasicSetting.TabIndex = 101;
            this.LB_MaxDownloadRetry_GB_GTUPC_BasicSetting.Text = "Max. Download Retry:";
            // 
            // panel113
            // 
            this.panel113.BackColor = System.Drawing.Color.White;
            this.panel113.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel113.Controls.Add(this.LB2_PL_GTUPC);
            this.panel113.Controls.Add(this.LB1_PL_GTUPC);
            this.panel113.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel113.Location = new System.Drawing.Point(3, 3);
            this.panel113.Name = "panel113";
            this.panel113.Size = new System.Drawing.Size(1103, 44);
            this.panel113.TabIndex = 50;
            // 
            // LB2_PL_GTUPC
            // 
            this.LB2_PL_GTUPC.AutoSize = true;
            this.LB2_PL_GTUPC.Location = new System.Drawing.Point(246, 15);
            this.LB2_PL_GTUPC.Name = "LB2_PL_GTUPC";
            this.LB2_PL_GTUPC.Size = new System.Drawing.Size(194, 15);
            this.LB2_PL_GTUPC.TabIndex = 1;
            this.LB2_PL_GTUPC.Text = "is used to send control command.";
            // 
            // LB1_PL_GTUPC
            // 
            this.LB1_PL_GTUPC.AutoSize = true;
            this.LB1_PL_GTUPC.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LB1_PL_GTUPC.Location = new System.Drawing.Point(12, 15);
            this.LB1_PL_GTUPC.Name = "LB1_PL_GTUPC";
            this.LB1_PL_GTUPC.Size = new System.Drawing.Size(197, 15);
            this.LB1_PL_GTUPC.TabIndex = 0;
            this.LB1_PL_GTUPC.Text = "Over-the-air Update Configuration\r\n";
            // 
            // TP_GTDMS
            // 
            this.TP_GTDMS.AutoScroll = true;
            this.TP_GTDMS.Controls.Add(this.collapsableGroup4);
            this.TP_GTDMS.Controls.Add(this.collapsableGroup3);
            this.TP_GTDMS.Controls.Add(this.collapsableGroup2);
            this.TP_GTDMS.Controls.Add(this.collapsableGroup33);
            this.TP_GTDMS.Controls.Add(this.panel82);
            this.TP_GTDMS.Location = new System.Drawing.Point(4, 34);
            this.TP_GTDMS.Name = "TP_GTDMS";
            this.TP_GTDMS.Size = new System.Drawing.Size(1126, 380);
            this.TP_GTDMS.TabIndex = 46;
            this.TP_GTDMS.Text = "GTDMS";
            this.TP_GTDMS.UseVisualStyleBackColor = true;
            // 
            // collapsableGroup4
            // 
            this.collapsableGroup4.Caption = "Mask Settings";
            this.collapsableGroup4.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup4.Controls.Add(this.CB_ReportMask_GB_GTDMS);
            this.collapsableGroup4.Controls.Add(this.label462);
            this.collapsableGroup4.Controls.Add(this.CLB_ReportMask_GB_GTDMS);
            this.collapsableGroup4.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup4.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup4.Location = new System.Drawing.Point(0, 508);
            this.collapsableGroup4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.collapsableGroup4.Name = "collapsableGroup4";
            this.collapsableGroup4.Size = new System.Drawing.Size(1109, 190);
            this.collapsableGroup4.TabIndex = 56;
            this.collapsableGroup4.TabStop = false;
            // 
            // CB_ReportMask_GB_GTDMS
            // 
            this.CB_ReportMask_GB_GTDMS.AutoSize = true;
            this.CB_ReportMask_GB_GTDMS.Location = new System.Drawing.Point(953, 45);
            this.CB_ReportMask_GB_GTDMS.Name = "CB_ReportMask_GB_GTDMS";
            this.CB_ReportMask_GB_GTDMS.Size = new System.Drawing.Size(76, 19);
            this.CB_ReportMask_GB_GTDMS.TabIndex = 124;
            this.CB_ReportMask_GB_GTDMS.Text = "Check All";
            this.CB_ReportMask_GB_GTDMS.UseVisualStyleBackColor = true;
            // 
            // label462
            // 
            this.label462.AutoSize = true;
            this.label462.Location = new System.Drawing.Point(29, 46);
            this.label462.Name = "label462";
            this.label462.Size = new System.Drawing.Size(79, 15);
            this.label462.TabIndex = 123;
            this.label462.Text = "Report Mask:";
            // 
            // CLB_ReportMask_GB_GTDMS
            // 
            this.CLB_ReportMask_GB_GTDMS.CheckOnClick = true;
            this.CLB_ReportMask_GB_GTDMS.ColumnWidth = 250;
            this.CLB_ReportMask_GB_GTDMS.FormattingEnabled = true;
            this.CLB_ReportMask_GB_GTDMS.Items.AddRange(new object[] {
            "Device Name",
            "Hardware Version",
            "Firmware Version",
            "Last Firmware Version",
            "Firmware Update Time",
            "Configuration Version",
            "Last Configuration Version",
            "Configuration Change Time",
            "Main Power Information",
            "Backup Battery Information",
            "Modem Status",
            "GPS Status",
            "SIM Information",
            "OBD Information",
            "BT Information"});
            this.CLB_ReportMask_GB_GTDMS.Location = new System.Drawing.Point(182, 45);
            this.CLB_ReportMask_GB_GTDMS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CLB_ReportMask_GB_GTDMS.MultiColumn = true;
            this.CLB_ReportMask_GB_GTDMS.Name = "CLB_ReportMask_GB_GTDMS";
            this.CLB_ReportMask_GB_GTDMS.Size = new System.Drawing.Size(765, 116);
            this.CLB_ReportMask_GB_GTDMS.TabIndex = 122;
            // 
            // collapsableGroup3
            // 
            this.collapsableGroup3.Caption = "Other Settings";
            this.collapsableGroup3.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup3.Controls.Add(this.label464);
            this.collapsableGroup3.Controls.Add(this.label463);
            this.collapsableGroup3.Controls.Add(this.CB_SACKEnable_GB_GTDMS);
            this.collapsableGroup3.Controls.Add(this.CB_ReportFormat_GB_GTDMS);
            this.collapsableGroup3.Controls.Add(this.label473);
            this.collapsableGroup3.Controls.Add(this.CB_BufferEnable_GB_GTDMS);
            this.collapsableGroup3.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup3.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup3.Location = new System.Drawing.Point(0, 352);
            this.collapsableGroup3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.collapsableGroup3.Name = "collapsableGroup3";
            this.collapsableGroup3.Size = new System.Drawing.Size(1109, 156);
            this.collapsableGroup3.TabIndex = 55;
            this.collapsableGroup3.TabStop = false;
            // 
            // label464
            // 
            this.label464.AutoSize = true;
            this.label464.Location = new System.Drawing.Point(29, 44);
            this.label464.Name = "label464";
            this.label464.Size = new System.Drawing.Size(84, 15);
            this.label464.TabIndex = 126;
            this.label464.Text = "SACK Enable:";
            // 
            // label463
            // 
            this.label463.AutoSize = true;
            this.label463.Location = new System.Drawing.Point(29, 119);
            this.label463.Name = "label463";
            this.label463.Size = new System.Drawing.Size(89, 15);
            this.label463.TabIndex = 124;
            this.label463.Text = "Report Format:";
            // 
            // CB_SACKEnable_GB_GTDMS
            // 
            this.CB_SACKEnable_GB_GTDMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_SACKEnable_GB_GTDMS.FormattingEnabled = true;
            this.CB_SACKEnable_GB_GTDMS.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
            this.CB_SACKEnable_GB_GTDMS.Location = new System.Drawing.Point(182, 41);
            this.CB_SACKEnable_GB_GTDMS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CB_SACKEnable_GB_GTDMS.Name = "CB_SACKEnable_GB_GTDMS";
            this.CB_SACKEnable_GB_GTDMS.Size = new System.Drawing.Size(186, 23);
            this.CB_SACKEnable_GB_GTDMS.TabIndex = 125;
            // 
            // CB_ReportFormat_GB_GTDMS
            // 
            this.CB_ReportFormat_GB_GTDMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_ReportFormat_GB_GTDMS.FormattingEnabled = true;
            this.CB_ReportFormat_GB_GTDMS.Items.AddRange(new object[] {
            "ASCII format",
            "HEX format"});
            this.CB_ReportFormat_GB_GTDMS.Location = new System.Drawing.Point(182, 117);
            this.CB_ReportFormat_GB_GTDMS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CB_ReportFormat_GB_GTDMS.Name = "CB_ReportFormat_GB_GTDMS";
            this.CB_ReportFormat_GB_GTDMS.Size = new System.Drawing.Size(186, 23);
            this.CB_ReportFormat_GB_GTDMS.TabIndex = 123;
            // 
            // label473
            // 
            this.label473.AutoSize = true;
            this.label473.Location = new System.Drawing.Point(29, 84);
            this.label473.Name = "label473";
            this.label473.Size = new System.Drawing.Size(84, 15);
            this.label473.TabIndex = 122;
            this.label473.Text = "Buffer Enable:";
            // 
            // CB_BufferEnable_GB_GTDMS
            // 
            this.CB_BufferEnable_GB_GTDMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_BufferEnable_GB_GTDMS.FormattingEnabled = true;
            this.CB_BufferEnable_GB_GTDMS.Items.AddRange(new object[] {
            "Disable the BUFFER function",
            "Enable the BUFFER function"});
            this.CB_BufferEnable_GB_GTDMS.Location = new System.Drawing.Point(182, 81);
            this.CB_BufferEnable_GB_GTDMS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CB_BufferEnable_GB_GTDMS.Name = "CB_BufferEnable_GB_GTDMS";
            this.CB_BufferEnable_GB_GTDMS.Size = new System.Drawing.Size(186, 23);
            this.CB_BufferEnable_GB_GTDMS.TabIndex = 121;
            // 
            // collapsableGroup2
            // 
            this.collapsableGroup2.Caption = "Main Settings";
            this.collapsableGroup2.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup2.Controls.Add(this.TB_ServerIP_GB_GTDMS);
            this.collapsableGroup2.Controls.Add(this.NUD_ConnectionLife_GB_GTDMS);
            this.collapsableGroup2.Controls.Add(this.label465);
            this.collapsableGroup2.Controls.Add(this.label474);
            this.collapsableGroup2.Controls.Add(this.NUD_ReportInterval_GB_GTDMS);
            this.collapsableGroup2.Controls.Add(this.label468);
            this.collapsableGroup2.Controls.Add(this.label466);
            this.collapsableGroup2.Controls.Add(this.NUD_ServerPort_GB_GTDMS);
            this.collapsableGroup2.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup2.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup2.Location = new System.Drawing.Point(0, 165);
            this.collapsableGroup2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.collapsableGroup2.Name = "collapsableGroup2";
            this.collapsableGroup2.Size = new System.Drawing.Size(1109, 187);
            this.collapsableGroup2.TabIndex = 54;
            this.collapsableGroup2.TabStop = false;
            // 
            // TB_ServerIP_GB_GTDMS
            // 
            this.TB_ServerIP_GB_GTDMS.Location = new System.Drawing.Point(182, 40);
            this.TB_ServerIP_GB_GTDMS.MaxLength = 200;
            this.TB_ServerIP_GB_GTDMS.Name = "TB_ServerIP_GB_GTDMS";
            this.TB_ServerIP_GB_GTDMS.Size = new System.Drawing.Size(369, 21);
            this.TB_ServerIP_GB_GTDMS.TabIndex = 114;
            // 
            // NUD_ConnectionLife_GB_GTDMS
            // 
            this.NUD_ConnectionLife_GB_GTDMS.Location = new System.Drawing.Point(182, 117);
            this.NUD_ConnectionLife_GB_GTDMS.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.NUD_ConnectionLife_GB_GTDMS.Name = "NUD_ConnectionLife_GB_GTDMS";
            this.NUD_ConnectionLife_GB_GTDMS.Size = new System.Drawing.Size(87, 21);
            this.NUD_ConnectionLife_GB_GTDMS.TabIndex = 123;
            this.NUD_ConnectionLife_GB_GTDMS.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label465
            // 
            this.label465.AutoSize = true;
            this.label465.Location = new System.Drawing.Point(29, 119);
            this.label465.Name = "label465";
            this.label465.Size = new System.Drawing.Size(96, 15);
            this.label465.TabIndex = 122;
            this.label465.Text = "Connection Life:";
            // 
            // label474
            // 
            this.label474.AutoSize = true;
            this.label474.Location = new System.Drawing.Point(29, 43);
            this.label474.Name = "label474";
            this.label474.Size = new System.Drawing.Size(143, 15);
            this.label474.TabIndex = 113;
            this.label474.Text = "Server IP/Domain Name:";
            // 
            // NUD_ReportInterval_GB_GTDMS
            // 
            this.NUD_ReportInterval_GB_GTDMS.Location = new System.Drawing.Point(182, 152);
            this.NUD_ReportInterval_GB_GTDMS.Maximum = new decimal(new int[] {
            43200,
            0,
            0,
            0});
            this.NUD_ReportInterval_GB_GTDMS.Name = "NUD_ReportInterval_GB_GTDMS";
            this.NUD_ReportInterval_GB_GTDMS.Size = new System.Drawing.Size(87, 21);
            this.NUD_ReportInterval_GB_GTDMS.TabIndex = 98;
            // 
            // label468
            // 
            this.label468.AutoSize = true;
            this.label468.Location = new System.Drawing.Point(29, 154);
            this.label468.Name = "label468";
            this.label468.Size = new System.Drawing.Size(89, 15);
            this.label468.TabIndex = 91;
            this.label468.Text = "Report Interval:";
            // 
            // label466
            // 
            this.label466.AutoSize = true;
            this.label466.Location = new System.Drawing.Point(29, 81);
            this.label466.Name = "label466";
            this.label466.Size = new System.Drawing.Size(70, 15);
            this.label466.TabIndex = 94;
            this.label466.Text = "Server Port:";
            // 
            // NUD_ServerPort_GB_GTDMS
            // 
            this.NUD_ServerPort_GB_GTDMS.Location = new System.Drawing.Point(182, 79);
            this.NUD_ServerPort_GB_GTDMS.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.NUD_ServerPort_GB_GTDMS.Name = "NUD_ServerPort_GB_GTDMS";
            this.NUD_ServerPort_GB_GTDMS.Size = new System.Drawing.Size(87, 21);
            this.NUD_ServerPort_GB_GTDMS.TabIndex = 96;
            // 
            // collapsableGroup33
            // 
            this.collapsableGroup33.Caption = "Basic Settings";
            this.collapsableGroup33.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup33.Controls.Add(this.TB_NewPassword_GB_GTDMS);
            this.collapsableGroup33.Controls.Add(this.CB_ReportMode_GB_GTDMS);
            this.collapsableGroup33.Controls.Add(this.label472);
            this.collapsableGroup33.Controls.Add(this.label471);
            this.collapsableGroup33.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup33.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup33.Location = new System.Drawing.Point(0, 42);
            this.collapsableGroup33.Name = "collapsableGroup33";
            this.collapsableGroup33.Size = new System.Drawing.Size(1109, 123);
            this.collapsableGroup33.TabIndex = 53;
            // 
            // TB_NewPassword_GB_GTDMS
            // 
            this.TB_NewPassword_GB_GTDMS.Location = new System.Drawing.Point(182, 39);
            this.TB_NewPassword_GB_GTDMS.MaxLength = 200;
            this.TB_NewPassword_GB_GTDMS.Name = "TB_NewPassword_GB_GTDMS";
            this.TB_NewPassword_GB_GTDMS.Size = new System.Drawing.Size(369, 21);
            this.TB_NewPassword_GB_GTDMS.TabIndex = 110;
            // 
            // CB_ReportMode_GB_GTDMS
            // 
            this.CB_ReportMode_GB_GTDMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_ReportMode_GB_GTDMS.FormattingEnabled = true;
            this.CB_ReportMode_GB_GTDMS.Items.AddRange(new object[] {
            "Stop reporting",
            "TCP short-connect forced mode",
            "UDP mode",
            "UDP with fixed local port"});
            this.CB_ReportMode_GB_GTDMS.Location = new System.Drawing.Point(182, 79);
            this.CB_ReportMode_GB_GTDMS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CB_ReportMode_GB_GTDMS.Name = "CB_ReportMode_GB_GTDMS";
            this.CB_ReportMode_GB_GTDMS.Size = new System.Drawing.Size(369, 23);
            this.CB_ReportMode_GB_GTDMS.TabIndex = 87;
            // 
            // label472
            // 
            this.label472.AutoSize = true;
            this.label472.Location = new System.Drawing.Point(29, 42);
            this.label472.Name = "label472";
            this.label472.Size = new System.Drawing.Size(94, 15);
            this.label472.TabIndex = 103;
            this.label472.Text = "New Password:";
            // 
            // label471
            // 
            this.label471.AutoSize = true;
            this.label471.Location = new System.Drawing.Point(29, 83);
            this.label471.Name = "label471";
            this.label471.Size = new System.Drawing.Size(80, 15);
            this.label471.TabIndex = 89;
            this.label471.Text = "Report Mode:";
            // 
            // panel82
            // 
            this.panel82.BackColor = System.Drawing.Color.White;
            this.panel82.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel82.Controls.Add(this.label460);
            this.panel82.Controls.Add(this.label461);
            this.panel82.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel82.Location = new System.Drawing.Point(0, 0);
            this.panel82.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel82.Name = "panel82";
            this.panel82.Size = new System.Drawing.Size(1109, 42);
            this.panel82.TabIndex = 3;
            // 
            // label460
            // 
            this.label460.Location = new System.Drawing.Point(184, 13);
            this.label460.Name = "label460";
            this.label460.Size = new System.Drawing.Size(550, 15);
            this.label460.TabIndex = 13;
            this.label460.Text = " is used to configure reporting device management information to the device manag" +
    "ement server";
            // 
            // label461
            // 
            this.label461.AutoSize = true;
            this.label461.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label461.Location = new System.Drawing.Point(10, 13);
            this.label461.Name = "label461";
            this.label461.Size = new System.Drawing.Size(168, 15);
            this.label461.TabIndex = 12;
            this.label461.Text = "Device Management Service";
            // 
            // TP_GTUPD
            // 
            this.TP_GTUPD.AutoScroll = true;
            this.TP_GTUPD.Controls.Add(this.collapsableGroup6);
            this.TP_GTUPD.Controls.Add(this.collapsableGroup34);
            this.TP_GTUPD.Controls.Add(this.panel86);
            this.TP_GTUPD.Location = new System.Drawing.Point(4, 34);
            this.TP_GTUPD.Name = "TP_GTUPD";
            this.TP_GTUPD.Size = new System.Drawing.Size(1126, 380);
            this.TP_GTUPD.TabIndex = 47;
            this.TP_GTUPD.Text = "GTUPD";
            this.TP_GTUPD.UseVisualStyleBackColor = true;
            // 
            // collapsableGroup6
            // 
            this.collapsableGroup6.Caption = "Mask Settings";
            this.collapsableGroup6.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup6.Controls.Add(this.CHB_GTUPD_UPDFieldsMask);
            this.collapsableGroup6.Controls.Add(this.label3);
            this.collapsableGroup6.Controls.Add(this.CLB_GTUPD_UPDFieldsMask);
            this.collapsableGroup6.Controls.Add(this.CHB_GTUPD_HEXReportMask);
            this.collapsableGroup6.Controls.Add(this.label4);
            this.collapsableGroup6.Controls.Add(this.CLB_GTUPD_HEXReportMask);
            this.collapsableGroup6.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup6.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup6.Location = new System.Drawing.Point(0, 381);
            this.collapsableGroup6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.collapsableGroup6.Name = "collapsableGroup6";
            this.collapsableGroup6.Size = new System.Drawing.Size(1109, 286);
            this.collapsableGroup6.TabIndex = 58;
            this.collapsableGroup6.TabStop = false;
            // 
            // CHB_GTUPD_UPDFieldsMask
            // 
            this.CHB_GTUPD_UPDFieldsMask.AutoSize = true;
            this.CHB_GTUPD_UPDFieldsMask.Location = new System.Drawing.Point(767, 39);
            this.CHB_GTUPD_UPDFieldsMask.Name = "CHB_GTUPD_UPDFieldsMask";
            this.CHB_GTUPD_UPDFieldsMask.Size = new System.Drawing.Size(76, 19);
            this.CHB_GTUPD_UPDFieldsMask.TabIndex = 127;
            this.CHB_GTUPD_UPDFieldsMask.Text = "Check All";
            this.CHB_GTUPD_UPDFieldsMask.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 15);
            this.label3.TabIndex = 126;
            this.label3.Text = "UPD Fields Mask:";
            // 
            // CLB_GTUPD_UPDFieldsMask
            // 
            this.CLB_GTUPD_UPDFieldsMask.CheckOnClick = true;
            this.CLB_GTUPD_UPDFieldsMask.ColumnWidth = 250;
            this.CLB_GTUPD_UPDFieldsMask.FormattingEnabled = true;
            this.CLB_GTUPD_UPDFieldsMask.Items.AddRange(new object[] {
            "Identifier Number"});
            this.CLB_GTUPD_UPDFieldsMask.Location = new System.Drawing.Point(198, 41);
            this.CLB_GTUPD_UPDFieldsMask.MultiColumn = true;
            this.CLB_GTUPD_UPDFieldsMask.Name = "CLB_GTUPD_UPDFieldsMask";
            this.CLB_GTUPD_UPDFieldsMask.Size = new System.Drawing.Size(549, 100);
            this.CLB_GTUPD_UPDFieldsMask.TabIndex = 125;
            // 
            // CHB_GTUPD_HEXReportMask
            // 
            this.CHB_GTUPD_HEXReportMask.AutoSize = true;
            this.CHB_GTUPD_HEXReportMask.Location = new System.Drawing.Point(969, 156);
            this.CHB_GTUPD_HEXReportMask.Name = "CHB_GTUPD_HEXReportMask";
            this.CHB_GTUPD_HEXReportMask.Size = new System.Drawing.Size(76, 19);
            this.CHB_GTUPD_HEXReportMask.TabIndex = 124;
            this.CHB_GTUPD_HEXReportMask.Text = "Check All";
            this.CHB_GTUPD_HEXReportMask.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(29, 157);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 15);
            this.label4.TabIndex = 123;
            this.label4.Text = "HEX Report Mask:";
            // 
            // CLB_GTUPD_HEXReportMask
            // 
            this.CLB_GTUPD_HEXReportMask.CheckOnClick = true;
            this.CLB_GTUPD_HEXReportMask.ColumnWidth = 250;
            this.CLB_GTUPD_HEXReportMask.FormattingEnabled = true;
            this.CLB_GTUPD_HEXReportMask.Items.AddRange(new object[] {
            "Device Name",
            "Hardware Version",
            "Firmware Version",
            "Last Firmware Version",
            "Firmware Update Time",
            "Configuration Version",
            "Last Configuration Version",
            "Configuration Change Time",
            "Main Power Information",
            "Backup Battery Information",
            "Modem Status",
            "GPS Status",
            "SIM Information",
            "OBD Information",
            "BT Information"});
            this.CLB_GTUPD_HEXReportMask.Location = new System.Drawing.Point(198, 156);
            this.CLB_GTUPD_HEXReportMask.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CLB_GTUPD_HEXReportMask.MultiColumn = true;
            this.CLB_GTUPD_HEXReportMask.Name = "CLB_GTUPD_HEXReportMask";
            this.CLB_GTUPD_HEXReportMask.Size = new System.Drawing.Size(765, 116);
            this.CLB_GTUPD_HEXReportMask.TabIndex = 122;
            // 
            // collapsableGroup34
            // 
            this.collapsableGroup34.Caption = "Main Settings";
            this.collapsableGroup34.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup34.Controls.Add(this.CB_ExtendStatusReport_GTUPD);
            this.collapsableGroup34.Controls.Add(this.TB_DownloadPassword_GTUPD);
            this.collapsableGroup34.Controls.Add(this.CB_UpdateType_GTUPD);
            this.collapsableGroup34.Controls.Add(this.label484);
            this.collapsableGroup34.Controls.Add(this.label483);
            this.collapsableGroup34.Controls.Add(this.TB_DownloadURL_GTUPD);
            this.collapsableGroup34.Controls.Add(this.TB_DownloadUserName_GTUPD);
            this.collapsableGroup34.Controls.Add(this.TB_IdentifierNumber_GTUPD);
            this.collapsableGroup34.Controls.Add(this.label477);
            this.collapsableGroup34.Controls.Add(this.label480);
            this.collapsableGroup34.Controls.Add(this.label482);
            this.collapsableGroup34.Controls.Add(this.NUD_DownloadTimeout_GTUPD);
            this.collapsableGroup34.Controls.Add(this.label479);
            this.collapsableGroup34.Controls.Add(this.CB_DownloadProtocol_GTUPD);
            this.collapsableGroup34.Controls.Add(this.label475);
            this.collapsableGroup34.Controls.Add(this.label481);
            this.collapsableGroup34.Controls.Add(this.NUD_MaxDownloadRetry_GTUPD);
            this.collapsableGroup34.Controls.Add(this.label478);
            this.collapsableGroup34.Controls.Add(this.CB_SubCommand_GTUPD);
            this.collapsableGroup34.Controls.Add(this.label470);
            this.collapsableGroup34.Controls.Add(this.label476);
            this.collapsableGroup34.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup34.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup34.Location = new System.Drawing.Point(0, 42);
            this.collapsableGroup34.Name = "collapsableGroup34";
            this.collapsableGroup34.Size = new System.Drawing.Size(1109, 339);
            this.collapsableGroup34.TabIndex = 54;
            // 
            // CB_ExtendStatusReport_GTUPD
            // 
            this.CB_ExtendStatusReport_GTUPD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_ExtendStatusReport_GTUPD.FormattingEnabled = true;
            this.CB_ExtendStatusReport_GTUPD.Items.AddRange(new object[] {
            "+RESP:GTUPD",
            "+RESP:GTEUD"});
            this.CB_ExtendStatusReport_GTUPD.Location = new System.Drawing.Point(185, 274);
            this.CB_ExtendStatusReport_GTUPD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CB_ExtendStatusReport_GTUPD.Name = "CB_ExtendStatusReport_GTUPD";
            this.CB_ExtendStatusReport_GTUPD.Size = new System.Drawing.Size(250, 23);
            this.CB_ExtendStatusReport_GTUPD.TabIndex = 141;
            // 
            // TB_DownloadPassword_GTUPD
            // 
            this.TB_DownloadPassword_GTUPD.Location = new System.Drawing.Point(185, 181);
            this.TB_DownloadPassword_GTUPD.MaxLength = 200;
            this.TB_DownloadPassword_GTUPD.Name = "TB_DownloadPassword_GTUPD";
            this.TB_DownloadPassword_GTUPD.Size = new System.Drawing.Size(186, 21);
            this.TB_DownloadPassword_GTUPD.TabIndex = 138;
            // 
            // CB_UpdateType_GTUPD
            // 
            this.CB_UpdateType_GTUPD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_UpdateType_GTUPD.FormattingEnabled = true;
            this.CB_UpdateType_GTUPD.Items.AddRange(new object[] {
            "Baseband firmware",
            "MCU firmware",
            "OBD firmware",
            "OBD configuration file"});
            this.CB_UpdateType_GTUPD.Location = new System.Drawing.Point(185, 242);
            this.CB_UpdateType_GTUPD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CB_UpdateType_GTUPD.Name = "CB_UpdateType_GTUPD";
            this.CB_UpdateType_GTUPD.Size = new System.Drawing.Size(250, 23);
            this.CB_UpdateType_GTUPD.TabIndex = 140;
            // 
            // label484
            // 
            this.label484.AutoSize = true;
            this.label484.Location = new System.Drawing.Point(22, 245);
            this.label484.Name = "label484";
            this.label484.Size = new System.Drawing.Size(78, 15);
            this.label484.TabIndex = 139;
            this.label484.Text = "Update Type:";
            // 
            // label483
            // 
            this.label483.AutoSize = true;
            this.label483.Location = new System.Drawing.Point(22, 183);
            this.label483.Name = "label483";
            this.label483.Size = new System.Drawing.Size(125, 15);
            this.label483.TabIndex = 137;
            this.label483.Text = "Download Password:";
            // 
            // TB_DownloadURL_GTUPD
            // 
            this.TB_DownloadURL_GTUPD.Location = new System.Drawing.Point(185, 211);
            this.TB_DownloadURL_GTUPD.MaxLength = 200;
            this.TB_DownloadURL_GTUPD.Name = "TB_DownloadURL_GTUPD";
            this.TB_DownloadURL_GTUPD.Size = new System.Drawing.Size(549, 21);
            this.TB_DownloadURL_GTUPD.TabIndex = 132;
            // 
            // TB_DownloadUserName_GTUPD
            // 
            this.TB_DownloadUserName_GTUPD.Location = new System.Drawing.Point(185, 151);
            this.TB_DownloadUserName_GTUPD.MaxLength = 200;
            this.TB_DownloadUserName_GTUPD.Name = "TB_DownloadUserName_GTUPD";
            this.TB_DownloadUserName_GTUPD.Size = new System.Drawing.Size(186, 21);
            this.TB_DownloadUserName_GTUPD.TabIndex = 130;
            // 
            // TB_IdentifierNumber_GTUPD
            // 
            this.TB_IdentifierNumber_GTUPD.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TB_IdentifierNumber_GTUPD.Location = new System.Drawing.Point(185, 309);
            this.TB_IdentifierNumber_GTUPD.MaxLength = 8;
            this.TB_IdentifierNumber_GTUPD.Name = "TB_IdentifierNumber_GTUPD";
            this.TB_IdentifierNumber_GTUPD.Size = new System.Drawing.Size(250, 21);
            this.TB_IdentifierNumber_GTUPD.TabIndex = 136;
            this.TB_IdentifierNumber_GTUPD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_IdentifierNumber_GTUPD_KeyPress);
            // 
            // label477
            // 
            this.label477.AutoSize = true;
            this.label477.Location = new System.Drawing.Point(22, 312);
            this.label477.Name = "label477";
            this.label477.Size = new System.Drawing.Size(105, 15);
            this.label477.TabIndex = 135;
            this.label477.Text = "Identifier Number:";
            // 
            // label480
            // 
            this.label480.AutoSize = true;
            this.label480.Location = new System.Drawing.Point(22, 214);
            this.label480.Name = "label480";
            this.label480.Size = new System.Drawing.Size(94, 15);
            this.label480.TabIndex = 131;
            this.label480.Text = "Download URL:";
            // 
            // label482
            // 
            this.label482.AutoSize = true;
            this.label482.Location = new System.Drawing.Point(22, 277);
            this.label482.Name = "label482";
            this.label482.Size = new System.Drawing.Size(125, 15);
            this.label482.TabIndex = 133;
            this.label482.Text = "Extend Status Report:";
            // 
            // NUD_DownloadTimeout_GTUPD
            // 
            this.NUD_DownloadTimeout_GTUPD.Location = new System.Drawing.Point(185, 93);
            this.NUD_DownloadTimeout_GTUPD.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.NUD_DownloadTimeout_GTUPD.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NUD_DownloadTimeout_GTUPD.Name = "NUD_DownloadTimeout_GTUPD";
            this.NUD_DownloadTimeout_GTUPD.Size = new System.Drawing.Size(87, 21);
            this.NUD_DownloadTimeout_GTUPD.TabIndex = 126;
            this.NUD_DownloadTimeout_GTUPD.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // label479
            // 
            this.label479.AutoSize = true;
            this.label479.Location = new System.Drawing.Point(22, 151);
            this.label479.Name = "label479";
            this.label479.Size = new System.Drawing.Size(133, 15);
            this.label479.TabIndex = 129;
            this.label479.Text = "Download User Name:";
            // 
            // CB_DownloadProtocol_GTUPD
            // 
            this.CB_DownloadProtocol_GTUPD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_DownloadProtocol_GTUPD.FormattingEnabled = true;
            this.CB_DownloadProtocol_GTUPD.Items.AddRange(new object[] {
            "HTTP"});
            this.CB_DownloadProtocol_GTUPD.Location = new System.Drawing.Point(185, 121);
            this.CB_DownloadProtocol_GTUPD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CB_DownloadProtocol_GTUPD.Name = "CB_DownloadProtocol_GTUPD";
            this.CB_DownloadProtocol_GTUPD.Size = new System.Drawing.Size(87, 23);
            this.CB_DownloadProtocol_GTUPD.TabIndex = 127;
            // 
            // label475
            // 
            this.label475.AutoSize = true;
            this.label475.Location = new System.Drawing.Point(289, 96);
            this.label475.Name = "label475";
            this.label475.Size = new System.Drawing.Size(52, 15);
            this.label475.TabIndex = 125;
            this.label475.Text = "minutes";
            // 
            // label481
            // 
            this.label481.AutoSize = true;
            this.label481.Location = new System.Drawing.Point(22, 39);
            this.label481.Name = "label481";
            this.label481.Size = new System.Drawing.Size(94, 15);
            this.label481.TabIndex = 89;
            this.label481.Text = "Sub Command:";
            // 
            // NUD_MaxDownloadRetry_GTUPD
            // 
            this.NUD_MaxDownloadRetry_GTUPD.Location = new System.Drawing.Point(185, 64);
            this.NUD_MaxDownloadRetry_GTUPD.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.NUD_MaxDownloadRetry_GTUPD.Name = "NUD_MaxDownloadRetry_GTUPD";
            this.NUD_MaxDownloadRetry_GTUPD.Size = new System.Drawing.Size(87, 21);
            this.NUD_MaxDownloadRetry_GTUPD.TabIndex = 123;
            // 
            // label478
            // 
            this.label478.AutoSize = true;
            this.label478.Location = new System.Drawing.Point(22, 123);
            this.label478.Name = "label478";
            this.label478.Size = new System.Drawing.Size(114, 15);
            this.label478.TabIndex = 128;
            this.label478.Text = "Download Protocol:";
            // 
            // CB_SubCommand_GTUPD
            // 
            this.CB_SubCommand_GTUPD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_SubCommand_GTUPD.FormattingEnabled = true;
            this.CB_SubCommand_GTUPD.Items.AddRange(new object[] {
            "Starting to update firmware"});
            this.CB_SubCommand_GTUPD.Location = new System.Drawing.Point(185, 34);
            this.CB_SubCommand_GTUPD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CB_SubCommand_GTUPD.Name = "CB_SubCommand_GTUPD";
            this.CB_SubCommand_GTUPD.Size = new System.Drawing.Size(250, 23);
            this.CB_SubCommand_GTUPD.TabIndex = 87;
            // 
            // label470
            // 
            this.label470.AutoSize = true;
            this.label470.Location = new System.Drawing.Point(22, 67);
            this.label470.Name = "label470";
            this.label470.Size = new System.Drawing.Size(124, 15);
            this.label470.TabIndex = 122;
            this.label470.Text = "Max. Download Retry:";
            // 
            // label476
            // 
            this.label476.AutoSize = true;
            this.label476.Location = new System.Drawing.Point(22, 95);
            this.label476.Name = "label476";
            this.label476.Size = new System.Drawing.Size(114, 15);
            this.label476.TabIndex = 124;
            this.label476.Text = "Download Timeout:";
            // 
            // panel86
            // 
            this.panel86.BackColor = System.Drawing.Color.White;
            this.panel86.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel86.Controls.Add(this.label467);
            this.panel86.Controls.Add(this.label469);
            this.panel86.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel86.Location = new System.Drawing.Point(0, 0);
            this.panel86.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel86.Name = "panel86";
            this.panel86.Size = new System.Drawing.Size(1109, 42);
            this.panel86.TabIndex = 4;
            // 
            // label467
            // 
            this.label467.Location = new System.Drawing.Point(191, 13);
            this.label467.Name = "label467";
            this.label467.Size = new System.Drawing.Size(550, 15);
            this.label467.TabIndex = 13;
            this.label467.Text = "is used to update or cancel the firmware over the air";
            // 
            // label469
            // 
            this.label469.AutoSize = true;
            this.label469.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label469.Location = new System.Drawing.Point(10, 13);
            this.label469.Name = "label469";
            this.label469.Size = new System.Drawing.Size(177, 15);
            this.label469.TabIndex = 12;
            this.label469.Text = "Firmware Update Over The Air";
            // 
            // PL_CommandRegion
            // 
            this.PL_CommandRegion.Controls.Add(this.TB_Command);
            this.PL_CommandRegion.Controls.Add(this.panel2);
            this.PL_CommandRegion.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PL_CommandRegion.Location = new System.Drawing.Point(0, 418);
            this.PL_CommandRegion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PL_CommandRegion.Name = "PL_CommandRegion";
            this.PL_CommandRegion.Size = new System.Drawing.Size(1134, 30);
            this.PL_CommandRegion.TabIndex = 1;
            this.PL_CommandRegion.Visible = false;
            // 
            // TB_Command
            // 
            this.TB_Command.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_Command.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TB_Command.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_Command.Location = new System.Drawing.Point(0, 0);
            this.TB_Command.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TB_Command.Name = "TB_Command";
            this.TB_Command.ReadOnly = true;
            this.TB_Command.Size = new System.Drawing.Size(926, 29);
            this.TB_Command.TabIndex = 12;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnRead);
            this.panel2.Controls.Add(this.btnExecuteCmd);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(926, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(208, 30);
            this.panel2.TabIndex = 11;
            // 
            // btnRead
            // 
            this.btnRead.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRead.Location = new System.Drawing.Point(2, 0);
            this.btnRead.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(99, 29);
            this.btnRead.TabIndex = 8;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            // 
            // btnExecuteCmd
            // 
            this.btnExecuteCmd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExecuteCmd.Location = new System.Drawing.Point(106, 0);
            this.btnExecuteCmd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExecuteCmd.Name = "btnExecuteCmd";
            this.btnExecuteCmd.Size = new System.Drawing.Size(101, 29);
            this.btnExecuteCmd.TabIndex = 7;
            this.btnExecuteCmd.Text = "Send";
            this.btnExecuteCmd.UseVisualStyleBackColor = true;
            // 
            // TC_Bottom
            // 
            this.TC_Bottom.Controls.Add(this.TP_FormatView);
            this.TC_Bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TC_Bottom.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TC_Bottom.Location = new System.Drawing.Point(0, 0);
            this.TC_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TC_Bottom.Multiline = true;
            this.TC_Bottom.Name = "TC_Bottom";
            this.TC_Bottom.SelectedIndex = 0;
            this.TC_Bottom.Size = new System.Drawing.Size(1370, 227);
            this.TC_Bottom.TabIndex = 9;
            // 
            // TP_FormatView
            // 
            this.TP_FormatView.Controls.Add(this.LV_ATLog);
            this.TP_FormatView.Location = new System.Drawing.Point(4, 24);
            this.TP_FormatView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TP_FormatView.Name = "TP_FormatView";
            this.TP_FormatView.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TP_FormatView.Size = new System.Drawing.Size(1362, 199);
            this.TP_FormatView.TabIndex = 0;
            this.TP_FormatView.Text = "Operation Log";
            this.TP_FormatView.UseVisualStyleBackColor = true;
            // 
            // LV_ATLog
            // 
            this.LV_ATLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader5,
            this.columnHeader4,
            this.columnHeader3});
            this.LV_ATLog.ContextMenuStrip = this.CMS_ATLog;
            this.LV_ATLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LV_ATLog.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LV_ATLog.FullRowSelect = true;
            this.LV_ATLog.HideSelection = false;
            this.LV_ATLog.Location = new System.Drawing.Point(3, 4);
            this.LV_ATLog.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.LV_ATLog.Name = "LV_ATLog";
            this.LV_ATLog.ShowItemToolTips = true;
            this.LV_ATLog.Size = new System.Drawing.Size(1356, 191);
            this.LV_ATLog.TabIndex = 9;
            this.LV_ATLog.UseCompatibleStateImageBehavior = false;
            this.LV_ATLog.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ID";
            this.columnHeader1.Width = 65;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Text";
            this.columnHeader5.Width = 150;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "DateTime";
            this.columnHeader4.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Result";
            this.columnHeader3.Width = 120;
            // 
            // TIMER_MessageHangup
            // 
            this.TIMER_MessageHangup.Interval = 1000;
            this.TIMER_MessageHangup.Tick += new System.EventHandler(this.TIMER_MessageHangup_Tick);
            // 
            // TIMER_COMHangup
            // 
            this.TIMER_COMHangup.Interval = 1000;
            this.TIMER_COMHangup.Tick += new System.EventHandler(this.TIMER_COMHangup_Tick);
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Location = new System.Drawing.Point(132, 112);
            this.numericUpDown3.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDown3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(69, 21);
            this.numericUpDown3.TabIndex = 13;
            this.numericUpDown3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Location = new System.Drawing.Point(132, 83);
            this.numericUpDown4.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.numericUpDown4.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(69, 21);
            this.numericUpDown4.TabIndex = 12;
            this.numericUpDown4.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 753);
            this.Controls.Add(this.SC_Top);
            this.Controls.Add(this.TS_Main);
            this.Controls.Add(this.SS_Main);
            this.Controls.Add(this.MS_Main);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.MS_Main;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Welcome - GV55 Manage Tool V1.1";
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.Deactivate += new System.EventHandler(this.MainForm_Deactivate);
            this.MS_Main.ResumeLayout(false);
            this.MS_Main.PerformLayout();
            this.SS_Main.ResumeLayout(false);
            this.SS_Main.PerformLayout();
            this.CMS_ATLog.ResumeLayout(false);
            this.TS_Main.ResumeLayout(false);
            this.TS_Main.PerformLayout();
            this.SC_Top.Panel1.ResumeLayout(false);
            this.SC_Top.Panel2.ResumeLayout(false);
            this.SC_Top.ResumeLayout(false);
            this.SC_MainLayout.Panel1.ResumeLayout(false);
            this.SC_MainLayout.Panel2.ResumeLayout(false);
            this.SC_MainLayout.ResumeLayout(false);
            this.XPP_OptionList.ResumeLayout(false);
            this.XPP_Welcome.ResumeLayout(false);
            this.panel49.ResumeLayout(false);
            this.panel49.PerformLayout();
            this.XPP_CommandAndAcknowledgement.ResumeLayout(false);
            this.panel84.ResumeLayout(false);
            this.panel84.PerformLayout();
            this.xPanderPanel3.ResumeLayout(false);
            this.panel85.ResumeLayout(false);
            this.panel85.PerformLayout();
            this.TC_MainLayout.ResumeLayout(false);
            this.TP_Welcome.ResumeLayout(false);
            this.collapsableGroup1.ResumeLayout(false);
            this.GB_Welcome_ConnectionSetting.ResumeLayout(false);
            this.TP_GTRTO.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.GB_GTRTO_BasicSetting.ResumeLayout(false);
            this.GB_GTRTO_BasicSetting.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.TP_GTUPC.ResumeLayout(false);
            this.collapsableGroup5.ResumeLayout(false);
            this.collapsableGroup5.PerformLayout();
            this.collapsableGroup29.ResumeLayout(false);
            this.collapsableGroup29.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MaxDownloadRetry_GB_GTUPC_BasicSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_UpdateInterval_GB_GTUPC_BasicSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DownloadTimeout_GB_GTUPC_BasicSetting)).EndInit();
            this.panel113.ResumeLayout(false);
            this.panel113.PerformLayout();
            this.TP_GTDMS.ResumeLayout(false);
            this.collapsableGroup4.ResumeLayout(false);
            this.collapsableGroup4.PerformLayout();
            this.collapsableGroup3.ResumeLayout(false);
            this.collapsableGroup3.PerformLayout();
            this.collapsableGroup2.ResumeLayout(false);
            this.collapsableGroup2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ConnectionLife_GB_GTDMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ReportInterval_GB_GTDMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ServerPort_GB_GTDMS)).EndInit();
            this.collapsableGroup33.ResumeLayout(false);
            this.collapsableGroup33.PerformLayout();
            this.panel82.ResumeLayout(false);
            this.panel82.PerformLayout();
            this.TP_GTUPD.ResumeLayout(false);
            this.collapsableGroup6.ResumeLayout(false);
            this.collapsableGroup6.PerformLayout();
            this.collapsableGroup34.ResumeLayout(false);
            this.collapsableGroup34.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DownloadTimeout_GTUPD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MaxDownloadRetry_GTUPD)).EndInit();
            this.panel86.ResumeLayout(false);
            this.panel86.PerformLayout();
            this.PL_CommandRegion.ResumeLayout(false);
            this.PL_CommandRegion.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.TC_Bottom.ResumeLayout(false);
            this.TP_FormatView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
