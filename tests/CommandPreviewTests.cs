/*
 * Drives the main form with no unit connected and checks the command text each page builds as its
 * fields change. Side-panel links pick the page and the window title, field edits reformat the
 * command preview, a command of 180 characters is flagged and blocked, and the identifier boxes
 * filter keys. Each test gets a new ProgramRun, which Dispose releases. Controls are found by name
 * through run.Get and are read or changed inside run.Ui.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Torvanor.Tests
{
    public class CommandPreviewTests : IDisposable
    {
        private readonly ProgramRun run = new ProgramRun();

        public void Dispose()
        {
            run.Dispose();
        }

        /// <summary>
        /// Clicks a side-panel link as the user does.
        /// </summary>
        private void ClickLink(string link)
        {
            LinkLabel label = run.Get<LinkLabel>(link);
            // OnLinkClicked is protected, so it is called through reflection with the label's
            // first link. This raises LinkClicked, so the form's own handler runs.
            MethodInfo onLinkClicked = typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic);
            run.Ui(() => onLinkClicked.Invoke(label, new object[] { new LinkLabelLinkClickedEventArgs(label.Links[0]) }));
        }

        private string Command()
        {
            return run.Ui(() => run.Get<TextBox>("TB_Command").Text);
        }

        [Fact]
        public void SidePanelLinksOpenTheirPagesWithTheWindowTitle()
        {
            // Each row holds a link name, the tab page the link must select, and the page title
            // that must begin the window caption. The connection-setting link is expected to lead
            // to the welcome page.
            string[,] links = {
                { "LL_GTDMS", "TP_GTDMS", "Device Management Service" },
                { "LL_GTUPC", "TP_GTUPC", "Over-the-air Configuration Update" },
                { "LL_GTUPD", "TP_GTUPD", "Firmware Update Over The Air" },
                { "LL_GTRTO", "TP_GTRTO", "Real Time Operation" },
                { "LL_ConnectionSetting", "TP_Welcome", "Brief Description" },
            };
            TabControl pages = run.Get<TabControl>("TC_MainLayout");
            for (int i = 0; i < links.GetLength(0); i++)
            {
                ClickLink(links[i, 0]);
                Assert.Equal(links[i, 1], run.Ui(() => pages.SelectedTab.Name));
                Assert.Equal(links[i, 2] + " - Torvanor Device Management MT R1.0", run.Ui(() => run.Form.Text));
            }
            // This is checked after the last click, which went to the welcome page; the command
            // region must be hidden there.
            Assert.False(run.Ui(() => run.Get<Panel>("PL_CommandRegion").Visible));
        }

        [Fact]
        public void GtrtoSubCommandIsSentInHex()
        {
            ClickLink("LL_GTRTO");
            // Sub-command index 1 appears as F1 in the second field of the command, and the Read
            // button is expected to be disabled on this page.
            run.Ui(() => run.Get<ComboBox>("CB_SubCommand_GB_GTRTO_BasicSetting").SelectedIndex = 1);
            Assert.Equal("AT+GTRTO=torvanorDM,F1,,,,,,FFFF$", Command());
            Assert.False(run.Ui(() => run.Get<Button>("btnRead").Enabled));
        }

        [Fact]
        public void GtupcIdentifierIsZeroPaddedAndMasksAreHex()
        {
            ClickLink("LL_GTUPC");
            run.Ui(() => run.Get<TextBox>("TB_IdentifierNumber_GTUPC").Text = "1A");
            // Typing 1A gives 0000001A, padded with zeros to eight hex digits.
            Assert.Equal("AT+GTUPC=torvanorDM,0,10,0,0,0,,0,0,0,0000001A,380,3,FFFF$", Command());
            // Checking item 0 of the fields mask changes that field from 0 to 1, the value of bit
            // 0.
            run.Ui(() => run.Get<CheckedListBox>("CLB_UPCFieldsMask_GTUPC").SetItemChecked(0, true));
            Assert.Equal("AT+GTUPC=torvanorDM,0,10,0,0,0,,0,1,0,0000001A,380,3,FFFF$", Command());
        }

        [Fact]
        public void GtdmsReportMaskSkipsTheReservedBits()
        {
            ClickLink("LL_GTDMS");
            CheckedListBox mask = run.Get<CheckedListBox>("CLB_ReportMask_GB_GTDMS");
            // The default mask is 7F9F. Checking item 13 adds 10000 hex (bit 16), and unchecking
            // item 5 then takes away 80 hex (bit 7). So list positions are not bit numbers: the
            // bits the list leaves out are passed over.
            run.Ui(() => mask.SetItemChecked(13, true));
            Assert.Equal("AT+GTDMS=torvanorDM,0,,1,,0,,,0,17F9F,,0,,0,30,,FFFF$", Command());
            run.Ui(() => mask.SetItemChecked(5, false));
            Assert.Equal("AT+GTDMS=torvanorDM,0,,1,,0,,,0,17F1F,,0,,0,30,,FFFF$", Command());
        }

        [Fact]
        public void CommandOf180CharactersIsFlaggedAndCannotBeExecuted()
        {
            ClickLink("LL_GTUPD");
            TextBox url = run.Get<TextBox>("TB_DownloadURL_GTUPD");
            Button execute = run.Get<Button>("btnExecuteCmd");
            Assert.Equal("AT+GTUPD=torvanorDM,0,0,20,0,,,,0,0,0,,380,FFFF$", Command());
            // Fills the URL so the whole command is exactly 179 characters. The filler count is
            // 179 minus the length of the default command.
            int room = 179 - Command().Length;
            run.Ui(() => url.Text = new string('u', room));
            Assert.Equal(179, Command().Length);
            Assert.True(run.Ui(() => execute.Enabled));
            Assert.Equal(SystemColors.Control, run.Ui(() => run.Get<TextBox>("TB_Command").BackColor));
            // One more character makes the command 180 long, which turns the command box yellow
            // and disables Execute.
            run.Ui(() => url.Text += "u");
            Assert.Equal(Color.Yellow, run.Ui(() => run.Get<TextBox>("TB_Command").BackColor));
            Assert.False(run.Ui(() => execute.Enabled));
        }

        [Fact]
        public void IdentifierBoxesTakeHexKeysOnly()
        {
            // Both handlers are called directly with a null sender. Handled false means the key is
            // let through, and true means it is dropped. Hex digits of either case and backspace
            // pass; other letters, minus, comma and space are dropped.
            foreach (string handler in new[] { "TB_IdentifierNumber_GTUPC_KeyPress", "TB_IdentifierNumber_GTUPD_KeyPress" })
            {
                foreach (char key in "09afAF\b")
                {
                    KeyPressEventArgs e = new KeyPressEventArgs(key);
                    run.Call(handler, null, e);
                    Assert.False(e.Handled);
                }
                foreach (char key in "gG-, ")
                {
                    KeyPressEventArgs e = new KeyPressEventArgs(key);
                    run.Call(handler, null, e);
                    Assert.True(e.Handled);
                }
            }
        }
    }
}
