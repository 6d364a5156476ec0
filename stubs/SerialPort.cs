// Stand-in for System.IO.Ports.SerialPort under Mono off Windows (compiled into the exe only
// there; see src/RpTester.csproj). Mono's own SerialPort never raises DataReceived on Linux and
// cannot open a pseudo-terminal. This one opens the port name as a terminal path in raw mode
// and raises DataReceived from a reader thread. Only the members that src/Serial.cs calls.
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace System.IO.Ports
{
    public class SerialPort
    {
        [DllImport("libc", SetLastError = true)] private static extern int open(string path, int flags);
        [DllImport("libc")] private static extern int close(int fd);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] private static extern int poll(ref PollFd fds, uint nfds, int timeout);
        [DllImport("libc")] private static extern IntPtr readlink(string path, byte[] buf, IntPtr size);
        [DllImport("libc")] private static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] private static extern int tcsetattr(int fd, int actions, byte[] termios);
        [DllImport("libc")] private static extern void cfmakeraw(byte[] termios);

        private const int O_RDWR = 2, O_NOCTTY = 0x100;
        private const short POLLIN = 1;

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd { public int fd; public short events; public short revents; }

        private int fd = -1;
        private Thread reader;
        private readonly List<byte> received = new List<byte>();

        public string PortName { get; set; }
        public int BaudRate { get; set; }
        public StopBits StopBits { get; set; }
        public Parity Parity { get; set; }
        public int DataBits { get; set; }

        public event SerialDataReceivedEventHandler DataReceived;

        public bool IsOpen { get { return fd >= 0; } }

        public int BytesToRead
        {
            get { lock (received) return received.Count; }
        }

        public void Open()
        {
            // This stub never applies BaudRate, Parity, StopBits or DataBits to the terminal; it
            // only sets raw mode. .NET's SerialPort configures the port with these values when it
            // opens. This stub also does not check whether the port is already open, whereas
            // .NET's throws InvalidOperationException.
            int f = open(PortName, O_RDWR | O_NOCTTY);
            if (f < 0) throw new IOException("cannot open " + PortName + " (errno " + Marshal.GetLastWin32Error() + ")");
            // struct termios is under 64 bytes on Linux; raw mode: no echo, no line editing
            byte[] tio = new byte[256];
            if (tcgetattr(f, tio) == 0)
            {
                cfmakeraw(tio);
                tcsetattr(f, 0, tio);
            }
            fd = f;
            reader = new Thread(readLoop) { IsBackground = true };
            reader.Start(f);
        }

        public void Close()
        {
            int f = fd;
            fd = -1;
            if (f >= 0)
            {
                reader.Join();
                close(f);
            }
        }

        private void readLoop(object arg)
        {
            int f = (int)arg;
            PollFd pfd = new PollFd { fd = f, events = POLLIN };
            byte[] buf = new byte[256];
            while (fd == f)
            {
                if (poll(ref pfd, 1, 100) <= 0) continue;
                int n = (int)read(f, buf, (IntPtr)buf.Length);
                if (n <= 0)
                {
                    // the far end is gone (hang-up): wait instead of spinning
                    Thread.Sleep(100);
                    continue;
                }
                lock (received)
                {
                    for (int i = 0; i < n; i++) received.Add(buf[i]);
                }
                SerialDataReceivedEventHandler h = DataReceived;
                // The handler receives null event args here; .NET passes a
                // SerialDataReceivedEventArgs.
                if (h != null) h(this, null);
            }
        }

        /// <summary>
        /// In this stub Read returns 0 at once when nothing is buffered and never checks whether
        /// the port is open. .NET's Read blocks until data arrives or ReadTimeout expires, and it
        /// throws when the port is closed.
        /// </summary>
        public int Read(byte[] buffer, int offset, int count)
        {
            lock (received)
            {
                int n = Math.Min(count, received.Count);
                received.CopyTo(0, buffer, offset, n);
                received.RemoveRange(0, n);
                return n;
            }
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            if (fd < 0) throw new InvalidOperationException("port is not open");
            byte[] b = new byte[count];
            Array.Copy(buffer, offset, b, 0, count);
            if ((int)write(fd, b, (IntPtr)count) != count) throw new IOException("write failed on " + PortName);
        }

        /// <summary>
        /// Serial-like devices in /dev and links to terminals in the current folder.
        /// </summary>
        public static string[] GetPortNames()
        {
            List<string> names = new List<string>();
            foreach (string pat in new[] { "ttyS*", "ttyUSB*", "ttyACM*" })
            {
                names.AddRange(Directory.GetFiles("/dev", pat));
            }
            byte[] target = new byte[256];
            foreach (string f in Directory.GetFiles("."))
            {
                int n = (int)readlink(f, target, (IntPtr)target.Length);
                if (n > 0 && System.Text.Encoding.ASCII.GetString(target, 0, n).StartsWith("/dev/"))
                {
                    names.Add(Path.GetFileName(f));
                }
            }
            return names.ToArray();
        }
    }
}
