/*
 * Receives alarm-panel messages over UDP, TCP and a serial port, answers them, and shows the
 * objects they refer to on the monitoring plan. UDP is read by a blocking loop in ReceiveMessage.
 * TCP uses a listener thread that puts each client in a slot of clients, and each slot gets its
 * own polling thread in ReceiveRun. The serial port is driven by a separate form, which gets a
 * dot-separated parameter string through CallBackMyDataPcn. Worker threads pass text to the UI
 * thread with Invoke. Protocol handlers put the reply in textSend and send it by UDP, or by TCP to
 * the slot held in tcp_objectnum. Plan objects live in shmdet and are reached through indexppkp,
 * whose first negative entry ends the list.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Text;
using System.Threading; 
using System.Net;
using System.Net.Sockets;

namespace MiveRio
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Marks on the plan the object whose number equals the selected listBox2 text, but only
        /// while the plan is shown. The first pass returns the first BlueViolet object to its
        /// stored _Color. The second pass paints the first matching object BlueViolet.
        /// </summary>
        private void listBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared before the search, so a selection with no matching object leaves it false.
            distinguish_object = false;
            int intRowBox = listBox2.SelectedIndex;
            string strRowBox = listBox2.Items[intRowBox].ToString();
            //проверка, чтоб выводился план
            if (PlanShow)
            {
                int iPPKP = 0;
                bool circleOn = false;
                // The scan stops at the first negative entry, which ends the list, and never looks
                // at the last slot of indexppkp. Example: with {4, 7, -1, ...} it checks shmdet[4]
                // and shmdet[7], then stops.
                while ((indexppkp[iPPKP] >= 0) && (iPPKP < indexppkp.Length - 1))
                {
                    int i = indexppkp[iPPKP];
                    // Only one object is expected to carry the highlight, so the loop breaks after
                    // the first one it restores.
                    if (shmdet[i].BackColor == Color.BlueViolet)
                    {
                        shmdet[i].BackColor = shmdet[i]._Color;
                        circleOn = true;
                    }
                    if (circleOn)
                        break;
                    iPPKP++;
                }
                // The counter and flag are reset so the second pass starts again from the head of
                // indexppkp.
                iPPKP = 0;
                circleOn = false;
                while ((indexppkp[iPPKP] >= 0) && (iPPKP < indexppkp.Length - 1))
                {
                    int i = indexppkp[iPPKP];
                    // This is an exact string comparison with the list item text, so extra spaces
                    // or leading zeros stop it from matching.
                    if (shmdet[i].ObjectNumber == strRowBox)
                    {
                        shmdet[i].BackColor = Color.BlueViolet;
                        distinguish_object = true;
                        circleOn = true;
                    }
                    if (circleOn)
                        break;
                    iPPKP++;
                }

            }
        }

        //запись инфо в объект
        private void WriteToObjectCurrentStatus(string NumObject, int typedate, string Event, string Code, string Group, string Zone,
            string GroupCode, Color col)
        {
            // Stores the latest event fields on the object with this number and sets its colour.
            // It reloads its periodic-control timer, then refreshes the plan status and the object
            // list. An unknown number changes nothing.
            int index = -1;
            index = FindIndexObject(NumObject);
            if (index >= 0)
            {//если объект найден
                //запись протокола в объект
                shmdet[index].ObjectProtocol = typedate;
                //запись кода события
                shmdet[index]._GroupCode = GroupCode;
                shmdet[index]._Group = Group;
                shmdet[index]._Zone = Zone;
                shmdet[index]._Event = Event;
                shmdet[index]._Code = Code;
                //проверка ремонта
                if (shmdet[index]._Repairs)
                {
                    // The repair flag is checked again only while it is set, so here it can be
                    // cleared but never turned on.
                    shmdet[index]._Repairs = CheckObjectRepear(shmdet[index].ObjectNumber);
                }
                //смена цвета на план
                shmdet[index].BackColor = col;
                // _Color keeps the colour so the listBox2 highlight can put it back later.
                shmdet[index]._Color = col;
                // Every event written here restarts the object's periodic-control countdown from
                // its configured period.
                shmdet[index].TimePeriodicControl = shmdet[index].TaskTimePeriodic;
                // Смена статуса ППКП - "В работе"
                //индекс ППКП по значению Z-index
                ChangeStatusPlan(shmdet[index]._ZIndex);
                // The list refresh uses listBox1's current selection, not the object just updated.
                ChangeStatusListObjects(listBox1.SelectedIndex);
            }
            
        }

        //поиск объекта в массиве
        private int FindIndexObject(string NumObject)
        {
            // Returns the shmdet index, not the position in indexppkp, of the first object whose
            // ObjectNumber equals NumObject. It returns -1 if there is none or the list starts
            // with a negative entry. Example: for indexppkp {3, 9, -1} where shmdet[9] matches,
            // the result is 9.
            int index = -1;
            int i = 0;
            // The bounds test comes first, so the last slot can be read. The loop stops at the
            // first match, so duplicate numbers resolve to the earliest entry.
            while ((i < indexppkp.Length) && (indexppkp[i] >= 0) && (index < 0))
            {
                if (shmdet[indexppkp[i]].ObjectNumber == NumObject)
                {
                    index = indexppkp[i];
                }
                i++;
            }
            return index;
        }
            
        // определение цвета тревожного события
        private Color SetMessageColor(string GroupCode, string Event, string ObjectNum)
        {
            // LightGray is the fallback. An object under repair always gets it, so it shows no
            // alarm colour. An unknown object counts as not under repair.
            Color col = Color.LightGray;
            // проверка на ремонт - снимает показ
            bool _Repairs = false;
            int index = -1;
            index = FindIndexObject(ObjectNum);
            if (index >= 0)
            {
                _Repairs = shmdet[index]._Repairs;
            }
            if (!_Repairs)
            {
                // Group codes are compared as strings, so "07" does not match "7" and falls to the
                // default. Example: Event "E" with GroupCode "7" gives HotPink, and Event "R" with
                // "7" gives YellowGreen.
                switch (Event)
                {//Е - событие, S - отчет о состояние оборудования, R - возвращение в норму.
                    case "E":
                        switch (GroupCode)
                        {
                            case "0":{ col = Color.PaleTurquoise;break;}//Нормальные коды
                            case "1": { col = Color.LightPink; break;}//Восстановители - Авария скор. медл
                            case "2": { col = Color.Red; break; }//Тревожная сигнализация
                            case "3": { col = Color.DarkOrange; break;}//Вскрытие
                            case "4": { col = Color.DarkOrange; break;}//Вскрытие
                            case "5": { col = Color.DarkOrange; break;}//Вскрытие
                            case "6": { col = Color.DarkOrange; break;}//Вскрытие
                            case "7": { col = Color.HotPink; break;}//Потеря целостности рубежа - Обрыв рубежа
                            case "8": { col = Color.Yellow; break; }//Исключение/Блокировка
                            case "9": { col = Color.Yellow; break; }//Исключение/Блокировка
                            case "10": { col = Color.Yellow; break; }//Исключение/Блокировка
                            case "11": { col = Color.Yellow; break; }//Исключение/Блокировка
                            case "12": { col = Color.Yellow; break; }//Исключение/Блокировка
                            case "13": { col = Color.Yellow; break; }//Исключение/Блокировка
                            case "14": { col = Color.Tan; break; }//Лом. режим
                            case "15": { col = Color.Tan; break; }//Лом. режим
                            case "16": { col = Color.Tan; break; }//Лом. режим
                            case "17": { col = Color.Tan; break; }//Лом. режим
                            case "18": { col = Color.RosyBrown; break;}//Технологические коды - Кончик ключа (вход)
                            case "19": { col = Color.RosyBrown; break; }//Технологические коды - Кончик ключа (вход)
                            case "20": { col = Color.RosyBrown; break;}//Технологические коды - Кончик ключа (вход)
                            case "21": { col = Color.Tan;break;}
                            case "22": { col = Color.SteelBlue; break; }//Технологические коды - Кончик ключа (выход)
                            case "23": { col = Color.SteelBlue; break; }//Технологические коды - Кончик ключа (выход)
                            case "24": { col = Color.SteelBlue; break; }//Технологические коды - Кончик ключа (выход)
                            case "25": { col = Color.SteelBlue; break; }//Технологические коды - Кончик ключа (выход)
                            case "26": { col = Color.SteelBlue; break; }//Технологические коды - Кончик ключа (выход)
                            // An E event with an unlisted group code gets the same colour as code
                            // "0".
                            default: { col=Color.PaleTurquoise; break;}//Нормальные коды
                        }
                        break;
                    case "R":
                        switch (GroupCode)//Возвращение в норму
                        {
                            case "0": { col = Color.PaleTurquoise; break; } //Возвращение в норму-Обнуления
                            case "2": { col = Color.LightGreen; break; }//Возвращение в норму-трев. события
                            default: {col = Color.YellowGreen; break;}
                        }
                        break;
                    default:
                        col = Color.LightGray;
                        break;
                }
            }
            return col;
        }

        private void FindPreviousIpPort(string ip, string port)
        {
            // Walks arrayMessage backwards to the latest earlier row from the same IP and port
            // whose message is exactly 21 characters. It fills the parsed fields from that row.
            // The loop reads index n-1, so with Count 5 it reads rows 3, 2, 1, 0 and skips the
            // newest row.
            int i = arrayMessage.Count;
            bool find = false;
            for (int n = i - 1; n > 0; n--)
            {
                string[] ipPort = { "", "" };
                string s = arrayMessage[n - 1] as string;
                string[] outstring1 = s.Split('|');
                // Field 2 is split at ':' with empty parts dropped. The first two trimmed parts
                // are compared with ip and port. If there are fewer than two parts, both stay
                // empty and the row cannot match.
                string[] temp4 = outstring1[2].Split(new char[] { ':' },
                               System.StringSplitOptions.RemoveEmptyEntries);
                if (temp4.Length > 1)
                {
                    ipPort[0] = temp4[0].Trim();
                    ipPort[1] = temp4[1].Trim();
                }
                string _message = outstring1[3].Trim();

                // The 21-character length keeps every fixed-position substring below in range.
                if ((ip == ipPort[0].Trim()) && (port == ipPort[1].Trim()) && (_message.Length == 21))
                {//формирование строки
                    // TypeData is set to 0 only when the first character is "5". Otherwise it
                    // keeps its earlier value.
                    if (_message.Substring(0, 1) == "5")
                    {
                        TypeData = 0;
                    }
                    // Fixed positions are used: character 1–2 for the channel, 3 for the line, 5–6
                    // for the format identifier and 7–10 for the account. Character 4 and
                    // everything after position 10 are not used.
                    NumberChanel = _message.Substring(1, 2);
                    NumberLine = _message.Substring(3, 1);
                    IdentificatorFormata = _message.Substring(5, 2);
                    NumberAccount = _message.Substring(7, 4);
                    // The event, group and zone are left blank and the classifier is set to "X",
                    // so only the header fields come from the earlier row.
                    KlasificatorEvent = "X";
                    NumberEvent = "";
                    NumberGroup = "";
                    NumberZone = "";
                    // The flag ends the backward search at the first matching row, so the newest
                    // match wins.
                    find = true;
                }
                if (find)
                    break;

            }
        }

        //Сервисные процедуры
        //тревожный звуковой сигнал
        private void AlarmSound()
        {
            // Console.Beep is synchronous, so the calling thread is held for about 2.1 seconds,
            // 100 ms plus 2000 ms.
            Console.Beep(3000, 100);
            Console.Beep(100, 2000);
        }

        //протоколы приема
        //протокол ЦРП СОШ 112 "Вулкан"
        private void Protocol_SOS112(string message)
        {
            // For a message that came from the serial port, the serial form is asked through the
            // callback to send the acknowledgment (AscMessage true). For a network message, the
            // reply is the fixed string or empty text and goes out over the active transport.
            Protocol = "SOS 112";
            //запись ком. порт или ТСР/IP

            if (recivefromcom)
            {
                CallBackMyDataPcn.callbackEventHandler.Invoke(FormationParamPort(true, false));
                // The flag is cleared so the next network message is not handled as a serial one.
                recivefromcom = false;
                textSend = strACK;
            }
            else
            {
                // More than one part means the message holds at least one '$'. Example: "abc$12"
                // splits into 2 parts and gets the fixed reply.
                string[] f = message.Split(new char[] { '$' });
                string ts = ">>12000601010013950009860710<ar><e>51611</e><a>832</a><z>4</z></ar>$11C57400";
                if (f.Length > 1)
                    textSend = ts;
                else
                    textSend = "";
                //отправка в случае UDP
                if (ProtocolTCPIP == "UDP")
                {
                    SendMessage();
                }
                else//отправка в случае TCP/IP
                {
                    // tcp_objectnum is set in UpdateReceiveDisplay, so the reply goes to the
                    // client whose message was shown last.
                    SendToClients(textSend, tcp_objectnum);

                }
            }
        }

        //протокол - не определен
        private void Protocol_New(string message)
        {
            // Uses the same acknowledgment path as the other handler, but always answers network
            // senders with strACK. It then logs the message as Unknown in arrayMessage and the
            // error list.
            Protocol = "Not determined";
            //запись ком. порт или ТСР/IP

            if (recivefromcom)
            {
                CallBackMyDataPcn.callbackEventHandler.Invoke(FormationParamPort(true, false));
                recivefromcom = false;
                textSend = strACK;
            }
            else
            {
                textSend = strACK;
                //отправка в случае UDP
                if (ProtocolTCPIP == "UDP")
                {
                    SendMessage();
                }
                else//отправка в случае TCP/IP
                {
                    SendToClients(textSend, tcp_objectnum);
                }
            }
            //формирование тревожного сообщения
            DateTime dT = DateTime.Now;
            bool circleOn = true;
            // Keeps the message table bounded. Once Count exceeds MaxRowsTables, the oldest row is
            // dropped before the new one is added, so the list holds at most MaxRowsTables + 1
            // rows. If the removal throws, the new row is not added.
            if (arrayMessage.Count > MaxRowsTables)
            {
                try
                {
                    arrayMessage.RemoveAt(0);
                }
                catch
                {
                    circleOn = false;
                }
            }
            // Row layout is: date time | Unknown | transport : ip port | message (L=length) |
            // ServerPort | ServerPortSender | reply (L=length). Example: message "1234" is stored
            // as "1234   (L=4)".
            if (circleOn)
                arrayMessage.Add(dT.Date.ToShortDateString() + " " + dT.ToLongTimeString() + "|Unknown|" +
                    ProtocolTCPIP +
                    " : " + IPSender + " " + PortSender + "|" +
                    message + "   (L=" + message.Length.ToString() + ")|" + ServerPort + "|" + ServerPortSender + "|" +
                     textSend + "   (L=" + textSend.Length.ToString() + ")");
            //запись тревожного сообщения
            WriteTolistBoxError(message);
        }


        //присвоение значения ip адреса переменной, контроль введенного ip адреса
        private void textBox_IP_MouseLeave(object sender, EventArgs e)
        {
            //остановка приема
            if (startUDP_Server)
            {
                // UDP receive is stopped before the address is checked and restarted afterwards,
                // so the listener picks up the corrected text. It is restarted only while
                // MonitoringStart is set, which StopMonitoring clears.
                StopReceive();
            }
            //проверка адреса
            textBox_IP.Text = CheckIPAddress(textBox_IP.Text);
            //перезапуск приема
            if (MonitoringStart)
            {
                StartReceive();
            }
        }

        //контроль udp и tcp порта при потере фокуса
        private void textBox_PortTCP_MouseLeave(object sender, EventArgs e)
        {
            // The returned port is discarded and the TCP listener is left running. A new value
            // takes effect only when StartServer next reads textBox_PortTCP.
            CheckUdpPort(textBox_PortTCP.Text);
        }
        
        /// <summary>
        /// UDP receive is stopped, the port is checked and receive is restarted while monitoring.
        /// The text box itself is not rewritten with the checked value.
        /// </summary>
        private void textBox_Port_MouseLeave(object sender, EventArgs e)
        {
            //остановка приема
            if (startUDP_Server)
            {
                StopReceive();
            }
            //проверка порта
            CheckUdpPort(textBox_Port.Text);
            //перезапуск приема
            if (MonitoringStart)
            {
                StartReceive();
            }
        }

        /// <summary>
        /// Same stop, check and restart order as the receive-port box. The client port is read
        /// again by SendMessage on each send.
        /// </summary>
        private void textBox_ClientPort_MouseLeave(object sender, EventArgs e)
        {
            //остановка приема
            if (startUDP_Server)
            {
                StopReceive();
            }
            //проверка порта
            CheckUdpPort(textBox_ClientPort.Text);
            //перезапуск приема
            if (MonitoringStart)
            {
                StartReceive();
            }
        }

        /// <summary>
        /// Sends textSend as ASCII from a UDP socket bound to the client port, to two endpoints on
        /// the sender's IP. One is the port the sender used (PortSender) and the other is the local
        /// receive port. The send counter moves only when the first send writes the whole buffer.
        /// </summary>
        void SendMessage()
        {
            //проверка порта в строке textBoxPort и его преобразование в int
            int portSend = CheckUdpPort(textBox_Port.Text);
            int portReceive = CheckUdpPort(PortSender);
            int portClient = CheckUdpPort(textBox_ClientPort.Text);
            //проверка IP адреса
            string localSend = CheckIPAddress(IPSender);
            UdpClient client = null;
            // Both endpoints use the sender's address. Only the ports differ.
            System.Net.IPEndPoint iPEndPointSend = new System.Net.IPEndPoint(IPAddress.Parse(localSend), portReceive);
            System.Net.IPEndPoint iPEndPointReceive = new System.Net.IPEndPoint(IPAddress.Parse(localSend), portSend);
            try
            {
                // Binding throws if the client port is already in use. The catch below logs the
                // error to the error list.
                client = new UdpClient(portClient);
                string txt = textSend; //message to be sent as a string
                // ASCII encoding turns any non-ASCII character into '?'.
                Byte[] buf = System.Text.Encoding.ASCII.GetBytes(txt);
                int bytesSent = client.Send(buf, buf.Length, iPEndPointSend);
                client.Send(buf, buf.Length, iPEndPointReceive);
                // Only the byte count of the first send is checked. ServerPortSender then records
                // the local port actually bound.
                if (bytesSent == buf.Length)
                {
                    s_km++;
                    SendAM = s_km.ToString();
                    SendLenght = SendAM.Length.ToString();
                    ServerPortSender = ((IPEndPoint)(client.Client.LocalEndPoint)).Port.ToString();
                }
            }
            catch (Exception e)
            {
                string s = e.Message; //error message
                WriteTolistBoxError(s);
            }
            finally
            {
                // The socket is closed on both the success path and the error path.
                if (client != null)
                    client.Close();//освобождение памяти
            }

        }
        
        /// <summary>
        /// A blocking UDP receive loop. It binds a new client on all interfaces at the textBox_Port
        /// port and hands each datagram to the UI thread as a pipe-separated record. Any exception
        /// ends the loop and is logged to the error box, list and log file.
        /// </summary>
        void ReceiveMessage()
        {
            int Language = toolStripComboBox_Lenguage_1.SelectedIndex;
            //проверка порта в строке textBoxPort и его преобразование в int
            int portReceive = CheckUdpPort(textBox_Port.Text);
            //проверка IP адреса
            CheckIPAddress(textBox_IP.Text);
            receiver = new UdpClient();
            UdpClient myReceiver = receiver; // свой клиент: поля может занять уже следующий поток
            socet = receiver.Client;
            //привязка
            System.Net.IPEndPoint iPEndPointReceive = new System.Net.IPEndPoint(IPAddress.Any, portReceive);
            // Bind runs outside the try, so a port already in use throws out of this method
            // without being logged here.
            socet.Bind(iPEndPointReceive);
            try
            {
                //перманентный прием
                do
                {
                    
                    // Receive overwrites iPEndPointReceive with the sender's endpoint. After the
                    // first datagram the variable no longer holds the local binding.
                    Byte[] received = receiver.Receive(ref iPEndPointReceive);//прием сообщения
                    if (received.Length > 0)
                    {
                        string ipAddress = iPEndPointReceive.Address.ToString();//ip адрес - сервер
                        string ipPort = iPEndPointReceive.Port.ToString();// порт - сервер
                        string message = Encoding.ASCII.GetString(received);//сообщение

                        textAddressLatest = "UDP: " + ipAddress + " " + ipPort;
                        textLatest = message;
                        string s = message + "| " + ipAddress + "| " + ipPort + "| " + portReceive.ToString() + "| UDP";
                        ShowMessage dd = this.myDelegate;
                        // Invoke waits for the UI thread, so datagrams are handled one at a time
                        // in arrival order.
                        Invoke(dd, new object[] { s});
                    }
                    // stopReceive is only looked at after Receive returns, that is after a
                    // datagram or an exception.
                    if (stopReceive)
                    {
                        socet.Close();
                        receiver.Close();
                    }
                }
                while (!stopReceive);
            }
            catch (Exception eR)
            {
                textBox_Error.Text = eR.Message;
                WriteTolistBoxError(textBox_Error.Text);
                // The log line starts with the dictionary text for the "FARS" key in the current
                // interface language.
                string ts = FindDictionaryString("FARS", Language) + "|" + textBox_Error.Text;
                WriteFileLogPCN(ts, ""); 
                
            }
            finally
            {
                myReceiver.Close();//освобождение памяти
            }
        }
        //   Обработчик для порта изменен
        private void comboBox_Port_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any port choice, including the one PreparationCOM makes in code, sends the new
            // settings to the serial form.
            ChangePort();
        }

        //   Обработчик для скорости изменен
        private void comboBox_BaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The baud-rate change goes through the same path as a port change.
            ChangePort();
        }

        //Изменения в выборе номера порта и скорости
        private void ChangePort()
        {
            try
            {
                // Both flags are false: this is only a settings update, with no acknowledgment and
                // no close request. Any exception from the callback is caught and dropped.
                CallBackMyDataPcn.callbackEventHandler.Invoke(FormationParamPort(false, false));
            }
            catch (Exception ex)
            {
                string s = ex.Message;
            }
        }

        /*Формирование параметров передачи для последовательного порта     
        port.speed.askСообщение.ereСообщение
        port=1,2,3 speed=0,1,2,3, askСообщ=0/1, ereСообщ=0/1*/
        private string FormationParamPort(bool AscMessage, bool frmPortClose)
        {
            // Builds "port.speed.end.ack.AscMessage.frmPortClose", with the flags written as True
            // or False. Example: "COM3.9600.<end>.<ack>.False.False". A missing port gives an
            // empty first field. Convert.ToChar needs one-character strings, so PrepareContactID
            // must run first.
            string paramPort = Convert.ToString(comboBox_Port.SelectedItem) + "." + //без COM портов - пустое имя
                         comboBox_BaundRate.SelectedItem.ToString() + "." +
                         Convert.ToChar(strEnd).ToString() + "." +
                         Convert.ToChar(strACK).ToString() + "." +
                         AscMessage.ToString() + "." + frmPortClose.ToString();
            return paramPort;
        }

        //определение значений пользовательского интерфейса
        private void PreparationCOM()
        {
            // Fills both port lists with the serial port names found on the system. It selects the
            // last baud-rate entry, selects the first port if any exist and writes both labels.
            label_COMPORT.Text = ""; label_PortSMS.Text = "";
            //определение свободных портов
            allPorts = SerialPort.GetPortNames();//имеющиеся порты в системе
            kol_vo_portov = allPorts.Length;//количество портов -длина массива
            //порты
            
            comboBox_Port.Items.Clear();
            comboBox_PortSMS.Items.Clear();
            comboBox_Port.Items.AddRange(allPorts); //свободные порты
            comboBox_PortSMS.Items.AddRange(allPorts); //свободные порты
            // Choose the default selections
            comboBox_BaundRate.SelectedIndex = comboBox_BaundRate.AutoCompleteCustomSource.Count - 1;
            comboBox_BaundRateSMS.SelectedIndex = comboBox_BaundRateSMS.AutoCompleteCustomSource.Count - 1;
            // Only the main list is counted, which is enough because both lists were filled from
            // the same array.
            if (comboBox_Port.Items.Count > 0)
            {
                comboBox_PortSMS.SelectedIndex = 0;
                // Setting SelectedIndex raises SelectedIndexChanged, which sends the settings to
                // the serial form through ChangePort.
                comboBox_Port.SelectedIndex = 0;//первый для РСПИ НПКЦ
                label_COMPORT.Text = comboBox_Port.Items[comboBox_Port.SelectedIndex].ToString() + "  " +
                                        comboBox_BaundRate.AutoCompleteCustomSource[comboBox_BaundRate.SelectedIndex];
                label_PortSMS.Text = comboBox_PortSMS.Items[comboBox_PortSMS.SelectedIndex].ToString() + "  " +
                                        comboBox_BaundRateSMS.AutoCompleteCustomSource[comboBox_BaundRateSMS.SelectedIndex];
            }
            // Driver index 0 is the default. SetCOMportFromProject may replace it with the saved
            // driver.
            comboBox_ResiverType.SelectedIndex = 0;
            
        }

        //запуск формы опроса последовательного порта
        private void RunPcnSerialPortForm()
        {
            // Opens the serial-port form only if no open form already has that Name, so there is
            // at most one. Its parameter string is set before Show, so the form has it from the
            // start.
            bool prov=false;
            foreach (Form fr in Application.OpenForms)
            {//проверка, что процесс PcnSerailPortForm первый раз
                // The match is on the Name property, not the type, so it depends on that form
                // keeping this Name.
                if (fr.Name=="PcnSerialPortForm")
                {
                    prov=true;
                }
            }
            //запуск нового процесса PcnSerialPortForm
            if (!prov)
            {
               PcnSerialPortForm frm2 = new PcnSerialPortForm();
                //формирование параметров передачи - см FormationParamPort
                frm2.paramPort = FormationParamPort(false, false);
                //открой форму опроса процесса
                frm2.Show();
                // DoEvents lets the new form load and paint before monitoring goes on to start UDP
                // and TCP.
                Application.DoEvents();
            }
        }

        //установка порта и скорости из запомненных настроек
        private void SetCOMportFromProject()
        {
            // Restores the saved driver, port and speed for the main and SMS ports. A port is
            // chosen only if its saved name is among the current system ports, and the speed only
            // if the port was found. Without a break, the last match wins.
            bool findportlocal = false;
            bool findportsms = false;
            //set driver from project
            comboBox_ResiverType.SelectedIndex = 0;//LIPR + SOS112
            if (ProjectDriver != "")
            {
                for (int i = 0; i < comboBox_ResiverType.AutoCompleteCustomSource.Count; i++)
                {
                    if (comboBox_ResiverType.AutoCompleteCustomSource[i] == ProjectDriver)
                        comboBox_ResiverType.SelectedIndex = i;
                }
            }
            // allPorts must already be filled by PreparationCOM, or this loop has nothing to
            // compare against.
            if ((ProjectPort != "") && (ProjectPortSpeed != ""))
            {   //определение имеющегося проекта(пустой или нет)
                //определение имеющегося индекса порта в проекте
                
                for (int index=0;index < allPorts.Length;index++)
                {
                    if (allPorts[index] == ProjectPort)
                    {//если установленный порт есть
                        findportlocal = true;
                        comboBox_Port.SelectedIndex = index;
                    }
                }
            }
            // установлен весь порт в системе
            //определение имеющегося индекса скорости порта в проекте
            if (findportlocal)
            {
                // Speeds are compared as exact strings, for example "9600", with the autocomplete
                // list.
                for (int index2 = 0; index2 < comboBox_BaundRate.AutoCompleteCustomSource.Count; index2++)
                {
                    if (comboBox_BaundRate.AutoCompleteCustomSource[index2] == ProjectPortSpeed)
                    {
                        comboBox_BaundRate.SelectedIndex = index2;
                        label_COMPORT.Text = comboBox_Port.Items[comboBox_Port.SelectedIndex].ToString() + "  " +
                                        comboBox_BaundRate.AutoCompleteCustomSource[comboBox_BaundRate.SelectedIndex];
                    }
                }
            }
            if ((ProjectPortSMS != "") && (ProjectPortSpeedSMS != ""))
            {
                for (int index = 0; index < allPorts.Length; index++)
                {
                    if (allPorts[index] == ProjectPortSMS)
                    {//если установленный порт есть
                        findportsms = true;
                        comboBox_PortSMS.SelectedIndex = index;
                    }
                }
            
            }
            // The SMS port follows the same rule: its speed and label are set only after its saved
            // port was found.
            if (findportsms)
            {
                for (int index2 = 0; index2 < comboBox_BaundRateSMS.AutoCompleteCustomSource.Count; index2++)
                {
                    if (comboBox_BaundRateSMS.AutoCompleteCustomSource[index2] == ProjectPortSpeedSMS)
                    {
                        comboBox_BaundRateSMS.SelectedIndex = index2;
                        label_PortSMS.Text = comboBox_PortSMS.Items[comboBox_PortSMS.SelectedIndex].ToString() + "  " +
                                        comboBox_BaundRateSMS.AutoCompleteCustomSource[comboBox_BaundRateSMS.SelectedIndex];
                    }
                }
            }
        }

        //подготовка кодов
        private void PrepareContactID()
        {
        // Each byte in the array becomes one character at the same position of strsym, which is
        // then split into four one-character strings. This must run before FormationParamPort or
        // any reply uses them.
        byte[] bytes = new byte[]{6, 20, 21, 116};
        string strsym = System.Text.Encoding.GetEncoding(1251).GetString(bytes);
        strACK = strsym.Substring(0, 1);//подтверждение получения сообщения
        strEnd = strsym.Substring(1,1);//конец сообщения
        strNAK = strsym.Substring(2,1);
        strTest = strsym.Substring(3, 1);
        }
        //работа с меню и тулбарами
        //старт/ остановка мониторинга
        private void toolStripButtonPlayStop_Click(object sender, EventArgs e)
        {
            // In design mode the button only shows an error. Otherwise it toggles monitoring. A
            // running session stops only after the user answers Yes. A stopped session starts at
            // once.
            int Language = toolStripComboBox_Lenguage_1.SelectedIndex;
            string s1 = "Leave from a mode of designing!!!";
            string s2 = "BUILDER";
            
            if (DevelopMode) //В режиме конструирования остановка мониторинга возможна
            {
                MessageBox.Show(FindDictionaryString(s1, Language), FindDictionaryString(s2, Language),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            
            if (!DevelopMode)
            {
                if (MonitoringStart)
                {
                    s1 = "You are sure, what want to leave from monitoring?";
                    s2 = "Stop monitoring";
                    DialogResult dialogResult = MessageBox.Show(FindDictionaryString(s1, Language),
                                FindDictionaryString(s2, Language),
                                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1);
                    switch (dialogResult)
                    {
                        case DialogResult.Cancel:
                            {
                                break;
                            }
                        case DialogResult.No:
                            {
                                break;
                            }
                        // The Yes branch hides the tables, stops TCP and then UDP, tells the
                        // serial form to close, restores the toolbar and clears the monitoring
                        // state.
                        case DialogResult.Yes:
                            {
                                //скрытие таблиц
                                dataGridViewM.Visible = false;
                                dataGridViewR.Visible = false;
                                dataGridView_A.Visible = false;
                                dataGridView_F.Visible = false;
                                //остановка мониторинга
                                StopServer();
                                if (startUDP_Server)
                                {
                                    //остановка приема
                                    StopReceive();
                                }
                                // frmPortClose is true here, which is the only place this file
                                // asks the serial form to close its port.
                                CallBackMyDataPcn.callbackEventHandler.Invoke(FormationParamPort(true, true));
                                startTCP_Server = false;
                                label_Server.Text = "Stop";
                                label_Server.BackColor = Color.LightGray;
                                //вывод на экран доступных кнопок
                                VisibleTool();
                                //цвет кнопки запуска процесса мониторинга
                                toolStripMenuItemMonitoring.BackColor = Color.Yellow;
                                string s = path + "\\" + "_Play.PNG";
                                toolStripButtonPlayStop.Image = Image.FromStream(System.IO.File.OpenRead(s));
                                //прекратить мониторинг
                                StopMonitoring();
                                string stext = FindDictionaryString(s2, Language);
                                break;
                            }

                    }
                }


                else//запуск мониторинга
                {
                    toolStripStatusLabel_MessagesCount.Visible = true;
                    toolStripStatusLabel_MessagesCount.Text = "";
                    //запуск мониторинга
                    MonitoringStart = true;
                    
                    toolStripMenuItemMonitoring.BackColor = Color.Lime;
                    string s = path + "\\" + "_Pause.PNG";
                    toolStripButtonPlayStop.Image = Image.FromStream(System.IO.File.OpenRead(s));
                    //скрытие кнопок
                    HideTool();
                    //формирование плана
                    ControlUpdateData = false;
                    //формирование плана
                    FormationMapPlan();
                    // Проверка времени и смена статуса ППКП
                    CheckStatusPPKP();
                    //установка палитры для каждого кадра
                    ControlUpdateData = true;
                    // ControlUpdateData was set true just before this, after the plan was built
                    // and PPKP statuses were checked, so colours are applied to a finished plan.
                    ChangeStatusAllPlan();
                    //последовательный порт
                    RunPcnSerialPortForm();

                    // Start order is the serial form, then UDP, then TCP. Each can fail on its own
                    // without stopping the others.
                    StartReceive();//прием кодов UDP

                    StartServer();//прием кодов TCP

                    EnUpdateData = true;
                    string title = "Monitoring. MiveRio";
                    // The title changes only when a project name is set. StopMonitoring also
                    // handles an empty name.
                    if (MyProjectName != "")
                        this.Text = MyProjectName + " : " + FindDictionaryString(title, Language);
                    
                    
                }
           }
            

        }

        //остановка мониторинга
        private void StopMonitoring()
        {
            //язык интерфейса
            int Language = toolStripComboBox_Lenguage_1.SelectedIndex;
            // Returns the window to its idle state. Clearing MonitoringStart stops the address and
            // port handlers from restarting UDP receive.
            string title = "Monitoring. MiveRio";
            toolStripStatusLabel_MessagesCount.Visible = false;
            progressBar1.Visible = false;
            string s = path + "\\" + "_Play.PNG"; 
            labelFire.Visible = false;
            labelAllarm.Visible = false;
            if (MyProjectName != "")
                this.Text = MyProjectName + " : " + FindDictionaryString(title, Language);
            else
                this.Text = FindDictionaryString(title, Language);
            MonitoringStart = false;
            panelConteiner.AllowDrop = false;
            ChangeObject = false;
            panel1.Hide();
            panel1.BorderStyle = BorderStyle.None;
            panel1.BackColor = Color.LightBlue;
            toolStripMenuItemMonitoring.BackColor = Color.Yellow;
            toolStripMenuItemProjectant.BackColor = Color.Lime;
            toolStripMenuItem_ChangeObject.BackColor = Color.Lime;
            toolStripMenuItemMode.Visible = true;
            textBoxTools.Visible = false;
            //установить все ППКП 
            SetStatusOffAllPPKP();
            //показать таблицу событий
            toolStripButtonPlan_Click(this, null);
            //обработка событий
            Application.DoEvents();
            //снять ограничения на перемещение объектов
            LimitsLocation_ppkp(false);
            //вывод пиктограммы кнопки
            s = path + "\\" + "_Play.PNG";
            // The Play icon is loaded again from the program folder at the end, once the view has
            // been switched back.
            toolStripButtonPlayStop.Image = Image.FromStream(System.IO.File.OpenRead(s));
        }

        //скрыть кнопки вспомогательные 
        private void HideTool()
        {
            // Hides the file, help and auto-start buttons during monitoring and shows the buttons
            // that switch between plan and table views.
            NewtoolStripButton.Visible = false;
            OpentoolStripButton.Visible = false;
            SavetoolStripButton.Visible = false;
            SaveAstoolStripButton.Visible = false;
            HelptoolStripButton.Visible = false;
            toolStripButton_autoStart.Visible = false;
            Open_toolStripMenuItem.Visible = false;
            Save_toolStripMenuItem.Visible = false;
            My_toolStrip.Width = 250;
            // кнопки выбора вкладок для просмотра
            toolStripButtonPlan.Visible = true;
            toolStripButtonTableGeneral.Visible = true;
            toolStripButton_ViewTableObject.Visible = true;
            toolStripButtonTableFire.Visible = true;
            toolStripButtonTableAlarm.Visible = true;
            toolStripButtonTableMessage.Visible = true;
        }
        //видимость кнопок вспомогательных
        private void VisibleTool()
        {
            // The save and administration items become visible only in design mode. The view
            // buttons are hidden at the end, which overrides the earlier lines that made the plan
            // and alarm buttons visible.
            if (DevelopMode)
                My_toolStrip.Width = 420;
            else My_toolStrip.Width = 160;
            NewtoolStripButton.Visible = true;
            OpentoolStripButton.Visible = true;
            if (DevelopMode)
                SavetoolStripButton.Visible = true;
            if (DevelopMode)
                SaveAstoolStripButton.Visible = true;
            if (DevelopMode)
            toolStripButtonPlan.Visible = true;
            toolStripButtonTableAlarm.Visible = true;
            toolStripButtonPlayStop.Visible = true;
            New_toolStripMenuItem.Visible = true;
            Open_toolStripMenuItem.Visible = true;
            
            if (DevelopMode)
                Save_toolStripMenuItem.Visible = true;
            if (DevelopMode)
                SaveAS_toolStripMenuItem.Visible = true;
            if (DevelopMode)
                toolStripMenuItem_Administration.Visible = true;
            ToolStripMenuItem_Communication.Visible = true;
            toolStripMenuItemMode.Visible = true;

            toolStripButtonPlan.Visible = false;
            toolStripButtonTableGeneral.Visible = false;
            toolStripButton_ViewTableObject.Visible = false;
            toolStripButtonTableFire.Visible = false;
            toolStripButtonTableAlarm.Visible = false;
            toolStripButtonTableMessage.Visible = false;
        }

        //UDP and TCP
        //запуск и остановка сервера
        private void StartServer()
        {
            // Runs only when no listener exists, so a second call while running does nothing. A
            // bad port number or a bind failure is caught, added to List_ErrorTCP, and turns the
            // label red.
            if (_server == null)
            {
                try
                {
                    //открытие сервера
                    _stopNetwork = false;
                    // The slot counter restarts at 0, so new clients overwrite slots from the
                    // beginning of clients.
                    _countClient = 0;
                    UpdateClientsDisplay();
                    int portserver = int.Parse(textBox_PortTCP.Text);
                    _server = new TcpListener(IPAddress.Any, portserver);
                    _server.Start();
                    // Start the thread to accept new clients.
                    Thread acceptClientsThread = new Thread(new ThreadStart(AcceptClients));
                    // Accepting runs on its own thread because AcceptTcpClient blocks until a
                    // client connects.
                    acceptClientsThread.Start();
                    startTCP_Server = true;
                    label_Server.Text = "Run";
                    label_Server.BackColor = Color.LightGreen;
                    int Language = toolStripComboBox_Lenguage_1.SelectedIndex;
                    textBox_Error.Text = FindDictionaryString("FARS", Language) + "|" + FindDictionaryString("Start TCP server. TCP port", Language) + " ";
                    string s = textBox_Error.Text + textBox_PortTCP.Text;
                    WriteFileLogPCN(s,"");
                }
                catch (Exception eT)
                {
                    DateTime dT = DateTime.Now;
                    string s = dT.Date.ToShortDateString() + " " + dT.ToLongTimeString();
                    List_ErrorTCP.Add(s + "| Receive TCP Message: " + eT.Message);
                    ErrorSound();
                    label_Server.BackColor = Color.Red;
                    
                }
            }
            
        }

        void StopServer()
        {
            
            // The listener is stopped before the flag is set. The blocked AcceptTcpClient then
            // throws and the accept loop checks _stopNetwork. Closing the clients makes the
            // receive threads' calls fail until they too see the flag.
            if (_server != null)
            {
                _server.Stop();
                _server = null;
                // Stop the threads.
                _stopNetwork = true;
                
                // Closed clients stay in their slots here. StartServer's counter reset lets new
                // clients overwrite them.
                for (int i = 0; i < MAXNUMCLIENTS; i++)
                {
                    if (clients[i] != null)
                        clients[i].Close();
                }
                this.BackColor = Color.FromName("Control");
                int Language = toolStripComboBox_Lenguage_1.SelectedIndex;
                textBox_Error.Text = FindDictionaryString("FARS", Language) + "|" + FindDictionaryString("Stop TCP server. TCP port", Language) + " ";
                string s = textBox_Error.Text + textBox_PortTCP.Text;
                WriteFileLogPCN(s, "");
            }
            
            
        }
        /// <summary>
        /// Each accepted client goes into the next slot and gets a receive thread started with that
        /// slot number. The counter only grows, so after MAXNUMCLIENTS connections in total the
        /// loop ends until StartServer runs again.
        /// </summary>
        private void AcceptClients()
        {
            // Until we get the close signal.
            do
            {
                try
                {
                    // Wait for the next client to join.
                    clients[_countClient] = _server.AcceptTcpClient();

                    // Start up a new thread to receive data
                    // from the new client.
                    Thread receiveThread = new Thread(
                        new ParameterizedThreadStart(ReceiveRun));
                    // The slot number is passed boxed and cast back to int in ReceiveRun.
                    receiveThread.Start(_countClient);

                    // Update the client count.
                    _countClient++;

                    // Display the updated count.
                    this.Invoke(new UpdateClientsDisplayDelegate(
                        UpdateClientsDisplay));
                }
                catch
                {
                    // Errors only beep. After StopServer the loop condition sees _stopNetwork and
                    // the thread ends.
                    ErrorSound();
                }

            } while (_countClient != MAXNUMCLIENTS && !_stopNetwork); //кол. сообщений
        }
        /// <summary>
        /// Although it loops over every slot, it writes only to the slot equal to skipindex. That
        /// slot is the client whose message was shown last. The write is asynchronous and
        /// AsyncSendCompleted finishes it.
        /// </summary>
        private void SendToClients(string text, int skipindex)
        {
            for (int i = 0; i < MAXNUMCLIENTS; i++)
            {
                if (clients[i] != null)
                {
                    try
                    {
                        // Send only to the originator.
                        if (i == skipindex)
                        {
                            NetworkStream stream = clients[i].GetStream();
                            // We now asynchronously write.
                            Byte[] msg = System.Text.Encoding.ASCII.GetBytes(text);
                            
                            // The stream is passed as the state object so the callback can end the
                            // write on it.
                            stream.BeginWrite(msg, 0, msg.Length,
                                    new AsyncCallback(AsyncSendCompleted), stream);
                        }
                    }
                    catch (Exception eT)
                    {
                        DateTime dT = DateTime.Now;
                        string s = dT.Date.ToShortDateString() + " " +
                                        dT.ToLongTimeString();
                        List_ErrorTCP.Add(s + "| Send Message: " + eT.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Call-back to handle the end of the asynchronous send.
        /// </summary>
        /// <param name="ar">The result of the send.</param>
        public void AsyncSendCompleted(IAsyncResult ar)
        {
            // EndWrite surfaces any error from the write. It is added to List_ErrorTCP with a
            // timestamp.
            try
            {
                NetworkStream networkStream = (NetworkStream)ar.AsyncState;
                // End the write.
                networkStream.EndWrite(ar);
            }
            catch (Exception eT)
            {
                DateTime dT = DateTime.Now;
                string s = dT.Date.ToShortDateString() + " " + dT.ToLongTimeString();
                List_ErrorTCP.Add(s + "| Send TCP Message: " + eT.Message); 
            }
        }
        /// <summary>
        /// Polls one client slot about every 100 ms until _stopNetwork is set. Received bytes are
        /// decoded with code page 1251 and shown on the UI thread. Any exception, including one
        /// caused by StopServer closing the client, is logged and the loop goes on.
        /// </summary>
        private void ReceiveRun(Object num)
        {
            do
            {
                try
                {
                    string message = null;
                    NetworkStream stream = clients[(int)num].GetStream();
                    //клиент отключился - освобождение клиента и конец потока
                    if (clients[(int)num].Client.Poll(0, SelectMode.SelectRead) && clients[(int)num].Available == 0)
                    {
                        clients[(int)num].Close();
                        clients[(int)num] = null;
                        break;
                    }

                    //receive the message from remoute client 
                    while (stream.DataAvailable)
                    {
                        // Each pass reads up to the byte count reported as available and appends
                        // the decoded text.
                        Byte[] msg = new Byte[clients[(int)num].Available];
                        stream.Read(msg, 0, msg.Length);
                        message += System.Text.Encoding.GetEncoding(1251).GetString(msg);
                    }

                    //process the messsage received.
                    if (message != null)
                    {
                        string ipAddress = ((IPEndPoint)(clients[(int)num].Client.RemoteEndPoint)).Address.ToString();
                        //IP adress of remote client
                        string ipPort = ((IPEndPoint)(clients[(int)num].Client.RemoteEndPoint)).Port.ToString();
                        //IP port of remote client;
                        ServerPortSender = ((IPEndPoint)(clients[(int)num].Client.LocalEndPoint)).Port.ToString();

                        textAddressLatest = "TCP: " + ipAddress + " " + ipPort;
                        textLatest = message;
                        this.Invoke((MethodInvoker)delegate { textBox_Address.Text = textAddressLatest; textBox.Text = textLatest; });
                        // The record looks like "  IP=a | Port=p | in message: m | out message:
                        // ack". UpdateReceiveDisplay splits it on '=', ':' and '|'. If the message
                        // itself has one of those characters, only the text before it reaches
                        // field 5.
                        this.Invoke(new UpdateReceiveDisplayDelegate(
                        UpdateReceiveDisplay), new object[] { (int)num,
                        "  IP=" + ipAddress +" | Port=" + ipPort + " | in message: " + message +
                        " | out message: " + strACK });
                        message = string.Empty;
                    }

                    // The 100 ms pause sets the polling rate, so a message can wait up to about
                    // that long before it is read.
                    Thread.Sleep(100); //задержка
                }
                catch (Exception eT)
                {
                    DateTime dT = DateTime.Now;
                    string s = dT.Date.ToShortDateString() + " " + dT.ToLongTimeString();
                    List_ErrorTCP.Add(s + "| Receive TCP Message: " + eT.Message);
                }

            } while (!_stopNetwork);
        }
        /// <summary>
        /// Displays a received message on the server.
        /// </summary>
        /// <param name="message"></param>
        public void UpdateReceiveDisplay(int clientnum, string message)
        {
            // Runs on the UI thread. It records the sender's slot as the reply target and appends
            // a numbered line to ListTCPServer. It then rebuilds the record in the UDP layout so
            // ShowMessageMethod handles both transports the same way.
            DateTime dT = DateTime.Now;
            string s = dT.Date.ToShortDateString() + " " + dT.ToLongTimeString();
            tcp_objectnum = clientnum; //ответ - клиенту этого сообщения
            int Count = ListTCPServer.Count + 1; //кол. сообщений
            ListTCPServer.Add(Count + "| " + clientnum + " |" + s + " |" + message + "    ");
            string[] outstring1 = message.Split(new char[] { '=', ':', '|' },
                              System.StringSplitOptions.RemoveEmptyEntries);
            //запись в таблице сообщений - ip адрес отправителя без изм.
            //, порт отправителя - без изм. а порт приемника - строка textBox_Port
            string s1 = outstring1[5] + "| " + outstring1[1] + "| " + outstring1[3] + "| " + textBox_PortTCP.Text + "| TCP";
            ShowMessageMethod(s1);
            // The log is cleared once the count passes MAXNUMCLIENTS. Example: with 10, the 11th
            // line is added and then everything is cleared.
            if (Count > MAXNUMCLIENTS) //кол. сообщений
                ListTCPServer.Clear();

        }
        public void UpdateClientsDisplay()
        {
            // Only stores the count as text. It is called through Invoke from the accept thread.
            Text_countClient = _countClient.ToString();
        }
        private void ErrorSound()
        {
            // A shorter beep pair, about 180 ms, that blocks the thread that called it.
            Console.Beep(3000, 80);
            Console.Beep(100, 100);
        }

    }
}
