/*
 * Loads the command timeout and three flags from Settings.Default into the controls when the form
 * is constructed. OK copies all four back, saves them, calls Program.LoadSetting and closes with
 * OK. Cancel closes through its DialogResult and writes nothing, so the stored values stay as they
 * were.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GV200MT.Component;
using Torvanor_Device_Management.Properties;

namespace GV55
{
    /// <summary>
    /// Edits the settings the program reads. OK saves them and reloads them into Program; Cancel
    /// keeps them as they were.
    /// </summary>
    public class Options : Form
    {
        /// <summary>
        /// Value tracks the typed text, so OK reads a number that was typed but not yet confirmed
        /// by leaving the field.
        /// </summary>
        private AdvanceNumericUpDown NUD_TimeoutForCommandExecuting = new AdvanceNumericUpDown();
        private CheckBox CHB_EnableSlowClockControl = new CheckBox();
        private CheckBox CHB_HiddenPromptAfterFinished = new CheckBox();
        private CheckBox CHB_AutoShowConnectionSetting = new CheckBox();

        public Options()
        {
            this.Text = "Options";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(400, 210);

            Label label = new Label();
            label.Text = "Timeout for command executing (seconds)";
            label.Location = new Point(20, 22);
            label.AutoSize = true;
            NUD_TimeoutForCommandExecuting.Location = new Point(300, 20);
            NUD_TimeoutForCommandExecuting.Size = new Size(80, 24);
            // The range is set before Value because NumericUpDown rejects a Value outside Minimum
            // to Maximum. Under its defaults of 0 to 100, a stored 300 would throw.
            NUD_TimeoutForCommandExecuting.Minimum = 1;
            NUD_TimeoutForCommandExecuting.Maximum = 600;
            NUD_TimeoutForCommandExecuting.Value = Settings.Default.TimeoutForCommandExecuting;
            this.Controls.AddRange(new Control[] { label, NUD_TimeoutForCommandExecuting });
            AddCheckBox(CHB_EnableSlowClockControl, "Enable slow clock control", Settings.Default.EnableSlowClockControl, 60);
            AddCheckBox(CHB_HiddenPromptAfterFinished, "Hide the prompt after a command finished", Settings.Default.HiddenPromptAfterFinished, 90);
            AddCheckBox(CHB_AutoShowConnectionSetting, "Auto show connection setting", Settings.Default.AutoShowConnectionSetting, 120);

            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.Location = new Point(215, 165);
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.Location = new Point(305, 165);
            btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { btnOK, btnCancel });
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
        }

        /// <summary>
        /// Places a flag at x 20 and the given y, checked when the stored value is true.
        /// </summary>
        private void AddCheckBox(CheckBox checkBox, string text, bool value, int y)
        {
            checkBox.Text = text;
            checkBox.Checked = value;
            checkBox.Location = new Point(20, y);
            checkBox.Size = new Size(360, 24);
            this.Controls.Add(checkBox);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Value is a decimal; the cast stores the seconds as the int the setting holds, 1 to
            // 600 by the control's range.
            Settings.Default.TimeoutForCommandExecuting = (int)NUD_TimeoutForCommandExecuting.Value;
            Settings.Default.EnableSlowClockControl = CHB_EnableSlowClockControl.Checked;
            Settings.Default.HiddenPromptAfterFinished = CHB_HiddenPromptAfterFinished.Checked;
            Settings.Default.AutoShowConnectionSetting = CHB_AutoShowConnectionSetting.Checked;
            // Save writes the values for the user first, and Program.LoadSetting is called
            // afterwards so Program can pick them up before the dialog closes.
            Settings.Default.Save();
            Program.LoadSetting();
            this.DialogResult = DialogResult.OK;
        }
    }
}
