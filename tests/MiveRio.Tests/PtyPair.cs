using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MiveRio.Tests
{
    /// <summary>
    /// A pty pair made by socat in a temp folder: Port for the program, Peer for the receiver.
    /// Needs socat and, under Mono, LD_PRELOAD=stubs/ptyshim.so (SerialPort cannot open a pty
    /// without it).
    /// </summary>
    sealed class PtyPair : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "pty" + Guid.NewGuid().ToString("N"));
        public readonly string Port, Peer;
        readonly Process socat;

        public PtyPair()
        {
            Directory.CreateDirectory(Dir);
            Port = Path.Combine(Dir, "port");
            Peer = Path.Combine(Dir, "peer");
            socat = Process.Start(new ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=" + Peer) { UseShellExecute = false });
            Assert.True(Wait(() => File.Exists(Port) && File.Exists(Peer)), "socat made no pty pair");
        }

        public void Dispose()
        {
            if (!socat.HasExited) socat.Kill();
            socat.WaitForExit();
            Directory.Delete(Dir, true);
        }

        public static bool Wait(Func<bool> done)
        {
            var sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < 5000) { Application.DoEvents(); Thread.Sleep(10); }
            return done();
        }

        [DllImport("libc", SetLastError = true)]
        static extern int readlink(string path, byte[] buf, int size);

        static string LinkTarget(string path)
        {
            var buf = new byte[512];
            int n = readlink(path, buf, buf.Length);
            return n < 0 ? "" : Encoding.ASCII.GetString(buf, 0, n);
        }

        /// <summary>Whether this process holds a descriptor on the pty behind the link.</summary>
        public static bool HeldOpen(string link)
        {
            string pts = LinkTarget(link);
            return Directory.GetFiles("/proc/self/fd").Any(fd => LinkTarget(fd) == pts);
        }
    }
}
