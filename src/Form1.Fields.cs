/*
 * Holds the shared state of the main form: reference tables, working-folder paths, mode flags,
 * port and network settings, the fields of the message being parsed and the drag state on the
 * plan. Strings start as "" while arrays, images, sockets and threads start as null until
 * assigned; bools start false and ints 0.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;

namespace MiveRio
{
    public partial class Form1
    {
        /// <summary>
        /// Rows of Dictionary.ini: "English;Russian;Ukrainian". The English text is the key.
        /// </summary>
        public string[] Dictionary;

        // Reference tables read at start-up.
        public string[] TegsSOSAccess;
        public string[] CodeContactID;
        public string[] TypeObjects;
        public string[] TypeObjectsUsers;
        public string[] ClassObjects;
        public string[] AddressBook;
        public string[] ObjectsRepair;
        /// <summary>
        /// Null until loaded, like the other reference arrays; Sys_image, ObjectColor, masFire and
        /// paramArray below are null too.
        /// </summary>
        public Image[] ImagePPKP;
        private Image Sys_image;
        private Color[] ObjectColor;
        private string[] masFire;
        private string[] paramArray;

        // Working folders, made by BuildWorkDirectory.
        public string baseDir = "";
        public string path = "";
        public string pathLog = "";
        public string pathImage = "";
        public string pathProg = "";
        public string pathTmp = "";
        public string pathSound = "";
        public string pathPcn = "";
        public string pathObjects = "";
        public string pathData = "";
        public string pathArchive = "";
        public string pathPcnLog = "";
        public string pathPcnData = "";
        public string pathConf = "";
        public string pathJornals = "";
        public string pathBackup = "";
        private string MyPathLogYear = "";
        private string MyPathLogMonth = "";
        private string MyPathDataYear = "";
        private string MyPathDataMonth = "";
        private string MyPathImage = "";
        private string file_name = "";
        private string FolderNameBackup = "";
        private string typeStrProject = "";

        public string WindowsName = "";
        private string patternIP;
        private int formWidthMin;
        private int formHeightMin;
        private int panelWidthMin;
        private int panelHeightMin;

        // Modes.
        public bool FullAccess;
        /// <summary>
        /// These flags start false, and PlanIndexPrevios and zindex start at 0, until code sets
        /// them.
        /// </summary>
        public bool DevelopMode;
        public bool MonitoringStart;
        private bool ChangeObject;
        private bool PPKPShowOnPlan;
        private bool LabelShowOnPlan;
        private bool BlockAutoShowPlan;
        private bool pcnstop;
        private int PlanIndexPrevios;
        private int zindex;
        private string SelectedObjectNum = "";

        // Values of the marker being built from a project file.
        private string ObjectNumber = "";
        private string ObjectName = "";
        private string ObjectAddress = "";
        private string ObjectFone1 = "";
        private string ObjectFone2 = "";
        private bool ObjectFone1SendSMS;
        private bool ObjectFone2SendSMS;
        private string TypeObject = "";
        private string ObjectClass = "";
        private string ObjectNote = "";
        private string ObjectReserve = "";
        private int ObjectProtocol;
        private string ObjectEvent = "";
        private string ObjectCode = "";
        private string ObjectGroup = "";
        private string ObjectZone = "";
        private string ObjectGroupCode = "";
        private int TaskTimePeriodic;

        // Port settings of the project.
        private string ProjectDriver = "";
        /// <summary>
        /// Port names and speeds are kept as text for both the receiver port and the SMS port;
        /// SerialPort.BaudRate takes an int, so a speed must be parsed before use.
        /// </summary>
        private string ProjectPort = "";
        private string ProjectPortSpeed = "";
        private string ProjectPortSMS = "";
        private string ProjectPortSpeedSMS = "";
        /// <summary>
        /// Null until filled; kol_vo_portov starts at 0.
        /// </summary>
        private string[] allPorts;
        private int kol_vo_portov;
        /// <summary>
        /// Static, so one port object is shared by every Form1 instance and reachable as
        /// Form1.Port_SMS without an instance; it is null until assigned.
        /// </summary>
        public static SerialPort Port_SMS;

        // Reception over UDP and TCP.
        private UdpClient receiver;
        private Socket socet;
        private Thread UdpThread;
        private bool stopReceive;
        private bool startUDP_Server;
        private bool startTCP_Server;
        private TcpListener _server;
        private bool _stopNetwork;
        private int _countClient;
        /// <summary>
        /// A const: the value 100 is fixed at compile time and cannot change while running, unlike
        /// the client count above.
        /// </summary>
        private const int MAXNUMCLIENTS = 100;
        private int tcp_objectnum;
        private string Text_countClient = "";
        /// <summary>
        /// Null until a method is assigned; calling it while null throws NullReferenceException.
        /// </summary>
        private ShowMessage myDelegate;
        private bool recivefromcom;
        private bool _shouldStop;
        private bool ControlUpdateData;
        private bool EnUpdateData;

        // The message being parsed.
        private string textResive = "";
        private string textLatest = "";
        private string textAddressLatest = "";
        private string textSend = "";
        private string IPSender = "";
        private string PortSender = "";
        private string SenderPort = "";
        private string ServerPort = "";
        private string ServerPortSender = "";
        private string ProtocolTCPIP = "";
        private string Protocol = "";
        private string NameDevice = "";
        private string OriginalCode = "";
        private string EndMessage = "";
        /// <summary>
        /// TypeData, r_km and s_km start at 0, and every string field of the parsed message starts
        /// empty, so a field not yet parsed reads as "".
        /// </summary>
        private int TypeData;
        private string NumberChanel = "";
        private string NumberLine = "";
        private string IdentificatorFormata = "";
        private string NumberAccount = "";
        private string KlasificatorEvent = "";
        private string NumberEvent = "";
        private string NumberGroup = "";
        private string NumberZone = "";
        private int r_km;
        private int s_km;
        private string ReciveAM = "";
        private string ReciveLenght = "";
        private string SendAM = "";
        private string SendLenght = "";
        private string strACK = "";
        private string strEnd = "";
        private string strNAK = "";
        private string strTest = "";

        // Drag and drop on the plan.
        private Point dp;
        /// <summary>
        /// Point and Rectangle are value types: DownPoint starts at (0,0) and dragBoxFromMouseDown
        /// as Rectangle.Empty until set.
        /// </summary>
        private Point DownPoint;
        private bool IsDragMode;
        private bool AddTextBox;
        private Rectangle dragBoxFromMouseDown;
        /// <summary>
        /// All four bounds start at 0, so minimum and maximum are equal until assigned.
        /// </summary>
        private int ppkpXmin;
        private int ppkpYmin;
        private int ppkpXmax;
        private int ppkpYmax;
        private bool delppkp;
        private bool distinguish_object;
    }
}
