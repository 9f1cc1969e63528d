/*
 * Fills its fields from MainForm's saved port name and baud rate and from Program's auto-show
 * flag, and lists the ports the system reports. On OK it saves the auto-show choice and asks
 * MainForm.OpenComPort to open the port, then looks at MainForm.spCOM. It sets DialogResult to OK
 * only if that port is open, so a failed open leaves the dialog up for another try. RefreshCOMPort
 * can be called from another thread and moves itself onto the UI thread.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace GV55
{
    /// <summary>
    /// Picks the port and baud rate and opens the port. OK closes the dialog only once the port
    /// is open; Cancel closes it with Cancel, and at start-up MainForm then closes.
    /// </summary>
    public class ConnectionSetting : Form
    {
        /// <summary>
        /// Not read here; it is only passed on to OpenComPort as its third argument.
        /// </summary>
        private bool bStartup;
        private ComboBox CB_Port = new ComboBox();
        private ComboBox CB_BaudRate = new ComboBox();
        private CheckBox CHB_AutoShowConnectionSetting = new CheckBox();

        public ConnectionSetting(bool bStartup)
        {
            this.bStartup = bStartup;
            this.Text = "Connection Setting";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(360, 170);

            AddLabel("Port", 20);
            CB_Port.Location = new Point(120, 17);
            CB_Port.Size = new Size(220, 24);
            AddLabel("Baud Rate", 55);
            CB_BaudRate.Location = new Point(120, 52);
            CB_BaudRate.Size = new Size(220, 24);
            CB_BaudRate.DropDownStyle = ComboBoxStyle.DropDownList;
            CB_BaudRate.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
            // The saved rate is matched against the listed strings by value. A rate not among them
            // leaves nothing selected, and OK then passes an empty rate.
            CB_BaudRate.SelectedItem = Program.mainForm.strBaudRate;
            CHB_AutoShowConnectionSetting.Text = "Auto show connection setting";
            CHB_AutoShowConnectionSetting.Location = new Point(20, 90);
            CHB_AutoShowConnectionSetting.Size = new Size(320, 24);
            CHB_AutoShowConnectionSetting.Checked = Program.bAutoShowConnectionSetting;
            this.Controls.AddRange(new Control[] { CB_Port, CB_BaudRate, CHB_AutoShowConnectionSetting });

            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.Location = new Point(175, 130);
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.Location = new Point(265, 130);
            btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { btnOK, btnCancel });
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;

            RefreshCOMPort();
            // CB_Port keeps the editable drop-down style, so a saved name the system does not list
            // now still shows, and any path can be typed.
            CB_Port.Text = Program.mainForm.strPortName;
        }

        private void AddLabel(string text, int y)
        {
            Label label = new Label();
            label.Text = text;
            label.Location = new Point(20, y);
            label.AutoSize = true;
            this.Controls.Add(label);
        }

        /// <summary>
        /// Reloads the port list, keeping the typed port. May be called from any thread.
        /// </summary>
        public void RefreshCOMPort()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(RefreshCOMPort));
                return;
            }
            // Text is held across the rebuild so the field still names the same port after the
            // items change.
            string strPort = CB_Port.Text;
            CB_Port.Items.Clear();
            CB_Port.Items.AddRange(SerialPort.GetPortNames());
            CB_Port.Text = strPort;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The auto-show choice is saved before the open is tried, so it stays saved even if
            // the port fails to open and the user then cancels.
            Program.SaveShowConnection(CHB_AutoShowConnectionSetting.Checked);
            // The port name is trimmed of spaces, and the baud rate goes on as the selected text,
            // e.g. "115200".
            Program.mainForm.OpenComPort(CB_Port.Text.Trim(), CB_BaudRate.Text, bStartup, false);
            if (Program.mainForm.spCOM != null && Program.mainForm.spCOM.IsOpen)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
