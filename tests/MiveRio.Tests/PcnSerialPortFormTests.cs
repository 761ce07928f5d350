using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MiveRio.Tests
{
    // Needs socat and, under Mono, LD_PRELOAD=stubs/ptyshim.so (SerialPort cannot open a pty
    // without it). Each test makes its own pty pair: "port" for the form, "peer" for the panel.
    public class PcnSerialPortFormTests : IDisposable
    {
        readonly CallBackMyPcn.callbackEvent savedPcn = CallBackMyPcn.callbackEventHandler;
        readonly CallBackMyDataPcn.callbackEvent savedDataPcn = CallBackMyDataPcn.callbackEventHandler;
        readonly string dir = Path.Combine(Path.GetTempPath(), "pcnserial" + Guid.NewGuid().ToString("N"));
        readonly Process socat;
        readonly string port, peerPath;
        readonly List<string> frames = new List<string>();

        public PcnSerialPortFormTests()
        {
            Directory.CreateDirectory(dir);
            port = Path.Combine(dir, "port");
            peerPath = Path.Combine(dir, "peer");
            socat = Process.Start(new ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + port + " pty,raw,echo=0,link=" + peerPath) { UseShellExecute = false });
            Assert.True(Wait(() => File.Exists(port) && File.Exists(peerPath)), "socat made no pty pair");
            CallBackMyPcn.callbackEventHandler = s => frames.Add(s);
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

        static string Param(string portName, bool ask, bool close)
        {
            return portName + ".9600.\u0014.\u0006." + ask + "." + close;
        }

        SerialPort OpenPeer()
        {
            var peer = new SerialPort(peerPath, 9600) { ReadTimeout = 5000, Encoding = Encoding.GetEncoding(1251) };
            peer.Open();
            return peer;
        }

        static PcnSerialPortForm ShowForm(string paramPort)
        {
            var form = new PcnSerialPortForm();
            form.paramPort = paramPort;
            form.Show();
            Application.DoEvents();
            return form;
        }

        static string ErrorText(Form form)
        {
            return form.Controls.Find("textBox_Error", true)[0].Text;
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
            foreach (string fd in Directory.GetFiles("/proc/self/fd"))
                if (LinkTarget(fd) == pts) return true;
            return false;
        }

        [Fact]
        public void FramesAreCutAfterEndAndAckGoesToThePeer()
        {
            using (var peer = OpenPeer())
            using (var form = ShowForm(Param(port, false, false)))
            {
                Assert.Equal("", ErrorText(form));
                // Two frames and the start of a third in one write; the rest (cp1251) later.
                peer.Write("5010 181234E13001001\u0014t\u00145010 ");
                Assert.True(Wait(() => frames.Count == 2));
                peer.Write(new byte[] { 0xC0, 0x14 }, 0, 2);
                Assert.True(Wait(() => frames.Count == 3));
                Assert.Equal(new[] { "5010 181234E13001001\u0014", "t\u0014", "5010 \u0410\u0014" }, frames);

                CallBackMyDataPcn.callbackEventHandler(Param(port, true, false));
                Assert.Equal(6, peer.ReadByte());
                Assert.False(form.IsDisposed);
            }
        }

        [Fact]
        public void CloseAcksReleasesThePortAndLaterChangesAreIgnored()
        {
            using (var peer = OpenPeer())
            {
                var form = ShowForm(Param(port, false, false));
                Assert.True(HeldOpen(port));
                CallBackMyDataPcn.callbackEventHandler(Param(port, true, true));
                Application.DoEvents();
                Assert.Equal(6, peer.ReadByte());
                Assert.True(form.IsDisposed);
                Assert.False(HeldOpen(port));
                // Form1 still calls the hook when the port combo changes after monitoring stops.
                CallBackMyDataPcn.callbackEventHandler(Param(port, false, false));
                Assert.False(HeldOpen(port));
            }
        }

        [Fact]
        public void PortThatCannotOpenIsShownAndANewPortIsOpened()
        {
            using (var peer = OpenPeer())
            using (var form = ShowForm(Param(Path.Combine(dir, "none"), false, false)))
            {
                Assert.NotEqual("", ErrorText(form));
                CallBackMyDataPcn.callbackEventHandler(Param(port, false, false));
                Assert.Equal("", ErrorText(form));
                peer.Write("t\u0014");
                Assert.True(Wait(() => frames.Count == 1));
            }
        }
    }
}
