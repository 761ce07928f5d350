/*
 * Receives alarm messages from a UDP listener thread or a serial port, picks a protocol handler
 * for each message, replies to the sender, and records the result in capped in-memory lists and in
 * daily text files. ShowMessageMethod is the hub: it splits the raw text, stores sender details in
 * form fields, and routes the payload to Protocol_ContactID, Protocol_SOSAccess, Protocol_SOS112
 * or Protocol_New. The Contact ID and SOS Access handlers fill shared instance fields
 * (NumberAccount, NumberEvent, NumberGroup, NumberZone and others) and then call
 * FillingListReporter. FillingListReporter reads those fields, so they must be fully set before it
 * runs. ReadFileDataPCN later replays the daily data files through the same reporter path.
 */
namespace MiveRio
{
    using System.Drawing;
    using System.IO;

    public partial class Form1
    {
        #region Private Methods

        #region Recieve Control

        /// <summary>
        /// Tests whether the UDP port can be bound by opening a UdpClient on it and closing it at
        /// once. Any exception, such as the port already being in use, returns false and shows a
        /// warning box with the exception text. The port is released again before StartReceive
        /// starts the listener thread.
        /// </summary>
        private bool CheckAvailableUDPPort(int port)
        {
            var check = true;
            try
            {
                var test = new System.Net.Sockets.UdpClient(port);
                if (test != null)
                {
                    test.Close();
                }
            }
            catch (System.Exception ex)
            {
                check = false;
                string messageBoxText = ex.Message;
                System.Windows.Forms.MessageBox.Show(
                    messageBoxText, "UDP Port=" + port.ToString() + " is Busy", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }

            return check;
        }
        #endregion
        #region Form Frame
        /// <summary>
        /// Starts the UDP listener only when CheckAvailableUDPPort succeeds; otherwise nothing
        /// changes, including the label. The port comes from CheckUdpPort applied to the port text
        /// box. stopReceive is cleared before the thread starts so that the new thread does not see
        /// a stale stop request. The status text is built from two dictionary lookups in the
        /// selected language and then written to the daily PCN log.
        /// </summary>
        private void StartReceive()
        {
            int il = toolStripComboBox_Lenguage_1.SelectedIndex;
            stopReceive = false;

            int port = CheckUdpPort(textBox_Port.Text);
            if (CheckAvailableUDPPort(port))
            {
                // Stores ShowMessageMethod in the delegate so code running on the receive thread
                // can pass incoming text to the parser.
                myDelegate = this.ShowMessageMethod;

                UdpThread = new System.Threading.Thread(this.ReceiveMessage);
                UdpThread.IsBackground = true; // True чтобы работало через закрытие формы
                UdpThread.Start();
                startUDP_Server = true;

                label_ServerUDP.Text = "Run";
                label_ServerUDP.BackColor = System.Drawing.Color.LightGreen;

                textBox_Error.Text = FindDictionaryString("FARS", il) + "|"
                                     + FindDictionaryString(
                                         "Start UDP server. UDP port", il) + " ";
                string str = textBox_Error.Text + textBox_Port.Text;

                this.WriteFileLogPCN(str, string.Empty);
            }
        }

        /// <summary>
        /// Stops listening by raising stopReceive and closing receiver and socet when they exist.
        /// It does not wait for UdpThread to end; closinginvoker is the variant that joins the
        /// thread. The label, status text and log entry mirror StartReceive, using the stop message
        /// key.
        /// </summary>
        private void StopReceive()
        {
            int il = toolStripComboBox_Lenguage_1.SelectedIndex;
            stopReceive = true;

            if (receiver != null)
            {
                receiver.Close();
            }

            if (socet != null)
            {
                socet.Close();
            }

            startUDP_Server = false;

            label_ServerUDP.Text = "Start";
            label_ServerUDP.BackColor = System.Drawing.Color.LightGray;

            textBox_Error.Text = FindDictionaryString("FARS", il) + "|"
                                 + FindDictionaryString("Stop UDP server. UDP port", il) + " ";
            string str = textBox_Error.Text + textBox_Port.Text;

            this.WriteFileLogPCN(str, string.Empty);
        }
        #endregion

        #region Close

        /// <summary>
        /// Shuts the receiver down and then blocks until UdpThread has finished. The first step
        /// moves the call onto the UI thread with Invoke, because the rest of the method touches
        /// form controls. The dummy argument exists only so the method matches
        /// Action&lt;string&gt;.
        /// </summary>
        private void closinginvoker(string dummy)
        {
            // Если вызывается из чужого потока, вызываем через Invoke
            if (this.InvokeRequired)
            {
                this.Invoke(new System.Action<string>(closinginvoker), new object[] { dummy });
                return;
            }

            // The flag is raised before the sockets are closed, so a receive loop woken by the
            // close can see that it has to stop.
            stopReceive = true;

            if (receiver != null)
            {
                receiver.Close();
            }

            if (socet != null)
            {
                socet.Close();
            }

            if (UdpThread != null)
            {
                try
                {
                    var ss = UdpThread.ThreadState.ToString();
                    // Join blocks the UI thread until the receive thread returns. Any exception
                    // from reading the state or joining is discarded so that shutdown continues.
                    UdpThread.Join();
                }
                catch
                {
                }
            }

            int il = toolStripComboBox_Lenguage_1.SelectedIndex;

            startUDP_Server = false;

            label_ServerUDP.Text = "Start";
            label_ServerUDP.BackColor = System.Drawing.Color.LightGray;

            textBox_Error.Text = FindDictionaryString("FARS", il) + "|" + FindDictionaryString("Start UDP server. UDP port", il);
            string str = textBox_Error.Text + " " + textBox_Port.Text;

            this.WriteFileLogPCN(str, string.Empty);
        }
        #endregion
        #region Thread

        /// <summary>
        /// Only raises the _shouldStop flag. It closes no socket and does not wait for any thread.
        /// </summary>
        private void RequestStop()
        {
            _shouldStop = true;
        }

        #endregion
        #region DataProc
        /// <summary>
        /// Entry point for text read from the serial port. Setting recivefromcom tells
        /// ShowMessageMethod to take port and transport names from the combo boxes, and tells the
        /// protocol handlers to send their reply through the COM callback. The handlers then clear
        /// the flag.
        /// </summary>
        private void ReadData(string str)
        {
            recivefromcom = true;
            textBox_Address.Text = comboBox_Port.SelectedItem.ToString() + "     " + comboBox_BaundRate.SelectedItem.ToString();
            textBox.Text = str;
            this.ShowMessageMethod(str);
        }

        /// <summary>
        /// Parses one received packet of the form payload|address|port|sender port|transport. Text
        /// holding more than one chunk separated by '^' or '?' is not parsed; it goes to the error
        /// list instead. A single payload starting with the AlarmRequest tag goes to the SOS Access
        /// handler. Otherwise the length, the terminator and the 7-character prefix decide between
        /// Contact ID and SOS112, and anything else goes to Protocol_New. Every call ends with one
        /// line in the PCN log.
        /// </summary>
        private void ShowMessageMethod(string message)
        {
            // NameDevice and OriginalCode are reset for each message, so values from a previous
            // SOS Access packet do not carry over into this report.
            NameDevice = string.Empty;
            OriginalCode = string.Empty;
            string uplink = "Unidentified";

            //Если в одну передачу попало больше одного сообщения данного протокола - разобъем их
            var messageStartMas = message.Split(new char[] { '^', '?' }, System.StringSplitOptions.RemoveEmptyEntries);

            //А если не содержит в себе посылки ADEMCO - в свою очередь тестовое сообщение  или ошибка разбора строки
            if (messageStartMas.Length == 1)
            {
                // Only the text before the first '|' is treated as the payload. The optional
                // fields that follow are read by position, so a missing field leaves its parameter
                // empty.
                var ss = message.Split(new char[] { '|' }, System.StringSplitOptions.RemoveEmptyEntries);
                this.textResive = ss[0].Trim();

                this.textLatest = ss[0].Trim();
                // Splitting on '<' and '>' turns XML-like text into alternating names and values.
                // For example, "<AlarmRequest><Ref>7</Ref>" becomes AlarmRequest, Ref, 7, /Ref.
                // FindValueTag depends on exactly this layout.
                var xml = this.textResive.Split(new char[] { '<', '>' }, System.StringSplitOptions.RemoveEmptyEntries);

                string zeroParam = string.Empty;
                string adrParam = string.Empty;
                string serverPortParam = string.Empty;
                string serverPortSenderParam = string.Empty;
                string tcpipParam = string.Empty;
                bool writeToLog = true;
                if (ss.Length > 1)
                {
                    adrParam = this.CheckIPAddress(ss[1].Trim());
                }

                if (ss.Length > 2)
                {
                    int port = this.CheckUdpPort(ss[2].Trim());
                    serverPortParam = port.ToString();
                }

                if (ss.Length > 3)
                {
                    int port = this.CheckUdpPort(ss[3].Trim());
                    serverPortSenderParam = port.ToString();
                }

                if (ss.Length > 4)
                {
                    tcpipParam = ss[4].Trim();
                }

                // The third field (ss[2]) goes to SenderPort and PortSender, and the fourth field
                // (ss[3]) goes to ServerPort. WriteTolistBoxError and FillingListMessage later
                // read these fields.
                this.SenderPort = serverPortParam;
                this.ServerPort = serverPortSenderParam;
                this.ProtocolTCPIP = tcpipParam;

                // IPSender and PortSender are only overwritten when they differ from the local IP
                // and port text boxes. Otherwise they keep their previous values.
                if (adrParam != this.textBox_IP.Text)
                {
                    this.IPSender = adrParam;
                }

                if (serverPortParam != this.textBox_Port.Text)
                {
                    this.PortSender = serverPortParam;
                }

                // Параметры передачи пакета в точку старения
                if (this.recivefromcom)
                {
                    // For serial input, the COM port name and receiver type replace whatever the
                    // packet fields supplied.
                    this.ServerPort = this.comboBox_Port.SelectedItem.ToString();
                    this.ProtocolTCPIP = this.comboBox_ResiverType.SelectedItem.ToString();
                    this.ServerPortSender = this.comboBox_Port.SelectedItem.ToString();
                }

                // A receive counter shown through ReciveAM. It counts up to 100001 and is then
                // reset to 0, so the next message shows 1.
                this.r_km++;

                this.ReciveAM = this.r_km.ToString();

                this.ReciveLenght = this.textResive.Length.ToString();
                if (this.r_km > 100000)
                {
                    this.r_km = 0;
                }

                bool isLook = false;
                bool sosAlarm = false;
                // An SOS Access packet needs at least two parts after the split, and the first
                // part must be exactly AlarmRequest (case-sensitive).
                if (xml.Length > 1)
                {
                    if (xml[0] == "AlarmRequest")
                    {
                        sosAlarm = true;
                    }
                }

                if (!sosAlarm)
                {
                    string codeHeader = string.Empty;
                    bool isPrefCID = false;
                    // Payloads shorter than 7 characters keep an empty header, so they can only
                    // match a Pref_CID entry that is itself empty.
                    if (this.textResive.Length >= 7)
                    {
                        codeHeader = this.textResive.Substring(0, 7);
                    }

                    for (int i = 0; i < this.Pref_CID.Length; i++)
                    {
                        if (codeHeader == this.Pref_CID[i])
                        {
                            isPrefCID = true; 
                        }

                        if (isPrefCID)
                        {
                            break;
                        }
                    }
                  
                    // Сообщения Contact ID
                    if (this.textResive.Length > 1 && this.textResive.Length < 22
                        && this.textResive.Substring(this.textResive.Length - 1, 1) == this.strEnd)
                    {
                        isLook = true;
                    }

                    // The second Contact ID rule: a length of 9 to 21 characters with a known
                    // 7-character prefix but no terminator.
                    if (this.textResive.Length > 8 && this.textResive.Length < 22 && !isLook)
                    {
                        if (isPrefCID)
                        {
                            isLook = true;
                        }
                    }

                    if (isLook)
                    {
                        this.Protocol_ContactID(this.textResive);
                        uplink = "CID";
                    }
                    else if (this.textResive.Length > 1 && this.textResive.Substring(0, 2) == ">>")
                    {
                        this.Protocol_SOS112(this.textResive);
                        uplink = "SOS112";
                    }
                    else if (this.textResive.Length == 1 && this.textResive == this.strTest)
                    {
                        this.Protocol_ContactID(this.textResive);
                        uplink = "CID";
                    }
                    else
                    {
                        // Unrecognised payloads are passed without the '|' fields. They are not
                        // added to the message list, because writeToLog is cleared.
                        this.Protocol_New(this.textLatest);
                        writeToLog = false;
                    }

                    if (writeToLog)
                    {
                        this.FillingListMessage();
                    }
                }
                else
                {
                    this.Protocol_SOSAccess(xml);

                    if (writeToLog)
                    {
                        this.FillingListMessage();
                    }
                }
            }
            else
            {
                // пакет удовлетворяет нескольким протоколам - запишем его в журнал ошибок таким образом
                // ошибка получается только при обработкие больших потоков
                string strbar = string.Empty;

                // The chunks are joined with no separator, so the '^' and '?' characters are
                // missing from the error entry.
                for (int i = 0; i < messageStartMas.Length; i++)
                {
                    strbar += messageStartMas[i];
                }

                this.WriteTolistBoxError(strbar);
            }

            // The log line is prefixed with the chosen protocol name, or "Unidentified" when no
            // rule matched.
            uplink = uplink + "|" + this.textLatest;
            this.WriteFileLogPCN(uplink, this.textAddressLatest);
        }

        #endregion
        #region Write Files
        /// <summary>
        /// Appends one line, "time  address   text", to pathPcnLog\year\month\day.txt, using code
        /// page 1251. Example: a call at 14:05:09 on 3 March writes into ...\&lt;year&gt;\3\3.txt.
        /// BuildFileLogPCN is called when the year or month folder is missing. Every file error is
        /// swallowed, so a failed write loses the line without any notice.
        /// </summary>
        private void WriteFileLogPCN(string str, string Address)
        {
            var today = System.DateTime.Now;
            this.MyPathLogYear = pathPcnLog + @"\" + today.Year.ToString();
            this.MyPathLogMonth = this.MyPathLogYear + @"\" + today.Month.ToString();

            if (!System.IO.Directory.Exists(MyPathLogYear))
            {
                this.BuildFileLogPCN();
            }

            if (!System.IO.Directory.Exists(MyPathLogMonth))
            {
                this.BuildFileLogPCN();
            }

            string ss = today.ToLongTimeString();
            string path = this.MyPathLogMonth + @"\" + today.Day.ToString() + ".txt";
            string sswrite = ss + "  " + Address + "   " + str;
            if (System.IO.File.Exists(path))
            {
                try
                {
                    // The file is opened for writing without truncation, so the stream has to seek
                    // to the end first. Without the Seek, the new line would overwrite the start
                    // of the file.
                    using (StreamWriter sw = new StreamWriter(new FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Write), System.Text.Encoding.GetEncoding(1251)))
                    {
                        // указатель в конец файла
                        sw.BaseStream.Seek(0, SeekOrigin.End);
                        // добавление записи
                        sw.WriteLine(sswrite);
                    }
                }
                catch
                {
                }
            }
            else
            {
                try
                {
                    // A missing file is first created empty and closed, then reopened with the
                    // 1251 encoding. Creating it this way avoids File.CreateText's UTF-8 writer
                    // for the data.
                    StreamWriter sw = System.IO.File.CreateText(path);
                    sw.Close();
                    sw = new StreamWriter(new FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Write), System.Text.Encoding.GetEncoding(1251));
                    sw.BaseStream.Seek(0, SeekOrigin.End);
                    sw.WriteLine(sswrite);
                    sw.Close();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Appends a record line to pathPcnData\year\month\day.txt, following the same folder rules
        /// as WriteFileLogPCN. A file that already exists is appended to in code page 1251. A new
        /// file is created through File.CreateText, which writes with that method's default
        /// encoding rather than 1251. Write errors are ignored.
        /// </summary>
        private void WriteFileDataPCN(string str)
        {
            var today = System.DateTime.Now;
            this.MyPathDataYear = pathPcnData + @"\" + today.Year.ToString();
            this.MyPathDataMonth = this.MyPathDataYear + @"\" + today.Month.ToString();
            if (!System.IO.Directory.Exists(MyPathDataYear))
            {
                this.BuildFileDataPCN();
            }

            if (!System.IO.Directory.Exists(MyPathDataMonth))
            {
                this.BuildFileDataPCN();
            }

            string path = this.MyPathDataMonth + @"\" + today.Day.ToString() + ".txt";
            if (System.IO.File.Exists(path))
            {
                try
                {
                    using (StreamWriter sw = new StreamWriter(new FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Write), System.Text.Encoding.GetEncoding(1251)))
                    {
                        // указатель в конец файла
                        sw.BaseStream.Seek(0, SeekOrigin.End);
                        // добавление записи
                        sw.WriteLine(str);
                    }
                }
                catch
                {
                }
            }
            else
            {
                try
                {
                    var sw = System.IO.File.CreateText(path);
                    sw.WriteLine(str);
                    sw.Close();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Чтение файлов данных
        /// </summary>
        private void ReadFileDataPCN()
        {
            // Replays recent data files into the report lists at startup. It builds paths for
            // today and the three days before, and measures each file in whole kilobytes (length /
            // 1024). Older days are then dropped when a newer file is large. For example, with
            // today at 40 KB and yesterday at 150 KB, slots 1 and 0 are cleared, so only yesterday
            // and today are loaded. Slot 4 is never filled.
            int il = toolStripComboBox_Lenguage_1.SelectedIndex;
            this.Protocol = "Contact ID";

            System.DateTime todaydat = System.DateTime.Today;
            System.DateTime yesterdaydat = todaydat.AddDays(-1);
            System.DateTime dbyesterdaydat = todaydat.AddDays(-2);
            System.DateTime twodaydat = todaydat.AddDays(-3);

            this.MyPathDataYear = pathPcnData + @"\" + todaydat.Year.ToString();
            this.MyPathDataMonth = this.MyPathDataYear + @"\" + todaydat.Month.ToString();
            if (!System.IO.Directory.Exists(MyPathDataYear))
            {
                this.BuildFileDataPCN();
            }

            if (!System.IO.Directory.Exists(MyPathDataMonth))
            {
                this.BuildFileDataPCN();
            }

            // Перечень загружаемых журналов
            string[] MyPath_File = new[] { string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
            // Slots are ordered oldest first, so the records are replayed in time order and the
            // newest end up last in the lists.
            MyPath_File[0] = pathPcnData + @"\" + twodaydat.Year.ToString() + @"\" + twodaydat.Month.ToString() + @"\" + twodaydat.Day.ToString() + ".txt";
            MyPath_File[1] = pathPcnData + @"\" + dbyesterdaydat.Year.ToString() + @"\" + dbyesterdaydat.Month.ToString() + @"\" + dbyesterdaydat.Day.ToString() + ".txt";
            MyPath_File[2] = pathPcnData + @"\" + yesterdaydat.Year.ToString() + @"\" + yesterdaydat.Month.ToString() + @"\" + yesterdaydat.Day.ToString() + ".txt";
            MyPath_File[3] = this.MyPathDataMonth + @"\" + todaydat.Day.ToString() + ".txt";

            long items = 0;
            long items1 = 0;
            long items2 = 0;
            if (System.IO.File.Exists(MyPath_File[3])) // Load today's data file
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(MyPath_File[3]);
                items = fi.Length / 1024;
            }

            if (System.IO.File.Exists(MyPath_File[2])) // Load yesterday's data file
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(MyPath_File[2]);
                items1 = fi.Length / 1024;
            }

            if (System.IO.File.Exists(MyPath_File[1])) // Load penultimate day's data file
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(MyPath_File[1]);
                items2 = fi.Length / 1024;
            }

            // When today's file alone is 100 KB or more, only today's file is read.
            if (items >= 100)
            {
                MyPath_File[2] = string.Empty;
                MyPath_File[1] = string.Empty;
                MyPath_File[0] = string.Empty;
            }

            if (items < 100 && items1 > 100)
            {
                MyPath_File[1] = string.Empty;
                MyPath_File[0] = string.Empty;
            }

            if (items < 100 && items1 < 100 && items2 > 100)
            {
                MyPath_File[0] = string.Empty;
            }

            // The progress window's maximum of 5 matches the five path slots. It advances once per
            // slot, whether or not that slot held a file.
            var DPF = new DownloadProgectsForm(Dictionary);
            DPF._il = il;
            DPF.NameForm = "Loading of the project";
            DPF.NameText = "Wait please. There is a loading of the project";
            DPF.Show();
            DPF.ProgressMax = 5;
            DPF.ProgressValue = 0;
            for (int i = 0; i < MyPath_File.Length; i++)
            {
                if (MyPath_File[i] != null && MyPath_File[i] != string.Empty && System.IO.File.Exists(MyPath_File[i]))
                {
                    StreamReader readerfile = new StreamReader(MyPath_File[i], System.Text.Encoding.GetEncoding(1251));
                    string ss = string.Empty;
                    while (ss != null)
                    {
                        ss = readerfile.ReadLine();
                        if (ss == null)
                        {
                            break;
                        }

                        // Each data line needs at least 10 '|'-separated parts, in the same order
                        // that FillingListReporter writes them: date, type, channel, line, format,
                        // account, qualifier, event, group, zone. Shorter lines are skipped.
                        var m = ss.Split(new char[] { '|' }, System.StringSplitOptions.RemoveEmptyEntries);
                        if (m.Length >= 10)
                        {
                            string s0 = m[0]; // Дата и время события
                            // TypeData is only set when the stored type is "5". Any other value
                            // leaves whatever TypeData held before.
                            if (m[1] == "5")
                            {
                                this.TypeData = 0;
                            }

                            this.NumberChanel = m[2];
                            this.NumberLine = m[3];
                            this.IdentificatorFormata = m[4];
                            this.NumberAccount = m[5];
                            this.KlasificatorEvent = m[6];
                            this.NumberEvent = m[7];
                            this.NumberGroup = m[8];
                            this.NumberZone = m[9];
                            // EnWrite is false so that replayed records are not appended to
                            // today's data file a second time.
                            this.FillingListReporter(0, s0, false);
                        }
                    }

                    readerfile.Close();
                }

                DPF.ProgressValue += 1;
            }

            DPF.Close();
        }

        /// <summary>
        /// Adds a timestamped line to List_ErrorTCP that holds the transport, sender, raw message,
        /// ports and last reply, each text followed by its length. If building that line throws,
        /// for example because textSend is null, only the time and the message are stored.
        /// </summary>
        private void WriteTolistBoxError(string message)
        {
            var today = System.DateTime.Now;
            string time = today.Date.ToShortDateString() + " " + today.ToLongTimeString();
            string details;
            try
            {
                details = this.ProtocolTCPIP + " : " + this.IPSender + " " + this.PortSender + " | " + message + "   (L="
                       + message.Length.ToString() + ") | " + this.ServerPort + " | " + this.ServerPortSender + " | " + this.textSend + "   (L="
                       + this.textSend.Length.ToString() + ")";
                List_ErrorTCP.Add(time + " | " + details);
            }
            catch
            {
                List_ErrorTCP.Add(time + " | " + message);
            }
        }

        #endregion

        #region ProtocolProc
        #region Ademco contact ID

        /// <summary>
        /// Handles one Contact ID payload. The acknowledgement strACK goes out first, through the
        /// COM callback, over UDP, or to TCP client tcp_objectnum, depending on where the data came
        /// from. Then the fixed-position fields are cut into the shared fields, and the record goes
        /// to FillingListReporter or to the error list.
        /// </summary>
        private void Protocol_ContactID(string message)
        {
            this.Protocol = this.Protocols[0];
            if (this.recivefromcom)
            {
                // передача кванита в сом порт
                this.textSend = this.strACK;
                CallBackMyDataPcn.callbackEventHandler.Invoke(this.FormationParamPort(true, false));
                this.recivefromcom = false;
            }
            else
            {
                // передача кванита по TCP/UDP протоколу
                this.textSend = this.strACK;
                if (this.ProtocolTCPIP == "UDP")
                {
                    this.SendMessage();
                }
                else
                {
                    this.SendToClients(this.textSend, this.tcp_objectnum);
                }
            }

            var today = System.DateTime.Now;
            string str = today.Date.ToShortDateString() + " " + today.ToLongTimeString();

            // проверка префикса
            string codeHeader = string.Empty;
            // The same 7-character prefix test as in ShowMessageMethod, repeated here because this
            // method is also called directly for test signals.
            bool isPrefCID = false;
            if (message.Length >= 7)
            {
                codeHeader = message.Substring(0, 7);
            }

            for (int i = 0; i < this.Pref_CID.Length; i++)
            {
                if (codeHeader == this.Pref_CID[i])
                {
                    isPrefCID = true;
                }

                if (isPrefCID)
                {
                    break;
                }
            }

            // сообщения contact ID
            if (message.Length >= 20)
            {
                // Full format, 20 characters or more: position 0 type, 1-2 channel, 3 line, 5-6
                // format, 7-10 account, 11 qualifier, 12-14 event, 15-16 group, 17-19 zone.
                // Position 4 is skipped.
                if (isPrefCID)
                {
                    // В сообщении одна из групп событий есть неизменные 5-тые данные - дата
                    if (message.Substring(0, 1) == "5")
                    {
                        this.TypeData = 0;
                    }

                    this.NumberChanel = message.Substring(1, 2);
                    this.NumberLine = message.Substring(3, 1);
                    this.IdentificatorFormata = message.Substring(5, 2);
                    this.NumberAccount = message.Substring(7, 4);
                    this.KlasificatorEvent = message.Substring(11, 1);
                    this.NumberEvent = message.Substring(12, 3);
                    this.NumberGroup = message.Substring(15, 2);
                    this.NumberZone = message.Substring(17, 3);

                    // Position 20 is taken as the terminator when present; otherwise strEnd is
                    // stored in EndMessage.
                    if (message.Length >= 21)
                    {
                        this.EndMessage = message.Substring(20, 1);
                    }
                    else
                    {
                        this.EndMessage = this.strEnd;
                    }

                    this.FillingListReporter(0, str, true);
                    return;
                }
            }

            // A short prefixed message of 11 to 19 characters carries fields only up to the
            // account. The event fields are filled with fixed values E, 602, 00 and 000.
            if (message.Length >= 11)
            {
                if (isPrefCID)
                {
                    // В сообщении одна из групп событий есть неизменные 5-тые данные - дата
                    if (message.Substring(0, 1) == "5")
                    {
                        this.TypeData = 0;
                    }

                    this.NumberChanel = message.Substring(1, 2);
                    this.NumberLine = message.Substring(3, 1);
                    this.IdentificatorFormata = message.Substring(5, 2);
                    this.NumberAccount = message.Substring(7, 4);
                    this.KlasificatorEvent = "E";
                    this.NumberEvent = "602";
                    this.NumberGroup = "00";
                    this.NumberZone = "000";
                    this.FillingListReporter(0, str, true);
                    return;
                }
            }

            // Reached when the prefix did not match or the length was under 11. Over 21
            // characters, the message only goes to the error list, and the fields keep their old
            // values.
            if (message.Length > 21)
            {
                this.WriteTolistBoxError(message);
                return;
            }

            // Тестовое сообщение
            if (message.Length == 1)
            {
                // A single-character message is reported with qualifier T and account 0000. Mode 2
                // takes FillingListReporter's default branch, which shows the raw text. The
                // message is also copied to the error list.
                this.TypeData = 0;
                this.NumberChanel = string.Empty;
                this.NumberLine = string.Empty;
                this.IdentificatorFormata = string.Empty;
                this.NumberAccount = "0000";
                this.KlasificatorEvent = "T";
                this.NumberEvent = "0";
                this.NumberGroup = "00";
                this.NumberZone = "000";
                this.FillingListReporter(2, str, true);
                this.WriteTolistBoxError(message);
                return;
            }

            // Any other text resets the fields to a placeholder record with qualifier X. Nothing
            // is added to the report lists; the message only goes to the error list.
            this.TypeData = 0;
            this.NumberChanel = string.Empty;
            this.NumberLine = string.Empty;
            this.IdentificatorFormata = string.Empty;
            this.NumberAccount = "0000";
            this.KlasificatorEvent = "X";
            this.NumberEvent = "0";
            this.NumberGroup = "00";
            this.NumberZone = "000";
            this.WriteTolistBoxError(message);
        }

        #endregion

        /// <summary>
        /// Appends a message-list line built from the current shared fields: time, protocol,
        /// transport and sender, received text with its length, ports, and reply with its length.
        /// Once the count exceeds MaxRowsTables, the oldest entry is removed before adding. For
        /// example, with a limit of 1000 the list stays at 1001 entries.
        /// </summary>
        private void FillingListMessage()
        {
            var today = System.DateTime.Now;

            // запись в список
            bool isLookCount = true;
            if (this.arrayMessage.Count > this.MaxRowsTables)
            {
                try
                {
                    this.arrayMessage.RemoveAt(0);
                }
                catch
                {
                    isLookCount = false;
                }
            }

            if (isLookCount)
            {
                this.arrayMessage.Add(string.Concat(
                    today.Date.ToShortDateString(), " ", today.ToLongTimeString(), "|", this.Protocol, "|", this.ProtocolTCPIP, " : ", this.IPSender, " ", this.PortSender, "|", this.textResive, "   (L=", this.textResive.Length.ToString(), ")|", this.ServerPort, "|", this.ServerPortSender, "|", this.textSend, "   (L=", this.textSend.Length.ToString(), ")"));
            }
        }

        /// <summary>
        /// Turns the current shared fields into report entries. FindAlarmType looks up the event
        /// for the type prefix. When the account matches a known object, the method adds one line
        /// to arrayReport and, when EnWrite is set, one record to the data file. It also updates
        /// the object's status and colour, and adds one line to either arrayFire or arrayAlarm.
        /// Unknown accounts produce no entries at all.
        /// </summary>
        private void FillingListReporter(int mode, string date, bool EnWrite)
        {
            int il = toolStripComboBox_Lenguage_1.SelectedIndex;

            // проверка префикса
            string PREFIX = string.Empty;

            if (this.TypeData == 0) // ContactId
            {
                PREFIX = "5";
            }

            // m holds at least five lookup values: m[0] code prefix, m[1] event, m[2] text, m[3]
            // alarm class, m[4] message type. An empty m[0] means the event was not found.
            var m = this.FindAlarmType(PREFIX, this.NumberEvent);

            switch (mode)
            {
                // For an unknown event, the event number, the localised "Reserve event of the
                // user" text and class 0 are filled in, so the record is still written.
                case 0: // Стандартная обработка
                    if (m[0] == string.Empty)
                    {
                        // Если события нет в таблицах ASA
                        m[0] = PREFIX;
                        m[1] = this.NumberEvent;
                        m[2] = this.FindDictionaryString("Reserve event of the user", il);
                        m[3] = "0";
                        m[4] = "0";
                    }

                    break;
                // Every mode other than 0 looks up the previous IP and port and shows the raw
                // received text in place of the event description.
                case 1:
                    this.FindPreviousIpPort(this.textBox_IP.Text, this.textBox_Port.Text);
                    m[2] = this.textResive;
                    break;
                case 3:
                    this.FindPreviousIpPort(this.textBox_IP.Text, this.textBox_Port.Text);
                    m[2] = this.textResive;
                    break;
                default:
                    this.FindPreviousIpPort(this.textBox_IP.Text, this.textBox_Port.Text);
                    m[2] = this.textResive;
                    break;
            }

            string objectname = " ";
            int timeperiodtask = -1;
            int itera1 = -1;
            // ищем информацию по объедкту в ОЗ
            itera1 = this.FindIndexObject(this.NumberAccount);
            if (itera1 >= 0)
            {
                objectname = this.shmdet[itera1].ObjectName;
                // The sender device name from an SOS Access packet is appended in parentheses when
                // one was given.
                if (this.NameDevice == string.Empty)
                {
                    objectname = this.shmdet[itera1].ObjectName;
                }
                else
                {
                    objectname = this.shmdet[itera1].ObjectName + " (" + this.NameDevice + ")";
                }

                timeperiodtask = this.shmdet[itera1].TaskTimePeriodic;

                string event1 = m[2];
                // Restore events, with qualifier R, get the localised "Restore" word in front of
                // their description.
                if (this.KlasificatorEvent == "R")
                {
                    event1 = this.FindDictionaryString("Restore", il) + " " + event1;
                }

                // Определяем существующие профили и проверяем вид сообщения
                string typemesage = m[4];

                bool isLookCount = true;
                if (this.arrayReport.Count > this.MaxRowsTables)
                {
                    try
                    {
                        this.arrayReport.RemoveAt(0);
                    }
                    catch
                    {
                        isLookCount = false;
                    }
                }

                if (isLookCount)
                {
                    // Report line fields: date, class, account, object, qualifier, event, group,
                    // zone, text, periodic task time, message type, protocol and original code.
                    // The same layout is reused for the fire and alarm lists.
                    string strw = date + "|" + m[3] + "|" + this.NumberAccount + "|" + objectname + "|" + this.KlasificatorEvent + "|" + this.NumberEvent + "|" + this.NumberGroup + "|" + this.NumberZone + "|" + event1 + "|" + timeperiodtask.ToString() + "|" + typemesage + "|" + this.Protocol + "|" + this.OriginalCode;

                    this.arrayReport.Add(strw);
                    Color col = this.SetMessageColor(typemesage, this.KlasificatorEvent, this.NumberAccount);
                    this.WriteToObjectCurrentStatus(this.NumberAccount, this.TypeData, this.KlasificatorEvent, this.NumberEvent, this.NumberGroup, this.NumberZone, typemesage, col);
                    // The data-file record has 11 fields in the order that ReadFileDataPCN parses
                    // back.
                    strw = date + "|" + this.TypeData + "|" + this.NumberChanel + "|" + this.NumberLine + "|" + this.IdentificatorFormata + "|" + this.NumberAccount + "|" + this.KlasificatorEvent + "|" + this.NumberEvent + "|" + this.NumberGroup + "|" + this.NumberZone + "|" + typemesage;
                    if (EnWrite)
                    {
                        this.WriteFileDataPCN(strw);
                    }
                }

                // если тревога, то обрабатываем ее
                switch (m[3])
                {
                    // Alarm classes 1, 2 and 3 go to the fire list. Every other class, including 0
                    // for unknown events, goes to arrayAlarm.
                    case "1":
                    case "2":
                    case "3":
                        isLookCount = true;
                        if (this.arrayFire.Count > this.MaxRowsTables)
                        {
                            try
                            {
                                this.arrayFire.RemoveAt(0);
                            }
                            catch
                            {
                                isLookCount = false;
                            }
                        }

                        if (!isLookCount)
                        {
                            break;
                        }

                        this.arrayFire.Add(date + "|" + m[3] + "|" + this.NumberAccount + "|" + objectname + "|" + this.KlasificatorEvent + "|" + this.NumberEvent + "|" + this.NumberGroup + "|" + this.NumberZone + "|" + event1 + "|" + timeperiodtask.ToString() + "|" + typemesage + "|" + this.Protocol + "|" + this.OriginalCode);
                        break;
                    default:
                        isLookCount = true;
                        if (this.arrayAlarm.Count > this.MaxRowsTables)
                        {
                            try
                            {
                                this.arrayAlarm.RemoveAt(0);
                            }
                            catch
                            {
                                isLookCount = false;
                            }
                        }

                        if (isLookCount)
                        {
                            this.arrayAlarm.Add(date + "|" + m[3] + "|" + this.NumberAccount + "|" + objectname + "|" + this.KlasificatorEvent + "|" + this.NumberEvent + "|" + this.NumberGroup + "|" + this.NumberZone + "|" + event1 + "|" + timeperiodtask.ToString() + "|" + typemesage + "|" + this.Protocol + "|" + this.OriginalCode);
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Marks every panel listed in indexppkp with the BurlyWood colour. indexppkp holds shmdet
        /// indices and ends at the first negative value or at the end of the array. The method then
        /// clears the StatusPlan entry for each item in listBox1.
        /// </summary>
        private void SetStatusOffAllPPKP()
        {
            int i = 0;
            while (this.indexppkp[i] >= 0)
            {
                this.shmdet[this.indexppkp[i]].BackColor = Color.BurlyWood;
                i++;
                if (i >= this.indexppkp.Length)
                {
                    break;
                }
            }

            this.listBox1.BeginUpdate();
            for (i = 0; i < this.listBox1.Items.Count; i++)
            {
                this.StatusPlan[i] = 0;
            }

            this.listBox1.EndUpdate();
        }

        /// <summary>
        /// Recomputes each listed panel's colour from its stored group code, event and object
        /// number, using the same end rule as SetStatusOffAllPPKP. The repair flag is only
        /// rechecked while it is true, and CheckObjectRepear's result replaces it.
        /// </summary>
        private void CheckStatusPPKP()
        {
            int i = 0;
            while (this.indexppkp[i] >= 0)
            {
                Color col = this.SetMessageColor(this.shmdet[this.indexppkp[i]]._GroupCode, this.shmdet[this.indexppkp[i]]._Event, this.shmdet[this.indexppkp[i]].ObjectNumber);
                this.shmdet[this.indexppkp[i]].BackColor = col;
                if (this.shmdet[this.indexppkp[i]]._Repairs)
                {
                    this.shmdet[this.indexppkp[i]]._Repairs = this.CheckObjectRepear(this.shmdet[this.indexppkp[i]].ObjectNumber);
                }

                i++;
                if (i >= this.indexppkp.Length)
                {
                    break;
                }
            }
        }
        #endregion

        #endregion
        /// <summary>
        /// Handles an SOS Access AlarmRequest that has already been split into tag names and
        /// values. First it replies with AlarmResponse, which echoes the Ref value and status 0.
        /// Example: Ref 1001 gives
        /// &lt;AlarmResponse&gt;&lt;Ref&gt;1001&lt;/Ref&gt;&lt;Status&gt;0&lt;/Status&gt;&lt;Info&gt;&lt;/Info&gt;&lt;/AlarmResponse&gt;.
        /// Then it reads the tags into the shared fields and files the record through
        /// FillingListReporter.
        /// </summary>
        private void Protocol_SOSAccess(string[] message)
        {
            this.Protocol = this.Protocols[1];

            // о получении трвеоги приходит пакет с кодом AlarmRequest
            // в нескольких тегах TransmCode, TransmType, Ref. В ответ необ
            // ходимо передать пакет AlarmResponse, в котором возвращается
            // Ref/Status
            // Исходящий пакет
            // <AlarmResponse><Ref>1001</Ref><Status>1</Status><Info></Info></AlarmResponse>
            string Ref = "Ref";
            string valuetag = this.FindValueTag(message, Ref);

            /*0 - Сообщение сообщение принято, предполагают запись респонса в БД.
              1 - Сообщение не принято, требуется повтор
              2 - Сообщение не поддерживается, отмена отсылки.
            (значение по умолчанию 0)
            */
            string statustag = "0";

            this.textSend = "<AlarmResponse><Ref>" + valuetag + "</Ref><Status>" + statustag + "</Status><Info></Info></AlarmResponse>";

            if (this.recivefromcom)
            {
                // передача кванита в сом порт
                CallBackMyDataPcn.callbackEventHandler.Invoke(this.FormationParamPort(true, false));
                this.recivefromcom = false;
            }
            else
            {
                // передача кванита по TCP протоколу
                if (this.ProtocolTCPIP == "UDP")
                {
                    this.SendMessage();
                }
                else
                {
                    this.SendToClients(this.textSend, this.tcp_objectnum);
                }
            }

            var today = System.DateTime.Now;
            string str = today.Date.ToShortDateString() + " " + today.ToLongTimeString();

            // Ref
            string tag = "Ref";
            valuetag = this.FindValueTag(message, tag);
            this.ProcedureTag_Ref(valuetag);

            // TransmType
            tag = "TransmType";

            // member sender
            this.NameDevice = string.Empty;
            valuetag = this.FindValueTag(message, tag);
            this.NameDevice = this.ProcedureTag_TransmType(valuetag);

            // TransmCode
            int i = -1;
            // The account starts as -1 formatted with D4, which is "-0001". It stays like that
            // when TransmCode cannot be parsed.
            this.NumberAccount = i.ToString("D4");

            tag = "TransmCode";
            valuetag = this.FindValueTag(message, tag);
            // TransmCode must be processed before EventCode, because ProcedureTag_EventCode
            // compares its decoded account with NumberAccount.
            this.NumberAccount = this.ProcedureTag_TransmCode(valuetag);

            // Для СОС112 значения групп и зоны пока не определены
            this.NumberGroup = "000";
            this.NumberZone = "0000";

            // EventCode
            string[] retmes = new string[] { string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
            tag = "EventCode";
            valuetag = this.FindValueTag(message, tag);
            // Account, group and zone are only taken from a 15-character event code. A 4-character
            // code sets only the qualifier and event number.
            retmes = this.ProcedureTag_EventCode(valuetag);
            if (retmes[0] != string.Empty)
            {
                this.NumberAccount = retmes[0];
                this.NumberGroup = retmes[4];
                this.NumberZone = retmes[5];
            }
            // The channel from the event code is replaced by "00" further down.
            this.NumberChanel = retmes[1];
            this.KlasificatorEvent = retmes[2];
            this.NumberEvent = retmes[3];

            // Group
            tag = "Group";
            // Group and Section tags override the values from the event code only when they are
            // present and not empty.
            valuetag = this.FindValueTag(message, tag);
            if (valuetag != string.Empty)
            {
                this.NumberGroup = this.ProcedureTag_Group(valuetag);
            }

            // Section
            tag = "Section";
            valuetag = this.FindValueTag(message, tag);
            if (valuetag != string.Empty)
            {
                this.NumberZone = this.ProcedureTag_Section(valuetag);
            }

            // ObjectCheck
            tag = "OriginalCode";
            valuetag = this.FindValueTag(message, tag);
            this.OriginalCode = this.ProcedureTag_OriginalCode(valuetag);

            // Signal
            this.TypeData = 0;
            this.NumberChanel = "00";
            this.NumberLine = " ";

            // запись в список
            this.FillingListReporter(0, str, true);
        }

        /// <summary>
        /// Returns the value between &lt;tag&gt; and &lt;/tag&gt; in the split tag list, comparing
        /// names without regard to case. A tag counts only when its closing name sits two places
        /// after it. The search stops at the first match or at /AlarmRequest, and an empty string
        /// is returned when nothing is found. For example, in Ref, 1001, /Ref the tag Ref gives
        /// "1001". An empty element such as &lt;Ref&gt;&lt;/Ref&gt; gives "".
        /// </summary>
        private string FindValueTag(string[] mas, string tag)
        {
            var retvalue = string.Empty;
            bool looking = false;
            // The bound mas.Length - 2 keeps mas[i + 2] inside the array.
            for (int i = 0; i < mas.Length - 2; i++)
            {
                if (mas[i].ToLower() == tag.ToLower() && mas[i + 2].ToLower() == "/" + tag.ToLower())
                {
                    retvalue = mas[i + 1];
                    looking = true;
                }

                if (mas[i].ToLower() == "/alarmrequest" || looking)
                {
                    break;
                }
            }

            return retvalue;
        }

        private string ProcedureTag_Ref(string value)
        {
            string retvalue = string.Empty;
            retvalue = value;
            return retvalue;
        }

        private string ProcedureTag_TransmType(string value)
        {
            string retvalue = string.Empty;
            retvalue = value;
            return retvalue;
        }

        /// <summary>
        /// Converts the transmitter code to an integer and pads it to four digits. For example,
        /// "17" gives "0017". Text that cannot be parsed, including the empty string FindValueTag
        /// returns for a missing tag, leaves -1 and gives "-0001".
        /// </summary>
        private string ProcedureTag_TransmCode(string value)
        {
            string retvalue = string.Empty;
            int i = -1;
            try
            {
                i = System.Convert.ToInt32(value);
            }
            catch
            {
            }

            retvalue = i.ToString("D4");
            return retvalue;
        }

        /// <summary>
        /// Decodes an event code by its length; any other length returns six empty strings. In the
        /// 4-character form, "1401" gives qualifier E (first digit 1, anything else means R) and
        /// event 401. The slots are: 0 account, 1 channel, 2 qualifier, 3 event, 4 group, 5 zone.
        /// </summary>
        private string[] ProcedureTag_EventCode(string value)
        {
            string[] retvalue = { string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };

            switch (value.Length)
            {
                case 4:
                    retvalue[2] = "R";
                    string qualif = value.Substring(0, 1);
                    if (qualif == "1")
                    {
                        retvalue[2] = "E";
                    }

                    retvalue[3] = value.Substring(1, 3);
                    break;

                // '500000056001001'
                case 15:
                    // The first four characters are parsed as hexadecimal. For the sample above,
                    // "5000" gives 20480, formatted as "20480". When that text differs from the
                    // current NumberAccount, the raw four characters "5000" are kept instead. The
                    // sample then gives channel 00, qualifier R, event 560, group 01, zone 001.
                    string objectcode = value.Substring(0, 4);
                    int iii = -1;
                    try
                    {
                        iii = int.Parse(objectcode, System.Globalization.NumberStyles.HexNumber);
                    }
                    catch
                    {
                    }

                    retvalue[0] = iii.ToString("D4");
                    if (this.NumberAccount != retvalue[0])
                    {
                        retvalue[0] = objectcode;
                    }

                    retvalue[1] = value.Substring(4, 2);
                    retvalue[2] = "R";
                    string qualif1 = value.Substring(6, 1);
                    if (qualif1 == "1")
                    {
                        retvalue[2] = "E";
                    }

                    retvalue[3] = value.Substring(7, 3);
                    retvalue[4] = value.Substring(10, 2);
                    retvalue[5] = value.Substring(12, 3);
                    break;
            }

            return retvalue;
        }

        /// <summary>
        /// Removes trailing '0' characters by scanning from the end for the last other character.
        /// For example, "12300" gives "123". A value made only of zeros has no such character, so
        /// it is returned unchanged; an empty value returns "".
        /// </summary>
        private string ProcedureTag_OriginalCode(string value)
        {
            string retvalue = string.Empty;
            int complength = value.Length;
            int code = complength;
            if (complength > 0)
            {
                for (int i = complength; i > 0; i--)
                {
                    string symb = value.Substring(i - 1, 1);
                    if (symb != "0")
                    {
                        code = i;
                    }

                    if (symb != "0")
                    {
                        break;
                    }
                }
            }

            retvalue = value.Substring(0, code);
            return retvalue;
        }

        private string ProcedureTag_Group(string value)
        {
            string retvalue = string.Empty;
            retvalue = value;
            return retvalue;
        }

        private string ProcedureTag_Section(string value)
        {
            string retvalue = string.Empty;
            retvalue = value;
            return retvalue;
        }
    }
}
