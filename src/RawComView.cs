using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Torvanor_Device_Management.Properties;

namespace GV55
{
    /// <summary>
    /// The raw lines the unit sent, also appended to the log file. Closing the window hides it,
    /// so MainForm keeps using the one instance.
    /// </summary>
    public class RawComView : Form
    {
        private TextBox TB_RawData = new TextBox();

        public RawComView()
        {
            this.Text = "Raw View";
            this.ClientSize = new Size(640, 400);
            TB_RawData.Multiline = true;
            TB_RawData.ReadOnly = true;
            TB_RawData.ScrollBars = ScrollBars.Both;
            TB_RawData.WordWrap = false;
            TB_RawData.Dock = DockStyle.Fill;
            TB_RawData.Font = new Font(FontFamily.GenericMonospace, 9F);
            this.Controls.Add(TB_RawData);
        }

        /// <summary>
        /// Appends the text as it came, line endings kept. Called on the port's receive thread.
        /// </summary>
        public void AppendATLog(string text)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<string>(AppendATLog), text);
                return;
            }
            TB_RawData.AppendText(text);
            File.AppendAllText(Settings.Default.LogFilePath, text);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
            base.OnFormClosing(e);
        }
    }
}
