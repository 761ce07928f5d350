using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace MiveRio
{
    /// <summary>
    /// Receives the messages of the COM port while monitoring runs. Form1 sets paramPort
    /// "port.baud.END.ACK.ask.close" before Show and hands new ones through CallBackMyDataPcn.
    /// The form has no Dictionary, so it shows only the port, its state and the error text.
    /// </summary>
    public partial class PcnSerialPortForm : Form
    {
        public string paramPort;
        string strEnd = "";
        string strACK = "";
        // Text received after the last END.
        string buffer = "";

        public PcnSerialPortForm()
        {
            InitializeComponent();
            serialPort1.Encoding = Encoding.GetEncoding(1251);
        }

        private void PcnSerialPortForm_Load(object sender, EventArgs e)
        {
            CallBackMyDataPcn.callbackEventHandler = DataPcn;
            OpenPort(paramPort);
        }

        // The port name may itself hold '.', so the other five fields are counted from the end.
        private void OpenPort(string param)
        {
            try
            {
                string[] p = param.Split('.');
                int n = p.Length;
                serialPort1.PortName = string.Join(".", p, 0, n - 5);
                serialPort1.BaudRate = Convert.ToInt32(p[n - 5]);
                strEnd = p[n - 4];
                strACK = p[n - 3];
                label_Port.Text = serialPort1.PortName + "  " + serialPort1.BaudRate.ToString();
                serialPort1.Open();
                textBox_Error.Text = "";
                label_State.Text = "Open";
                label_State.BackColor = Color.PowderBlue;
                timer_Read.Start();
            }
            catch (Exception ex)
            {
                ShowError(ex.Message);
            }
        }

        private void ClosePort()
        {
            timer_Read.Stop();
            if (serialPort1.IsOpen) serialPort1.Close();
            buffer = "";
            label_State.Text = "Closed";
            label_State.BackColor = Color.LightGray;
        }

        private void ShowError(string message)
        {
            textBox_Error.Text = message;
            label_State.Text = "Closed";
            label_State.BackColor = Color.Tomato;
        }

        /// <summary>
        /// CallBackMyDataPcn: ask True sends the ACK; close True then closes the port and the
        /// form; ask and close False mean the port or speed changed, so the port is reopened.
        /// </summary>
        private void DataPcn(string str)
        {
            // The hook still points here after the form closes, and Form1 calls it on every
            // change of port or speed.
            if (IsDisposed) return;
            string[] p = str.Split('.');
            bool ask = p[p.Length - 2] == "True";
            bool close = p[p.Length - 1] == "True";
            if (ask)
            {
                try
                {
                    if (serialPort1.IsOpen) serialPort1.Write(strACK);
                }
                catch (Exception ex)
                {
                    ShowError(ex.Message);
                }
            }
            if (close)
            {
                ClosePort();
                Close();
            }
            else if (!ask)
            {
                ClosePort();
                OpenPort(str);
            }
        }

        // Mono never raises SerialPort.DataReceived, so the port is polled; the timer runs on
        // the UI thread, where ReadData may touch Form1's controls.
        private void timer_Read_Tick(object sender, EventArgs e)
        {
            try
            {
                if (serialPort1.BytesToRead > 0) buffer += serialPort1.ReadExisting();
            }
            catch (Exception ex)
            {
                ClosePort();
                ShowError(ex.Message);
                return;
            }
            // One message per call, END included. The buffer is cut before each call, so a tick
            // that runs inside the callback takes the next message.
            int i;
            while ((i = buffer.IndexOf(strEnd, StringComparison.Ordinal)) >= 0)
            {
                string message = buffer.Substring(0, i + strEnd.Length);
                buffer = buffer.Substring(i + strEnd.Length);
                CallBackMyPcn.callbackEventHandler(message);
            }
        }
    }
}
