using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GV55;
using Torvanor_Device_Management.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Torvanor.Tests
{
    /// <summary>
    /// Runs Program.Main on its own UI thread, as the program starts, and drives MainForm from the
    /// test thread through Invoke.
    /// </summary>
    public sealed class ProgramRun : IDisposable
    {
        private readonly Thread uiThread;

        public MainForm Form { get; private set; }

        public ProgramRun(bool autoShowConnectionSetting = false, int timeoutSeconds = 10)
        {
            Settings.Default.Reset();
            Settings.Default.AutoShowConnectionSetting = autoShowConnectionSetting;
            Settings.Default.TimeoutForCommandExecuting = timeoutSeconds;
            Program.strPassword = "torvanorDM";
            Program.mainForm = null;
            MethodInfo main = typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            uiThread = new Thread(() => main.Invoke(null, null));
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.Start();
            WaitFor(() => Program.mainForm != null && Program.mainForm.IsHandleCreated && Program.mainForm.bInitComplete);
            Form = Program.mainForm;
        }

        public static void WaitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.Elapsed.TotalSeconds < 20, "timed out waiting");
                Thread.Sleep(50);
            }
        }

        public T Ui<T>(Func<T> func)
        {
            return (T)Form.Invoke(func);
        }

        public void Ui(Action action)
        {
            Form.Invoke(action);
        }

        /// <summary>
        /// Starts an action that may open a modal dialog, without waiting for it.
        /// </summary>
        public void Post(Action action)
        {
            Form.BeginInvoke(action);
        }

        /// <summary>
        /// Calls a method of MainForm on its thread and waits for it.
        /// </summary>
        public object Call(string method, params object[] args)
        {
            MethodInfo info = typeof(MainForm).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return Ui(() => info.Invoke(Form, args));
        }

        /// <summary>
        /// Clicks a handler of MainForm that may open a modal dialog, without waiting for it.
        /// </summary>
        public void Click(string handler)
        {
            MethodInfo info = typeof(MainForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
            Post(() => info.Invoke(Form, new object[] { null, EventArgs.Empty }));
        }

        public T Get<T>(string field)
        {
            FieldInfo info = typeof(MainForm).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return Ui(() => (T)info.GetValue(Form));
        }

        public T WaitForDialog<T>() where T : Form
        {
            T dialog = null;
            WaitFor(() => (dialog = Ui(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible))) != null);
            return dialog;
        }

        /// <summary>
        /// Waits for the next prompt, answers it and returns its message once the prompt's modal
        /// loop has ended, as after a click. Under Mono that loop ends only at the next window
        /// message and runs the Invoke calls made until then.
        /// </summary>
        public string AnswerPrompt(DialogResult answer = DialogResult.OK)
        {
            GVMessageBox box = WaitForDialog<GVMessageBox>();
            string message = Ui(() =>
            {
                string text = box.Controls.OfType<Label>().First().Text;
                box.DialogResult = answer;
                return text;
            });
            WaitFor(() => !Ui(() => box.Modal));
            return message;
        }

        /// <summary>
        /// Answers the open file dialog as the user does: types the path and presses Save or Open.
        /// </summary>
        public void AnswerFileDialog(string path)
        {
            Form dialog = null;
            WaitFor(() => (dialog = Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm"))) != null);
            Ui(() =>
            {
                dialog.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                dialog.Controls.OfType<Button>().Single(b => b.Visible && (b.Text == "Save" || b.Text == "Open")).PerformClick();
            });
        }

        /// <summary>
        /// Opens the port as the Connection Setting dialog does and waits for the first command.
        /// </summary>
        public void Connect(string port)
        {
            Ui(() => Form.OpenComPort(port, "115200", false, false));
            WaitForLogRow("Read IMEI & Version", "OK");
        }

        /// <summary>
        /// Waits for a row of the operation log with this text and status, from row 'after' on.
        /// </summary>
        public ListViewItem WaitForLogRow(string text, string status, int after = 0)
        {
            ListView log = Get<ListView>("LV_ATLog");
            ListViewItem row = null;
            WaitFor(() => (row = Ui(() => log.Items.Cast<ListViewItem>().Skip(after).LastOrDefault(i => i.SubItems[1].Text == text && i.SubItems[3].Text == status))) != null);
            return row;
        }

        public void SelectPage(string page)
        {
            Ui(() => Get<TabControl>("TC_MainLayout").SelectedTab = Get<TabPage>(page));
        }

        public int LogRowCount()
        {
            return Ui(() => Get<ListView>("LV_ATLog").Items.Count);
        }

        public string Status()
        {
            return Ui(() => Get<ToolStripStatusLabel>("TSSB_CurrentStatus").Text);
        }

        public Control Field(string name)
        {
            return Get<Control>(name);
        }

        /// <summary>
        /// Cancels the dialogs still open, closes the program and waits for its thread to end.
        /// Under Mono the message loop now and then keeps waiting after MainForm's window has
        /// closed; that thread is aborted then, since it would take the X events of the next
        /// test's program.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (Form != null && uiThread.IsAlive && !Form.IsDisposed && Form.IsHandleCreated)
                {
                    WaitFor(() => Ui(() =>
                    {
                        Form[] dialogs = Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray();
                        foreach (Form dialog in dialogs) dialog.DialogResult = DialogResult.Cancel;
                        return dialogs.Length == 0;
                    }));
                    Post(() => Form.Close());
                }
                if (!uiThread.Join(5000) && Form != null && (Form.IsDisposed || !Form.IsHandleCreated))
                {
                    uiThread.Abort();
                }
                Assert.True(uiThread.Join(15000), "the program did not end");
            }
            finally
            {
                Program.mutexApp.Dispose();
                Program.mutexApp = null;
            }
        }
    }

    /// <summary>
    /// The device stand-in behind a pseudo-terminal, as stubs/run-with-unit.sh starts it; with
    /// answers false, nothing answers on the port.
    /// </summary>
    public sealed class Unit : IDisposable
    {
        private static int count;
        private readonly Process socat;

        public string Port { get; private set; }

        public Unit(bool answers = true)
        {
            Port = string.Format("/tmp/torvanor-test-{0}-{1}", Process.GetCurrentProcess().Id, ++count);
            string standIn = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceStandIn.exe");
            File.Delete(Port);
            string other = answers ? string.Format("EXEC:\"mono {0}\"", standIn) : "SYSTEM:\"cat >/dev/null\"";
            socat = Process.Start(new ProcessStartInfo("socat", string.Format("PTY,link={0},raw,echo=0 {1}", Port, other)) { UseShellExecute = false });
            ProgramRun.WaitFor(() => File.Exists(Port));
        }

        public void Dispose()
        {
            if (!socat.HasExited) socat.Kill();
            socat.WaitForExit();
            File.Delete(Port);
        }
    }
}
