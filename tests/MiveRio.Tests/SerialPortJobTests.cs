using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static MiveRio.Tests.Form1Harness;

namespace MiveRio.Tests
{
    // Reception over a COM port through Form1. Needs socat and, under Mono,
    // LD_PRELOAD=stubs/ptyshim.so; the pty pair is the test's own ("port" for Form1, "peer" for
    // the receiver).
    public class SerialPortJobTests : IDisposable
    {
        readonly CallBackMyPcn.callbackEvent savedPcn = CallBackMyPcn.callbackEventHandler;
        readonly CallBackMyDataPcn.callbackEvent savedDataPcn = CallBackMyDataPcn.callbackEventHandler;
        readonly string dir = Path.Combine(Path.GetTempPath(), "serialjob" + Guid.NewGuid().ToString("N"));
        readonly Process socat;
        readonly string port, peerPath;

        public SerialPortJobTests()
        {
            Directory.CreateDirectory(dir);
            port = Path.Combine(dir, "port");
            peerPath = Path.Combine(dir, "peer");
            socat = Process.Start(new ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + port + " pty,raw,echo=0,link=" + peerPath) { UseShellExecute = false });
            Assert.True(Wait(() => File.Exists(port) && File.Exists(peerPath)), "socat made no pty pair");
        }

        public void Dispose()
        {
            CallBackMyPcn.callbackEventHandler = savedPcn;
            CallBackMyDataPcn.callbackEventHandler = savedDataPcn;
            if (!socat.HasExited) socat.Kill();
            socat.WaitForExit();
            Directory.Delete(dir, true);
        }

        static bool Wait(Func<bool> done)
        {
            var sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < 5000) { Application.DoEvents(); Thread.Sleep(10); }
            return done();
        }

        static string FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int p = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return p.ToString();
        }

        [DllImport("libc", SetLastError = true)]
        static extern int readlink(string path, byte[] buf, int size);

        static string LinkTarget(string path)
        {
            var buf = new byte[512];
            int n = readlink(path, buf, buf.Length);
            return n < 0 ? "" : Encoding.ASCII.GetString(buf, 0, n);
        }

        // Whether this process holds a descriptor on the pty behind the link.
        static bool HeldOpen(string link)
        {
            string pts = LinkTarget(link);
            return Directory.GetFiles("/proc/self/fd").Any(fd => LinkTarget(fd) == pts);
        }

        static Form SerialForm()
        {
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "PcnSerialPortForm");
        }

        [Fact]
        public void FramesOnTheComPortShowAsRowsAreAckedAndStopClosesThePort()
        {
            using (var peer = new SerialPort(peerPath, 9600) { ReadTimeout = 5000 })
            using (Form1 form = Start())
            {
                peer.Open();
                // Other copies of the program may hold the default network ports.
                Get<TextBox>(form, "textBox_Port").Text = FreePort();
                Get<TextBox>(form, "textBox_PortTCP").Text = FreePort();
                Get<TextBox>(form, "textBox_ClientPort").Text = FreePort();
                var combo = Get<ComboBox>(form, "comboBox_Port");
                combo.Items.Add(port);
                combo.SelectedItem = port;
                Get<ComboBox>(form, "comboBox_BaundRate").SelectedItem = "9600";

                Click(form, "toolStripButtonPlayStop");
                Assert.True(HeldOpen(port));
                peer.Write("5010 181234E13001001\u0014");
                Assert.True(Wait(() => peer.BytesToRead > 0));
                Assert.Equal(6, peer.ReadByte());
                peer.Write("5010 181234E13001002\u00145010 181234E13001003\u0014");
                Assert.True(Wait(() => peer.BytesToRead >= 2));
                var grid = Get<DataGridView>(form, "dataGridViewM");
                Assert.True(Wait(() => grid.Rows.Count >= 4));
                Assert.Equal(new[] { "003", "002", "001" },
                    Enumerable.Range(0, 3).Select(i => grid.Rows[i].Cells[3].Value.ToString().Substring(17, 3)));

                // A change of speed reopens the port.
                Get<ComboBox>(form, "comboBox_BaundRate").SelectedItem = "19200";
                Assert.Equal(19200, Get<SerialPort>(SerialForm(), "serialPort1").BaudRate);
                Assert.True(HeldOpen(port));

                peer.DiscardInBuffer();
                var seen = Answering(() => Click(form, "toolStripButtonPlayStop"), Press("Yes"));
                Assert.Contains(seen, s => s.Contains("You are sure, what want to leave from monitoring?"));
                Assert.Null(SerialForm());
                // Stop acknowledges once more before the port closes.
                Assert.Equal(6, peer.ReadByte());
                Assert.False(HeldOpen(port));
            }
        }
    }
}
