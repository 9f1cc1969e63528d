/*
 * Builds a fixed-size dialog with one label and an OK button. The label text is formatted once, in
 * the constructor, from the program's build constants and the unit fields Program holds at that
 * moment.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GV55
{
    /// <summary>
    /// Shows the software's version and the versions the connected unit reported.
    /// </summary>
    public class About : Form
    {
        public About()
        {
            this.Text = "About " + Program.SOFTWARE_NAME;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(420, 260);

            Label LB_About = new Label();
            LB_About.Location = new Point(20, 20);
            LB_About.Size = new Size(380, 190);
            // The software version line joins three fields with no separators: AVer "03", VVer
            // "07" and MInfo "R01" would show as "A03V07R01".
            LB_About.Text = string.Format("{0}\r\nVersion {1} Build {2} Revision {3}\r\n\r\n"
                + "Unit: {4}\r\nSoftware version: A{5}V{6}{7}\r\nIMEI: {8}\r\nProtocol version: {9}\r\n"
                + "Sub version: {10}\r\nMCU version: {11}\r\nHardware version: {12}",
                Program.SOFTWARE_NAME, Program.SOFTWARE_VER, Program.SOFTWARE_BUILD, Program.SOFTWARE_REV,
                Program.Device_Name, Program.Device_AVer, Program.Device_VVer, Program.Device_MInfo, Program.Device_IMEI,
                Program.Device_ProtocolVer, Program.Device_SubVersion, Program.Device_McuVer, Program.Device_HwVer);

            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.Location = new Point(320, 220);
            // The button's DialogResult closes the modal dialog with OK without a click handler,
            // and AcceptButton lets Enter do the same.
            btnOK.DialogResult = DialogResult.OK;
            this.Controls.AddRange(new Control[] { LB_About, btnOK });
            this.AcceptButton = btnOK;
        }
    }
}
