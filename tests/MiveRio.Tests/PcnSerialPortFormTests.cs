using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace MiveRio.Tests
{
    // Needs socat and, under Mono, LD_PRELOAD=stubs/ptyshim.so (SerialPort cannot open a pty
    // without it). Each test makes its own pty pair: "port" for the form, "peer" for the panel.
    public class PcnSerialPortFormTests : IDisposable
    {
        /// <summary>
        /// Both hooks are static and outlive this instance, so the values captured here are put
        /// back in Dispose for the next test.
        /// </summary>
        readonly CallBackMyPcn.callbackEvent savedPcn = CallBackMyPcn.callbackEventHandler;
        readonly CallBackMyDataPcn.callbackEvent savedDataPcn = CallBackMyDataPcn.callbackEventHandler;
        readonly PtyPair pty = new PtyPair();
        readonly List<string> frames = new List<string>();

        public PcnSerialPortFormTests()
        {
            // Each frame the form delivers is recorded in arrival order.
            CallBackMyPcn.callbackEventHandler = s => frames.Add(s);
        }

        public void Dispose()
        {
            CallBackMyPcn.callbackEventHandler = savedPcn;
            CallBackMyDataPcn.callbackEventHandler = savedDataPcn;
            pty.Dispose();
        }

        static string Param(string portName, bool ask, bool close)
        {
            return portName + ".9600.\u0014.\u0006." + ask + "." + close;
        }

        SerialPort OpenPeer()
        {
            // The 5000 ms ReadTimeout makes a missing byte fail ReadByte instead of hanging the
            // run. Code page 1251 matches the form, so the written strings arrive as the same
            // bytes.
            var peer = new SerialPort(pty.Peer, 9600) { ReadTimeout = 5000, Encoding = Encoding.GetEncoding(1251) };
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

        [Fact]
        public void FramesAreCutAfterEndAndAckGoesToThePeer()
        {
            using (var peer = OpenPeer())
            using (var form = ShowForm(Param(pty.Port, false, false)))
            {
                Assert.Equal("", ErrorText(form));
                // Two frames and the start of a third in one write; the rest (cp1251) later.
                peer.Write("5010 181234E13001001\u0014t\u00145010 ");
                Assert.True(PtyPair.Wait(() => frames.Count == 2));
                peer.Write(new byte[] { 0xC0, 0x14 }, 0, 2);
                Assert.True(PtyPair.Wait(() => frames.Count == 3));
                Assert.Equal(new[] { "5010 181234E13001001\u0014", "t\u0014", "5010 \u0410\u0014" }, frames);

                // With ask true and close false, the form answers with byte 6 and stays open.
                CallBackMyDataPcn.callbackEventHandler(Param(pty.Port, true, false));
                Assert.Equal(6, peer.ReadByte());
                Assert.False(form.IsDisposed);
            }
        }

        [Fact]
        public void CloseAcksReleasesThePortAndLaterChangesAreIgnored()
        {
            using (var peer = OpenPeer())
            {
                var form = ShowForm(Param(pty.Port, false, false));
                // After the form opens the port, the pty is held.
                Assert.True(PtyPair.HeldOpen(pty.Port));
                CallBackMyDataPcn.callbackEventHandler(Param(pty.Port, true, true));
                Application.DoEvents();
                Assert.Equal(6, peer.ReadByte());
                Assert.True(form.IsDisposed);
                Assert.False(PtyPair.HeldOpen(pty.Port));
                // Form1 still calls the hook when the port combo changes after monitoring stops.
                CallBackMyDataPcn.callbackEventHandler(Param(pty.Port, false, false));
                // With the form disposed, the later hook call must not reopen the port.
                Assert.False(PtyPair.HeldOpen(pty.Port));
            }
        }

        [Fact]
        public void PortThatCannotOpenIsShownAndANewPortIsOpened()
        {
            using (var peer = OpenPeer())
            using (var form = ShowForm(Param(Path.Combine(pty.Dir, "none"), false, false)))
            {
                // A port path that does not exist leaves a non-empty error in textBox_Error.
                Assert.NotEqual("", ErrorText(form));
                CallBackMyDataPcn.callbackEventHandler(Param(pty.Port, false, false));
                // Switching to a port that opens clears the error, and frames then flow from the
                // new port.
                Assert.Equal("", ErrorText(form));
                peer.Write("t\u0014");
                Assert.True(PtyPair.Wait(() => frames.Count == 1));
            }
        }
    }
}
