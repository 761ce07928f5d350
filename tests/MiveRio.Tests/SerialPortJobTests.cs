/*
 * Starts Form1's COM-port reception on one end of a fresh pty pair and plays the receiver on the
 * other end with a SerialPort. The test sends frames ended by 0x14 and expects an ACK byte (6) for
 * each one. It expects rows for the frames in the main grid, newest first, and a port that is
 * reopened at the new speed when the baud rate changes. Stopping asks for confirmation, closes the
 * serial form and sends one last ACK; after that the pty must no longer be held open. Two static
 * callbacks that Form1 may replace are kept and put back in Dispose.
 */
using System;
using System.IO.Ports;
using System.Linq;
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
        /// <summary>
        /// A new pty pair is made for each test and removed in Dispose after the callbacks are put
        /// back.
        /// </summary>
        readonly PtyPair pty = new PtyPair();

        public void Dispose()
        {
            CallBackMyPcn.callbackEventHandler = savedPcn;
            CallBackMyDataPcn.callbackEventHandler = savedDataPcn;
            pty.Dispose();
        }

        static Form SerialForm()
        {
            // Null once reception stops and the form closes.
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "PcnSerialPortForm");
        }

        [Fact]
        public void FramesOnTheComPortShowAsRowsAreAckedAndStopClosesThePort()
        {
            // The reads below wait up to 5 seconds for an ACK.
            using (var peer = new SerialPort(pty.Peer, 9600) { ReadTimeout = 5000 })
            using (Form1 form = Start())
            {
                peer.Open();
                // Other copies of the program may hold the default network ports.
                Get<TextBox>(form, "textBox_Port").Text = FreePort().ToString();
                Get<TextBox>(form, "textBox_PortTCP").Text = FreePort().ToString();
                Get<TextBox>(form, "textBox_ClientPort").Text = FreePort().ToString();
                var combo = Get<ComboBox>(form, "comboBox_Port");
                // The pty link is not among the ports the combo lists, so it is added first.
                combo.Items.Add(pty.Port);
                combo.SelectedItem = pty.Port;
                Get<ComboBox>(form, "comboBox_BaundRate").SelectedItem = "9600";

                Click(form, "toolStripButtonPlayStop");
                // Checked through /proc/self/fd, since the receiving port lives in this same
                // process.
                Assert.True(PtyPair.HeldOpen(pty.Port));
                peer.Write("5010 181234E13001001\u0014");
                Assert.True(PtyPair.Wait(() => peer.BytesToRead > 0));
                // 6 is the ACK byte.
                Assert.Equal(6, peer.ReadByte());
                peer.Write("5010 181234E13001002\u00145010 181234E13001003\u0014");
                // Two frames in one write: an ACK is expected for each.
                Assert.True(PtyPair.Wait(() => peer.BytesToRead >= 2));
                var grid = Get<DataGridView>(form, "dataGridViewM");
                Assert.True(PtyPair.Wait(() => grid.Rows.Count >= 4));
                Assert.Equal(new[] { "003", "002", "001" },
                    Enumerable.Range(0, 3).Select(i => grid.Rows[i].Cells[3].Value.ToString().Substring(17, 3)));

                // A change of speed reopens the port.
                Get<ComboBox>(form, "comboBox_BaundRate").SelectedItem = "19200";
                Assert.Equal(19200, Get<SerialPort>(SerialForm(), "serialPort1").BaudRate);
                Assert.True(PtyPair.HeldOpen(pty.Port));

                // ACKs still pending are dropped, so the next read gets the one sent on stop.
                peer.DiscardInBuffer();
                var seen = Answering(() => Click(form, "toolStripButtonPlayStop"), Press("Yes"));
                Assert.Contains(seen, s => s.Contains("You are sure, what want to leave from monitoring?"));
                Assert.Null(SerialForm());
                // Stop acknowledges once more before the port closes.
                Assert.Equal(6, peer.ReadByte());
                Assert.False(PtyPair.HeldOpen(pty.Port));
            }
        }
    }
}
