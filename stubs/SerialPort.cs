// Stand-in for System.IO.Ports.SerialPort where the OS is not Windows: Mono's port cannot raise
// DataReceived, set ReceivedBytesThreshold or open a pseudo-terminal. This one opens the tty path
// through libc and raises DataReceived from a reader thread. It declares only the members the
// program calls, in namespace GV55, so the program's code binds to it unchanged; the project file
// compiles it only where the OS is not Windows.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace GV55
{
    public enum SerialData
    {
        Chars = 1,
        Eof = 2
    }

    public class SerialDataReceivedEventArgs : EventArgs
    {
        public SerialDataReceivedEventArgs(SerialData eventType)
        {
            EventType = eventType;
        }

        public SerialData EventType { get; private set; }
    }

    public delegate void SerialDataReceivedEventHandler(object sender, SerialDataReceivedEventArgs e);

    public class SerialPort
    {
        private const int O_RDWR = 2;
        private const int O_NOCTTY = 0x100;
        private const short POLLIN = 1;

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int open(string path, int flags);

        [DllImport("libc", SetLastError = true)]
        private static extern int close(int fd);

        [DllImport("libc", SetLastError = true)]
        private static extern int poll([In, Out] PollFd[] fds, uint nfds, int timeout);

        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);

        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);

        private int fd = -1;
        private volatile bool isOpen;
        private StringBuilder received = new StringBuilder();

        /// <summary>
        /// Baud rate, parity, data bits and stop bits are ignored in this stub, which opens the tty
        /// as it is; the library's SerialPort configures the line with them.
        /// </summary>
        public SerialPort(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits)
        {
            PortName = portName;
            Encoding = Encoding.ASCII;
            NewLine = "\n";
        }

        public event SerialDataReceivedEventHandler DataReceived;

        public string PortName { get; set; }

        public Encoding Encoding { get; set; }

        public string NewLine { get; set; }

        /// <summary>
        /// RtsEnable and DtrEnable only store the value here, while the library sets the RTS and
        /// DTR lines on the open port.
        /// </summary>
        public bool RtsEnable { get; set; }

        public bool DtrEnable { get; set; }

        /// <summary>
        /// DataReceived is raised whenever bytes arrive.
        /// </summary>
        public int ReceivedBytesThreshold { get; set; }

        public bool IsOpen
        {
            get { return isOpen; }
        }

        public static string[] GetPortNames()
        {
            List<string> ports = new List<string>();
            foreach (string pattern in new string[] { "ttyS*", "ttyUSB*", "ttyACM*" })
            {
                ports.AddRange(Directory.GetFiles("/dev", pattern));
            }
            return ports.ToArray();
        }

        public void Open()
        {
            fd = open(PortName, O_RDWR | O_NOCTTY);
            if (fd < 0)
            {
                throw new IOException(string.Format("The port '{0}' does not exist or can't be opened (errno {1}).", PortName, Marshal.GetLastWin32Error()));
            }
            isOpen = true;
            Thread reader = new Thread(ReadLoop);
            reader.IsBackground = true;
            reader.Start(fd);
        }

        /// <summary>
        /// Reads until Close; the thread closes its descriptor itself, so Close never waits for
        /// it and a new port never shares it.
        /// </summary>
        private void ReadLoop(object state)
        {
            int handle = (int)state;
            PollFd[] fds = new PollFd[] { new PollFd { fd = handle, events = POLLIN } };
            byte[] buffer = new byte[4096];
            while (isOpen)
            {
                fds[0].revents = 0;
                if (poll(fds, 1, 100) <= 0) continue;
                int count = (int)read(handle, buffer, (IntPtr)buffer.Length);
                if (count <= 0 || !isOpen) break;
                lock (received)
                {
                    received.Append(Encoding.GetString(buffer, 0, count));
                }
                SerialDataReceivedEventHandler handler = DataReceived;
                if (handler != null) handler(this, new SerialDataReceivedEventArgs(SerialData.Chars));
            }
            close(handle);
        }

        public string ReadExisting()
        {
            lock (received)
            {
                string text = received.ToString();
                received.Length = 0;
                return text;
            }
        }

        public void WriteLine(string text)
        {
            if (!isOpen) throw new InvalidOperationException("The port is closed.");
            byte[] data = Encoding.GetBytes(text + NewLine);
            if ((int)write(fd, data, (IntPtr)data.Length) != data.Length)
            {
                throw new IOException(string.Format("Writing to '{0}' failed (errno {1}).", PortName, Marshal.GetLastWin32Error()));
            }
        }

        public void DiscardInBuffer()
        {
            ReadExisting();
        }

        /// <summary>
        /// Does nothing in this stub, unlike the library, which drops output not yet sent.
        /// </summary>
        public void DiscardOutBuffer()
        {
        }

        public void Close()
        {
            isOpen = false;
        }
    }
}
