/*
 * Runs monitoring jobs over real sockets. Project builds a window with two markers, Monitor points
 * its UDP, TCP and client port boxes at free ports and presses Play, and the frames then come from
 * a TCP client or from a UDP peer in its own Linux network namespace. Replies, the grids, the log
 * and journal files and the fire and journal windows are then checked. Wait pumps messages while
 * it polls, because received data reaches the window through the UI thread. Dispose closes the
 * windows the jobs opened, restores the static callbacks and today's journal file, and removes the
 * repair list, so state does not carry into later tests.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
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
    public class NetworkJobTests : IDisposable
    {
        /// <summary>
        /// Day is a relative path with year, month and day as segments, months and days without
        /// leading zeros, ending in .txt. It is shared by the data journal and the log folder.
        /// </summary>
        static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory, Day = DateTime.Now.ToString("yyyy'/'M'/'d") + ".txt";
        readonly string journal = Path.Combine(Dir, "Pcn/Data", Day);
        readonly byte[] before;
        /// <summary>
        /// The static callback delegates are saved when each test is constructed, so Dispose can
        /// put back whatever the jobs' windows assign to them.
        /// </summary>
        readonly CallBackMyFireState.callbackEvent fire = CallBackMyFireState.callbackEventHandlerFireState;
        readonly CallBackMyAllarmJornalState.callbackEvent jornal = CallBackMyAllarmJornalState.callbackEventHandlerAllarmJornalState;
        readonly CallBackMyDataPcn.callbackEvent pcn = CallBackMyDataPcn.callbackEventHandler;

        /// <summary>
        /// Holds the journal's bytes, or null when there is no journal yet. Dispose then restores
        /// the bytes or deletes the file the test created.
        /// </summary>
        public NetworkJobTests() { before = File.Exists(journal) ? File.ReadAllBytes(journal) : null; }

        public void Dispose()
        {
            foreach (Form f in Forms("Window").Concat(Forms("PcnSerialPortForm")).ToArray()) f.Dispose();
            CallBackMyFireState.callbackEventHandlerFireState = fire;
            CallBackMyAllarmJornalState.callbackEventHandlerAllarmJornalState = jornal;
            CallBackMyDataPcn.callbackEventHandler = pcn;
            if (before == null) File.Delete(journal); else File.WriteAllBytes(journal, before);
            File.Delete(Path.Combine(Dir, "Objects/_RepairObjects.txt"));
        }

        static Form[] Forms(string name) { return Application.OpenForms.Cast<Form>().Where(f => f.Name.StartsWith(name)).ToArray(); }


        /// <summary>
        /// Polls up to 60 × 50 ms, about 3 s. If nothing arrived it returns null; otherwise it
        /// reads once into a 4096-byte buffer and decodes the bytes read as ASCII. Bound passes a
        /// read of 0 bytes only to reuse the wait.
        /// </summary>
        static string Wait(Func<int> available, Func<byte[], int> read)
        {
            for (int i = 0; i < 60 && available() == 0; i++) { Application.DoEvents(); Thread.Sleep(50); }
            var b = new byte[4096];
            return available() > 0 ? Encoding.ASCII.GetString(b, 0, read(b)) : null;
        }

        // Markers 1234 (periodic test every minute) and 0002, built as the properties dialog does.
        static Form1 Project()
        {
            Form1 form = Start();
            foreach (string n in new[] { "1234", "0002" })
            {
                // Fills the same fields the properties dialog sets and then calls build_PPKP.
                // Marker 1234 gets a period of 1 and 0002 a period of 240.
                Set(form, "ObjectNumber", n); Set(form, "ObjectName", "Object " + n); Set(form, "TaskTimePeriodic", n == "1234" ? 1 : 240);
                Call(form, "build_PPKP");
            }
            return form;
        }

        static Form1 Monitor(int udp, int tcp, bool com = true)
        {
            Form1 form = Project();
            // Each port box gets its own free port. The client port is free too, but nothing in
            // these tests listens on it.
            Get<TextBox>(form, "textBox_Port").Text = udp + "";
            Get<TextBox>(form, "textBox_PortTCP").Text = tcp + "";
            Get<TextBox>(form, "textBox_ClientPort").Text = FreePort() + "";
            if (com) Get<ComboBox>(form, "comboBox_Port").SelectedItem = "/dev/ttyS0";
            else Get<ComboBox>(form, "comboBox_Port").Items.Clear(); // as filled on a machine without serial ports
            Click(form, "toolStripButtonPlayStop");
            // With old set to null, this waits until any socket exists and is bound.
            Bound(form, null);
            return form;
        }

        // The receive thread binds its socket a moment after Play or Find port.
        static void Bound(Form1 form, Socket old) { Wait(() => Get<Socket>(form, "socet") != old && Get<Socket>(form, "socet").IsBound ? 1 : 0, b => 0); }

        /// <summary>
        /// Stops both servers through the window's own methods. Callers do this in finally so a
        /// failed assert leaves no port bound.
        /// </summary>
        static void Halt(Form1 form) { Call(form, "StopServer"); Call(form, "StopReceive"); }

        /// <summary>
        /// Joins the recorded form texts into one string, so callers can search the prompt with
        /// Contains.
        /// </summary>
        static string Play(Form1 form, Action<Form> answer) { return string.Join(" ", Answering(() => Click(form, "toolStripButtonPlayStop"), answer)); }

        static void OverTcp(Action<Form1, Func<string, string>> job)
        {
            int tcp = FreePort();
            using (Form1 form = Monitor(FreePort(), tcp))
            using (var client = new TcpClient("127.0.0.1", tcp))
                try
                {
                    NetworkStream s = client.GetStream();
                    // frame.Length counts bytes here because ASCII encodes one byte per character.
                    // ask returns the reply, or null if none arrives within Wait's time.
                    job(form, frame => { s.Write(Encoding.ASCII.GetBytes(frame), 0, frame.Length); return Wait(() => client.Available, b => s.Read(b, 0, b.Length)); });
                }
                finally { Halt(form); }
        }

        static string[] Rows(Control owner, string grid)
        {
            // Form1's grids are fields; grids on other windows are found by control name.
            var g = owner is Form1 ? Get<DataGridView>(owner, grid) : (DataGridView)owner.Controls.Find(grid, true)[0];
            // Each row becomes its cell values joined by pipes. A null cell becomes an empty
            // segment.
            return g.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
        }

        /// <summary>
        /// Invokes the timer handler directly by reflection, so a test need not wait for the
        /// timer's interval.
        /// </summary>
        static void Tick(Form1 form, string timer = "timer1_Tick") { Call(form, timer, null, EventArgs.Empty); Application.DoEvents(); }

        static void Push(Form form, string button) { ((Button)form.Controls.Find(button, true)[0]).PerformClick(); Application.DoEvents(); }

        [DllImport("libc")] static extern int setns(int fd, int nstype);
        [DllImport("libc")] static extern int open(string path, int flags);

        /// <summary>
        /// Runs the ip tool without a shell and waits up to 5 s for it.
        /// </summary>
        static void Ip(string args) { using (var p = Process.Start(new ProcessStartInfo("ip", args) { UseShellExecute = false })) p.WaitForExit(5000); }

        [Fact]
        public void PlayStartsUdpTcpAndComPortAndStopEndsThemEvenWithTheTcpPortBusyOrNoComPorts()
        {
            using (Form1 form = Start())
            {
                // Play is refused while development mode is on, and monitoring must not start.
                Set(form, "DevelopMode", true); // refused in design mode
                Assert.Contains("Leave from a mode of designing!!!", Play(form, Press("OK")));
                Assert.False(form.MonitoringStart);
            }
            int tcp = FreePort();
            // The listener is not started on the first pass, so the TCP server can bind. Once that
            // window stops, the listener takes the port, so the second pass must still run UDP and
            // the COM window with no TCP server.
            var busy = new TcpListener(IPAddress.Any, tcp);
            foreach (bool taken in new[] { false, true })
                using (Form1 form = Monitor(FreePort(), tcp))
                    try
                    {
                        Assert.True(form.MonitoringStart && Get<bool>(form, "startUDP_Server") && Forms("PcnSerialPortForm").Any());
                        Assert.Equal(!taken, Get<bool>(form, "startTCP_Server"));
                        Assert.Contains("You are sure, what want to leave from monitoring?", Play(form, Press("Yes")));
                        Assert.False(form.MonitoringStart || Get<bool>(form, "startUDP_Server") || Forms("PcnSerialPortForm").Any());
                        if (!taken) busy.Start(); // the port is free again
                    }
                    finally { Halt(form); }
            busy.Stop();
            // Passing false empties the COM combo, as on a machine with no serial ports. Play must
            // still start UDP and TCP, and Stop must end them.
            using (Form1 form = Monitor(FreePort(), FreePort(), false))
                try
                {
                    Assert.True(form.MonitoringStart && Get<bool>(form, "startUDP_Server") && Get<bool>(form, "startTCP_Server"));
                    Play(form, Press("Yes"));
                    Assert.False(form.MonitoringStart || Get<bool>(form, "startUDP_Server") || Forms("PcnSerialPortForm").Any());
                }
                finally { Halt(form); }
        }

        [Fact]
        public void TcpClientThatHasGoneGetsItsAckAndIsLetGo()
        {
            int tcp = FreePort();
            using (Form1 form = Monitor(FreePort(), tcp))
            using (var client = new TcpClient("127.0.0.1", tcp))
                try
                {
                    client.GetStream().Write(Encoding.ASCII.GetBytes("5010 180002E11001003\x14"), 0, 21);
                    // After the frame the client shuts its sending side. The server must still
                    // send its ACK and then close its end.
                    client.Client.Shutdown(SocketShutdown.Send);
                    Func<string> read = () => Wait(() => client.Client.Poll(0, SelectMode.SelectRead) ? 1 : 0, b => client.GetStream().Read(b, 0, b.Length));
                    Assert.Equal("\x06", read());
                    // Poll reports readable when the peer has closed. The read then returns 0
                    // bytes, which decodes to an empty string.
                    Assert.Equal("", read()); // the server closed its end
                }
                finally { Halt(form); }
        }

        // The ACK also goes to the program's own port on the sender's address: the peer needs its own network namespace.
        [Fact]
        public void UdpFramesAreAcknowledgedShownJournaledAndFollowTheNewPort()
        {
            // The process id makes the namespace and link names unique to this run.
            string id = Process.GetCurrentProcess().Id + "", ns = "mvt" + id, host = "mvh" + id, end = "mvp" + id;
            int udp = FreePort(), udp2 = FreePort();
            try
            {
                foreach (string a in string.Format("netns add {0};link add {1} type veth peer name {2};link set {2} netns {0};addr add 10.200.2.1/24 dev {1};" +
                    "link set {1} up;-n {0} addr add 10.200.2.2/24 dev {2};-n {0} link set {2} up", ns, host, end).Split(';')) Ip(a);
                UdpClient peer = null;
                // Only this short-lived thread joins the namespace through setns, so the test's
                // own threads stay where they are. The socket it creates stays in the namespace
                // after the thread ends.
                var t = new Thread(() => { setns(open("/var/run/netns/" + ns, 0), 0x40000000); peer = new UdpClient(new IPEndPoint(IPAddress.Parse("10.200.2.2"), 40001)); });
                t.Start(); t.Join();
                Func<int, string, string> ask = (port, frame) =>
                {
                    peer.Send(Encoding.ASCII.GetBytes(frame), frame.Length, new IPEndPoint(IPAddress.Parse("10.200.2.1"), port));
                    IPEndPoint from = null;
                    // Receive fills in from, the sender's address, which is not checked; only the
                    // payload is copied into Wait's buffer.
                    return Wait(() => peer.Available, b => { byte[] d = peer.Receive(ref from); d.CopyTo(b, 0); return d.Length; });
                };
                using (peer)
                using (Form1 form = Monitor(udp, FreePort()))
                    try
                    {
                        Assert.Equal("\x06", ask(udp, "5010 181234E13001001\x14"));
                        Assert.Equal("\x06", ask(udp, "5010 181234E11001002\x14"));
                        // One tick moves the received events into the grids. The assertions show
                        // the newer fire first in the general grid and the burglary in the alarm
                        // grid.
                        Tick(form);
                        Assert.Contains("|1234|Object 1234|E110|01|002|Fire|", Rows(form, "dataGridViewR")[0]);
                        Assert.Contains("|1234|Object 1234|E130|01|001|Burglary|", Rows(form, "dataGridView_A")[0]);
                        Assert.Contains("|Contact ID|UDP : 10.200.2.2 40001|5010 181234E11001002", Rows(form, "dataGridViewM")[0]);
                        // Both the log and the journal are read back from files named by Day under
                        // Dir.
                        Assert.Contains("UDP: 10.200.2.2 40001   CID|5010 181234E13001001", File.ReadAllText(Path.Combine(Dir, "Pcn/Log", Day)));
                        Assert.Contains("|18|1234|E|130|01|001|2", File.ReadAllText(journal));
                        // The marker's control, looked up by FindIndexObject, must turn red after
                        // the fire.
                        Assert.Equal(System.Drawing.Color.Red, Get<Control[]>(form, "shmdet")[(int)Call(form, "FindIndexObject", "1234")].BackColor);

                        // There and back. The old receive thread, held up where it reports its closed socket,
                        // ends after the new one has started and must leave the new client open.
                        int ui = Thread.CurrentThread.ManagedThreadId;
                        // Slows only updates made from other threads. This holds up the old
                        // receive thread while it reports its closed socket, until after the new
                        // thread has bound.
                        Get<TextBox>(form, "textBox_Error").TextChanged += (s, e) => { if (Thread.CurrentThread.ManagedThreadId != ui) Thread.Sleep(500); };
                        // Each pair is the new port, then the old one: first over to udp2, then
                        // back to udp.
                        foreach (int[] move in new[] { new[] { udp2, udp }, new[] { udp, udp2 } })
                        {
                            Socket old = Get<Socket>(form, "socet");
                            Thread receiving = Get<Thread>(form, "UdpThread");
                            // The Find port item asks for the password first, then opens the port
                            // dialog, where the new port is typed and OK pressed.
                            Answering(() => Click(form, "ToolStripMenuItem_FindPort"), Type("0000"), f => { f.Controls.Find("textBox_UDPPort", true)[0].Text = move[0] + ""; Push(f, "button_OK"); });
                            Bound(form, old);
                            // Waits up to 5 s for the old receive thread to end, so its exit has
                            // happened before the new port is probed.
                            receiving.Join(5000);
                            Assert.Equal("\x06", ask(move[0], "5010 180002"));
                            // The port just left must give no reply at all, so Wait returns null.
                            Assert.Null(ask(move[1], "5010 180002"));
                        }
                        Play(form, Press("Yes"));
                        // After Stop, no port answers any more.
                        Assert.Null(ask(udp, "5010 180002"));
                    }
                    finally { Halt(form); }
            }
            finally { Ip("link del " + host); Ip("netns del " + ns); }
        }

        [Fact]
        public void FindPortKeepsItsDialogOpenOnABadPortAndChangesNothing()
        {
            using (Form1 form = Start())
            {
                // shown collects the result label after each try and a marker when the dialog
                // closes, so the order of events can be compared as one string.
                string port = Get<TextBox>(form, "textBox_Port").Text, shown = "";
                Answering(() => Click(form, "ToolStripMenuItem_FindPort"), Type("0000"), f =>
                {
                    f.FormClosing += (s, e) => shown += "closed;";
                    // A non-numeric entry and one above the highest port number 65535 must both be
                    // rejected with the dialog left open.
                    foreach (string bad in new[] { "abc", "99999" })
                    {
                        f.Controls.Find("textBox_UDPPort", true)[0].Text = bad;
                        Push(f, "button_OK");
                        shown += f.Controls.Find("label_Result", true)[0].Text + ";";
                    }
                    Push(f, "button_Cancel");
                });
                // "closed" comes only after Cancel, so neither bad entry closed the dialog, and
                // the window's port box keeps its value.
                Assert.Equal("Not valid port;Not valid port;closed;", shown);
                Assert.Equal(port, Get<TextBox>(form, "textBox_Port").Text);
            }
        }

        // No COM ports, as PreparationCOM leaves it then: no names, empty port boxes.
        [Fact]
        public void FindPortWithoutComPortsMovesTheUdpPortAndReceptionGoesOn()
        {
            int udp2 = FreePort();
            using (Form1 form = Monitor(FreePort(), FreePort(), false))
                try
                {
                    // Sets the fields and clears the SMS port box as they are when no COM port
                    // exists, before moving the UDP port.
                    Set(form, "allPorts", new string[0]);
                    Set(form, "kol_vo_portov", 0);
                    Get<ComboBox>(form, "comboBox_PortSMS").Items.Clear();
                    Socket old = Get<Socket>(form, "socet");
                    Answering(() => Click(form, "ToolStripMenuItem_FindPort"), Type("0000"), f => { f.Controls.Find("textBox_UDPPort", true)[0].Text = udp2 + ""; Push(f, "button_OK"); });
                    Bound(form, old);
                    // The window's port box takes the new port, and the UDP server runs again.
                    Assert.Equal(udp2 + "", Get<TextBox>(form, "textBox_Port").Text);
                    Assert.True(Get<bool>(form, "startUDP_Server"));
                }
                finally { Halt(form); }
        }

        [Fact]
        public void TcpFramesOfEachProtocolAreAnsweredOnTheirConnectionAndListedOnce()
        {
            OverTcp((form, ask) =>
            {
                // The receive thread shows the message in the window's boxes through the UI thread.
                var threads = new System.Collections.Generic.List<int>();
                // Records the thread that raises each change of the message box, to check that
                // every update ran on the UI thread.
                Get<TextBox>(form, "textBox").TextChanged += (s, e) => threads.Add(Thread.CurrentThread.ManagedThreadId);
                // Both SOS requests carry Ref 7 and must get the same response with Status 0, on
                // the connection that sent them.
                foreach (string code in new[] { "000200113001001", "1130" }) // a 4-character code keeps TransmCode's account, group and zone
                    Assert.Equal("<AlarmResponse><Ref>7</Ref><Status>0</Status><Info></Info></AlarmResponse>",
                        ask("<AlarmRequest><Ref>7</Ref><TransmType>SOS</TransmType><TransmCode>2</TransmCode><EventCode>" + code + "</EventCode></AlarmRequest>"));
                Assert.Equal("\x06", ask("5010 180002E11001003\x14"));
                // A one-character frame and an unrecognised one are both acknowledged. The first
                // is listed in the messages grid and the second in the TCP error list, each with
                // its length.
                Assert.Equal("\x06", ask("t"));
                Assert.Equal("\x06", ask("hello"));
                Assert.StartsWith(">>12000601", ask(">>120$11"));
                Tick(form);
                // Each SOS request must appear exactly once. The full code gives group 01 and zone
                // 001, and the short one 000 and 0000.
                foreach (string gz in new[] { "01|001", "000|0000" })
                    Assert.Single(Rows(form, "dataGridViewR"), r => r.Contains("|0002|Object 0002 (SOS)|E130|" + gz + "|"));
                Assert.Contains("|0002|Object 0002|E110|01|003|Fire|", Rows(form, "dataGridViewR")[0]);
                Assert.Single(Rows(form, "dataGridViewM"), r => r.Contains("|t   (L=1)|"));
                Assert.Contains(Get<ArrayList>(form, "List_ErrorTCP").Cast<string>(), e => e.Contains("| hello   (L=5) |"));
                // Distinct must leave only the test's own thread id.
                Assert.Equal(new[] { Thread.CurrentThread.ManagedThreadId }, threads.Distinct());
            });
        }

        [Fact]
        public void FireWindowComesUpHidesAndNewFiresBringItBack()
        {
            OverTcp((form, ask) =>
            {
                ask("5010 181234E11001001\x14");
                Tick(form);
                Form window = Forms("WindowFireForm").Single();
                // The first fire brings up a single fire window, shown on top.
                Assert.True(window.Visible && window.TopMost);
                Push(window, "button_Hide");
                Assert.False(window.Visible);
                ask("5010 181234E11001002\x14");
                Tick(form);
                Assert.True(window.Visible);
                // A new fire shows the hidden window again. The rows list the newest fire first,
                // and zone is the sixth cell.
                Assert.Equal(new[] { "002", "001" }, Rows(window, "dataGridView_Fire").Select(r => r.Split('|')[5]));
                Push(window, "button_Hide");
                Assert.False(window.Visible);
            });
        }

        [Fact]
        public void JournalListsAnOverdueMarkerUntilItIsUnderRepair()
        {
            using (Form1 form = Project())
            {
                // Marker 1234 has a period of 1, so one run of the one-minute handler and a
                // refresh list it as overdue in the journal window.
                Tick(form, "timer_oneMinute_Tick");
                Tick(form, "timer_Refresh_Tick");
                Form window = Forms("WindowJornalForm").Single();
                Assert.EndsWith("|1234|Object 1234|A periodic test report is not got|1", Rows(window, "dataGridView_Jornal").Single());
                Assert.True(window.Visible);
                // Listing the marker in the repair file and raising the repair callback lets the
                // next refresh hide the journal window.
                File.WriteAllText(Path.Combine(Dir, "Objects/_RepairObjects.txt"), "1234|Object 1234|Before notification\r\n");
                CallBackMyObjectsRepairs.callbackEventHandlerObjectsRepairs(true);
                Tick(form, "timer_Refresh_Tick");
                Assert.False(window.Visible);
            }
        }
    }
}
