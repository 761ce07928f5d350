/*
 * Main window logic: the constructor wires callback handlers, and the Load handler builds the
 * working folder tree, picks the UI language, reads a set of pipe-delimited text tables and
 * prepares plans, devices and grids before showing the general table. Each Read* method follows
 * one pattern: it reads lines in code page 1251 and keeps rows with the right field count whose
 * first field doesn't start with '#'. It stores those rows joined by '|' in its ArrayList and
 * copies the list into a string array. For the Contact ID, class, user type and address book
 * tables it also passes that array to a static ppkp member through a delegate. Form1_Load fixes
 * the order: BuildWorkDirectory must set path and pathObjects before any file is read, and
 * ReadDictionary must run before FindDictionaryString supplies captions. FindAlarmType then looks
 * up rows in arrayCodeContactID and picks the description column that matches the selected
 * language.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Net.Sockets;
using System.Net;
using System.Windows.Forms;
using System.Media;
using System.IO;
using System.Text;
using System.Reflection;
using System.Security.Cryptography;

namespace MiveRio
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Starts true and is switched to false in Form1_Load.
        /// </summary>
        public bool RuntimeMode = true;
        /// <summary>
        /// Form1_Load copies this into Password, so Password keeps its initializer only until the
        /// form loads.
        /// </summary>
        public string PasswordLoad = "0000";
        public string Password = "****";
        public string project_Name = "";
        public string MyProjectName = "";
        /// <summary>
        /// The constructor hands this list to ppkp.AarrayProtocols.
        /// </summary>
        public string[] Protocols = new string[] { "Contact ID", "SOS Access V3" };
        /// <summary>
        /// TypePPKP and NameImagePPKP are parallel arrays of eight entries each, so a type's image
        /// file sits at the same index as the type name. Several types share one image. The
        /// constructor passes this array to ppkp.ArrayTypePPKP.
        /// </summary>
        public string[] TypePPKP = new string[] { "Elverel-1/2", "Elverel-1/4", "Elverel-1/8", "Elverel-1/832", "Elverel-Address",
                                                  "Elverel-1/8-U1", "Elverel-1/832-U8", "Another" };
        public string[] NameImagePPKP = new string[] { "_elverel_2.JPG", "_elverel_4_8.JPG", "_elverel_4_8.JPG", "_elverel_832_.JPG",
                                                       "_elverel-address.JPG", "_elverel_U1.JPG", "_elverel_832_U8.JPG", "_elverel_832_.JPG" };
        /// <summary>
        /// The per-object arrays shmdet, ArrayObjectNumber, ttppkp and indexppkp are all sized by
        /// MaxCountObjects. Form1_Load fills ArrayObjectNumber with empty strings, so its slots are
        /// "" rather than null after load.
        /// </summary>
        private ppkp[] shmdet = new ppkp[MaxCountObjects];
        private string[] ArrayObjectNumber = new string[MaxCountObjects];
        private ToolTip[] ttppkp = new ToolTip[MaxCountObjects];
        private MyTextBox[] tb = new MyTextBox[CountTextBox];
        public int[] indextb = new int[CountTextBox];
        public int[] indexppkp = new int[MaxCountObjects];
        /// <summary>
        /// The per-plan arrays share the MaxCountPlan size. Form1_Load sets every MapPlanppkp and
        /// MapPlanLabel slot to "".
        /// </summary>
        public int[] StatusPlan = new int[MaxCountPlan];
        public Image[] Plan = new Image[MaxCountPlan];
        public string[,] NamePlan = new string[MaxCountPlan, 2];
        public string[] MapPlanppkp = new string[MaxCountPlan];
        public string[] MapPlanLabel = new string[MaxCountPlan];
        /// <summary>
        /// Used only by BuildWorkDirectory, as a fallback root placed directly under the drive of
        /// the executable.
        /// </summary>
        public string MyFolderWin7 = "SCB Quamemex\\MiveRio";
        /// <summary>
        /// These folder names are appended to the executable's folder, or to the fallback root, in
        /// BuildWorkDirectory.
        /// </summary>
        public string MyFolderImage = "Abstract";
        public string MyFolderLog = "Log";
        public string MyFolderProg = "Prog";
        public string MyFolderTmp = "Tmp";
        public string MyFolderSound = "Sound";
        public string MyFolderPcn = "Pcn";
        public string MyFolderConf = "Conf";
        public string MyFolderObjects = "Objects";
        public string MyFolderData = "Data";
        public string MyFolderArchive = "Archive";
        public string MyFolderJornals = "Jornals";
        public string MyFolderBackup = "Backup_MiveRio";
        public string MyProjectLast = "Project_PCN-Elverel.pcnv";
        public string fileName = "_ObjectsTable.JPG";
        /// <summary>
        /// Form1_Load reads these table files from path, the executable's folder. The exception is
        /// fileNameObjectRepair, which it reads from pathObjects.
        /// </summary>
        public string fileNameCodeContactID = "Contact-ID.dat";
        public string fileNameSOSAccess = "SOSAccess.dat";
        public string fileNameConfiguration = "Configuration_Elverel.ini";
        public string fileNameTypeObjects = "_TypeObjects.totxt";
        public string fileNameTypeObjectsUsers = "_TypeObjectsUsers.toutxt";
        public string fileNameClassObjects = "_ClassObjects.cltxt";
        public string fileNameAddressBook = "_AddressBook.abtxt";
        public string fileNameAccount = "Accountpcn.obj";
        public string fileNameDictionary = "Dictionary.ini";
        public string fileNameConfigurationJornal = "EventsType1.ini";
        public string fileNameHead = "Header.ini";
        public string fileNameObjectRepair = "_RepairObjects.txt";
        /// <summary>
        /// The Read* methods declare local arrays also named Event. Those locals hide this field,
        /// so parsing never touches it.
        /// </summary>
        public string[,] Event = new string[256, 5];
        public string[,] ModuleObject = new string[50, 2];
        /// <summary>
        /// Form1_Load maps the OS culture to an index here and keeps it only when it is 0 to 2. The
        /// first three FileNameFlag entries line up with the first three cultures, so the same
        /// index picks the flag image.
        /// </summary>
        public string[] Culture = new string[] { "en-US", "ru-RU", "uk-UA", "ro-RO", "it-IT", "de-DE", "fr-FR", "mn-MN", "pl-PL" };
        public string[] FileNameFlag = new string[] { "_USA.PNG", "_Russian.PNG", "_Ukraine.PNG", "_Moldova.PNG", "_Romania.PNG",
                                                      "_Poland.PNG", "_Italy.PNG", "_Germany.PNG", "_France.PNG", "_Mongolia.PNG" };
        private TcpClient receiverTCP = new TcpClient();
        /// <summary>
        /// Form1_Load resets every slot to 0 and then sets slot 0 to -1 before ReadAccount runs.
        /// </summary>
        private int[] countAccount = new int[10000];
        private string[] Pref_CID = new string[] { "5000 18", "5010 18" };
        /// <summary>
        /// While this stays true, BuildWorkDirectory never switches to the fallback folder root.
        /// </summary>
        public bool winxp = true;
        private bool PlanShow = true;
        private ArrayList arrayTegsSOSAccess = new ArrayList();
        private ArrayList arrayCodeContactID = new ArrayList();
        private ArrayList arrayTypeObjects = new ArrayList();
        private ArrayList arrayClassObjects = new ArrayList();
        private ArrayList arrayTypeObjectsUsers = new ArrayList();
        private ArrayList arrayAddressBook = new ArrayList();
        private ArrayList arrayAccount = new ArrayList();
        private int typeppkp = 1;
        private int dx = 550;
        private int dy = 150;
        private int widthppkp = 15;
        private int heightppkp = 11;
        private string MytbText = "Enter the text";
        private int heightb = 20;
        private ArrayList arrayReport = new ArrayList();
        private ArrayList arrayFire = new ArrayList();
        private ArrayList arrayAlarm = new ArrayList();
        private ArrayList arrayMessage = new ArrayList();
        private TcpClient[] clients = new TcpClient[1000];
        private ArrayList ListTCPServer = new ArrayList();
        private ArrayList List_ErrorTCP = new ArrayList();
        private ArrayList AllarmTimePeriodic = new ArrayList();
        private ArrayList arrayObjectsRepair = new ArrayList();
        private string Before_notification = "Before notification";

        /// <summary>
        /// Runs before Load. It registers this form's methods as the targets of static callback
        /// fields and pushes fixed lists to ppkp, so that ppkp has them before any device is
        /// created.
        /// </summary>
        public Form1()
        {
            // Must come first so that the designer-created controls exist before anything refers
            // to them.
            InitializeComponent();

            patternIP = "^([01]?\\d\\d?|2[0-4]\\d|25[0-5])\\." +
                        "([01]?\\d\\d?|2[0-4]\\d|25[0-5])\\." +
                        "([01]?\\d\\d?|2[0-4]\\d|25[0-5])\\." +
                        "([01]?\\d\\d?|2[0-4]\\d|25[0-5])$";

            // Turns off the WinForms exception raised when a control is accessed from a thread
            // other than the one that created it. This lets code on other threads set control
            // properties directly.
            Control.CheckForIllegalCrossThreadCalls = false;
            // Each static callback field is pointed at a method of this form. Any code that
            // invokes CallBackMyPcn.callbackEventHandler then runs ReadData on this instance, and
            // the same holds for the jornal, fire, text box, device and repair callbacks.
            CallBackMyPcn.callbackEventHandler = new 
                CallBackMyPcn.callbackEvent(this.ReadData);
            CallBackMyHideAllarmJornalWindow.callbackEventHandlerHideAllarmJornalWindow =
                new CallBackMyHideAllarmJornalWindow.callbackEvent(this.OpenWindowJornal);
            CallBackMyHideFireWindow.callbackEventHandlerHideFireWindow = new 
                CallBackMyHideFireWindow.callbackEvent(this.OpenWindowFire);
            CallBackMyDeleteTextBox.callbackEventHandlerDeleteTextBox = new 
                CallBackMyDeleteTextBox.callbackEvent(this.ReloadTextBox);
            CallBackMy.callbackEventHandlerPPKP = new
            CallBackMy.callbackEvent(this.ReloadPPKP);

            // ppkp.ArrayTypePPKP is reached through the type name, so the list is stored on the
            // ppkp type rather than on any instance.
            MyDelegateArrayTypePPKP DAarrayTypePPKP;
            DAarrayTypePPKP = new MyDelegateArrayTypePPKP(ppkp.ArrayTypePPKP);
            DAarrayTypePPKP(TypePPKP);

            MyDelegateArrayProtocols DAarrayProtocols;
            DAarrayProtocols = new MyDelegateArrayProtocols(ppkp.AarrayProtocols);
            DAarrayProtocols(Protocols);

            CallBackMyObjectsRepairs.callbackEventHandlerObjectsRepairs =
                new CallBackMyObjectsRepairs.callbackEvent(this.RepairsObjects);

            // Only the SerialPort object is created here; this method sets no port name or speed
            // on it.
            Port_SMS = new System.IO.Ports.SerialPort();
        }

        /// <summary>
        /// Load handler that initialises the program. Its call order matters: folders first, then
        /// the dictionary and language, then the tables, then the plans, devices, grids and ports.
        /// Captions and log text depend on the dictionary already being read.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // инициализация параметров программы
            pcnstop = false;
            DateTime dt = DateTime.Now;
            this.Text = "Monitoring MiveRio";
            // Load leaves the form out of runtime mode and resets Password from PasswordLoad.
            RuntimeMode = false;
            Password = PasswordLoad;
            WindowsName = GetOSName();
            ProjectPort = "";
            ProjectPortSpeed = "";
            ProjectPortSMS = "";
            ProjectPortSpeedSMS = "";
            panel1.Hide();
            panel1.BorderStyle = BorderStyle.None;
            toolStripStatusLabel_StartTime.Text = dt.Date.ToShortDateString() +
                                                  dt.ToLongTimeString();
            // The client size at load time is recorded as the minimum size.
            formWidthMin = this.ClientSize.Width;
            formHeightMin = this.ClientSize.Height;

            HelptoolStripButton.Visible = false;
            toolStripMenuItem_Objects.Visible = true;
            toolStripMenuItem_Codes.Visible = true;

            SavetoolStripButton.Visible = false;
            SaveAstoolStripButton.Visible = false;
            Save_toolStripMenuItem.Visible = false;
            SaveAS_toolStripMenuItem.Visible = false;

            toolStripMenuItem_Administration.Visible = true;
            ToolStripMenuItem_Communication.Visible = true;

            ToolStripMenuItem_Spravka.Visible = false;

            toolStripMenuItem_PCN.Visible = false;

            My_toolStrip.SetBounds(0, 24, 350, 37);

            // The container takes the client width minus both list boxes and a 10-pixel margin.
            // For example, a client width of 1000 with two 150-pixel list boxes gives 690. Its
            // height is the client height minus the menu, the tool strip and 20.
            panelConteiner.Width = this.ClientSize.Width - listBox1.Width - listBox2.Width - 10;
            panelWidthMin = panelConteiner.Width;
            panelConteiner.Height = this.ClientSize.Height - My_menuStrip.Height - My_toolStrip.Height - 20;
            panelHeightMin = panelConteiner.Height;
            dataGridViewM.SetBounds(0, 0, panelConteiner.Width, panelConteiner.Height);
            dataGridViewR.SetBounds(0, 0, panelConteiner.Width, panelConteiner.Height);
            dataGridView_F.SetBounds(0, 0, panelConteiner.Width, panelConteiner.Height);
            dataGridView_A.SetBounds(0, 0, panelConteiner.Width, panelConteiner.Height);
            dataGridView_O.SetBounds(0, 0, panelConteiner.Width, panelConteiner.Height);
            PlanNameExtlabel.SetBounds(panel1.Location.X, panel1.Location.Y,
                                       PlanNameExtlabel.Width, PlanNameExtlabel.Height);
            // The minimum panel size is reapplied before the list boxes are matched to its height.
            panelConteiner.Width = panelWidthMin;
            panelConteiner.Height = panelHeightMin;
            listBox1.Height = panelConteiner.Height;
            listBox2.Height = panelConteiner.Height;

            // All five grids share the same spot in the container, inset by 5 px in width and 10
            // px in height, so only the grid in front is seen.
            dataGridViewM.SetBounds(0, 0, panelConteiner.Width - 5, panelConteiner.Height - 10);
            dataGridViewR.SetBounds(0, 0, panelConteiner.Width - 5, panelConteiner.Height - 10);
            dataGridView_F.SetBounds(0, 0, panelConteiner.Width - 5, panelConteiner.Height - 10);
            dataGridView_A.SetBounds(0, 0, panelConteiner.Width - 5, panelConteiner.Height - 10);
            dataGridView_O.SetBounds(0, 0, panelConteiner.Width - 5, panelConteiner.Height - 10);

            for (int i = 0; i < MapPlanppkp.Length; i++)
                { MapPlanppkp[i] = ""; }
            for (int i = 0; i < MapPlanLabel.Length; i++)
                { MapPlanLabel[i] = ""; }
            for (int i = 0; i < ArrayObjectNumber.Length; i++)
                { ArrayObjectNumber[i] = ""; }

            // The device and text box maps are cleared before LimitsLocation_ppkp and before any
            // plan or device is loaded.
            cleanMapppkp();
            cleanMapTextBox();

            LimitsLocation_ppkp(false);

            // Dns.GetHostEntry throws a SocketException when the host name can't be resolved, and
            // that exception would end this handler before the tables are read.
            string hostname = Dns.GetHostName();
            string ipaddress = Dns.GetHostEntry(hostname).AddressList[0].ToString();
            string username = System.Environment.UserName;
            string machinename = System.Environment.MachineName;
            string inputLanguage = InputLanguage.CurrentInputLanguage.Culture.ToString();
            string osVersion = System.Environment.OSVersion.ToString();

            // Получение параметров культуры из операционной системы
            string cultureName = CultureInfo.CurrentCulture.Name;
            // Finds the OS culture in Culture. The break only fires once a non-zero index is
            // found, so an "en-US" match leaves 0 and the search goes on. For example "ru-RU"
            // gives 1, while "de-DE" gives 5, which the next line turns back into 0.
            int indexlanguage = 0;
            for (int i = 0; i < Culture.Length; i++)
            {
                if (indexlanguage > 0) { break; }
                if (cultureName == Culture[i]) { indexlanguage = i; }
            }
            // Only English, Russian and Ukrainian (indexes 0-2) are allowed at start; any other
            // culture falls back to index 0.
            if (indexlanguage > 2) { indexlanguage = 0; }

            // BuildWorkDirectory sets path, pathObjects and the other folders that every file name
            // below is joined to, so it must run before any read.
            BuildWorkDirectory();
            ReadDictionary();
            FormationDictionaryFormIndex();
            // Setting the combo index first matters, because later code reads the language back
            // from toolStripComboBox_Lenguage_1.SelectedIndex instead of from indexlanguage.
            toolStripComboBox_Lenguage_1.SelectedIndex = indexlanguage;
            string fnimage = path + "\\" + FileNameFlag[indexlanguage];
            // The flag is loaded from the executable's folder, not from pathImage. File.OpenRead
            // throws if that file is missing.
            toolStripMenuItem_Lenguage_1.Image = Image.FromStream(File.OpenRead(fnimage));
            ChoiceLenguage(indexlanguage);

            // чтение конфигурации линий связи
            string fn = path + '\\' + fileNameSOSAccess;
            // A missing table file is skipped silently by each Read* method, so the matching list
            // keeps its earlier contents.
            ReadTegsSOSAccess(fn);

            fn = path + '\\' + fileNameCodeContactID;
            ReadCodeContactID(fn);
            // PrepareContactID runs only after ReadCodeContactID, so it sees the freshly loaded
            // Contact ID rows.
            PrepareContactID();

            fn = path + '\\' + fileNameAccount;
            // countAccount is rebuilt on every load, before ReadAccount fills it.
            for (int i = 0; i < countAccount.Length; i++) { countAccount[i] = 0; }
            countAccount[0] = -1;
            ReadAccount(fn);

            fn = path + '\\' + fileNameTypeObjects;
            ReadTypeObjects(fn);

            fn = path + '\\' + fileNameTypeObjectsUsers;
            ReadTypeObjectsUsers(fn);

            fn = path + '\\' + fileNameAddressBook;
            ReadAddressBook(fn);

            fn = path + '\\' + fileNameClassObjects;
            ReadClassObjects(fn);

            // The repair list lives in the Objects folder, unlike the other tables, which are read
            // from the executable's folder.
            fn = pathObjects + '\\' + fileNameObjectRepair;
            ReadObjectsRepair(fn);

            // Plans and devices are set up after every table is read, and the grids are prepared
            // before PreparationCOM.
            InitializePlan();

            InitializePPKP();

            PrepareTableMessage();
            PrepareTableReporter();
            PrepareTableFire();
            PrepareTableAlarm();
            PrepareTableObject();

            PreparationCOM();

            // The language is read back from the combo box, so the start message is written in the
            // language chosen above.
            int index = toolStripComboBox_Lenguage_1.SelectedIndex;
            textBox_Error.Text = FindDictionaryString("FARS", index) + "|" +
                FindDictionaryString("Start monitoring", index) + " ";
            string buff = textBox_Error.Text;
            // The same "FARS|Start monitoring " text shown in textBox_Error is also written to the
            // log.
            WriteFileLogPCN(buff, "");

            SetBackGroundColorOfaDownloadProgectsForm();

            PlanShow = true;
            // The access item turns lime with the full-access caption when FullAccess is true;
            // otherwise it turns yellow with the limited-access caption.
            if (FullAccess == true)
            {
                toolStripMenuItem_Access.BackColor = Color.FromName("Lime");
                toolStripMenuItem_Access.Text = FindDictionaryString("Full access", index);
            }
            else
            {
                toolStripMenuItem_Access.BackColor = Color.FromName("Yellow");
                toolStripMenuItem_Access.Text = FindDictionaryString("Limit access", index);
            }

            SelectedObjectNum = "";

            // The table-button handler is called directly, with this form as sender and null event
            // args, so the general table is shown on start.
            toolStripButtonTableGeneral_Click(this, null);

            this.TopMost = false;
        }

        /// <summary>
        /// Sets every working path from the executable's folder and creates any folder that is
        /// missing. It switches to a root under the drive only when winxp is false and pathTmp
        /// could not be created beside the executable.
        /// </summary>
        private void BuildWorkDirectory()
        {
            string[] buff;
            string wind_dir = "";
            bool created = true;

            // For example, an executable in D:\Apps\Mon gives baseDir "D:\Apps\Mon". Splitting on
            // ':' yields "D", so wind_dir becomes "D:\" followed by MyFolderWin7.
            System.Reflection.Assembly AM = System.Reflection.Assembly.GetExecutingAssembly();
            baseDir = System.IO.Path.GetDirectoryName(AM.Location);
            path = baseDir;

            buff = baseDir.Split(':');
            wind_dir = buff[0] + ":" + "\\" + MyFolderWin7;

            pathLog = baseDir + '\\' + MyFolderLog;
            pathImage = baseDir + '\\' + MyFolderImage;
            pathProg = baseDir + '\\' + MyFolderProg;
            pathTmp = baseDir + '\\' + MyFolderTmp;
            pathSound = baseDir + '\\' + MyFolderSound;
            pathPcn = baseDir + '\\' + MyFolderPcn;
            pathObjects = baseDir + '\\' + MyFolderObjects;
            pathData = baseDir + '\\' + MyFolderData;
            pathArchive = baseDir + '\\' + MyFolderArchive;
            // These two paths are built from path, which equals baseDir here, and from a literal
            // "Pcn" rather than MyFolderPcn.
            pathPcnLog = path + '\\' + "Pcn" + '\\' + "Log";
            pathPcnData = path + '\\' + "Pcn" + '\\' + "Data";
            pathConf = baseDir + '\\' + MyFolderConf;
            pathJornals = baseDir + '\\' + MyFolderJornals;
            pathBackup = baseDir + '\\' + MyFolderBackup;

            // Creating pathTmp doubles as a write test. A failure only clears created, and the
            // message is dropped so no dialog appears yet.
            if (!Directory.Exists(pathTmp))
            {
                try { Directory.CreateDirectory(pathTmp); }
                catch (Exception e) { string message = e.Message; created = false; }
            }

            // Only the folder paths move to the fallback root. path and baseDir still point at the
            // executable's folder, so the tables are still read from there.
            if (!winxp && !created)
            {
                pathLog = wind_dir + '\\' + MyFolderLog;
                pathImage = wind_dir + '\\' + MyFolderImage;
                pathProg = wind_dir + '\\' + MyFolderProg;
                pathTmp = wind_dir + '\\' + MyFolderTmp;
                pathSound = wind_dir + '\\' + MyFolderSound;
                pathPcn = wind_dir + '\\' + MyFolderPcn;
                pathObjects = wind_dir + '\\' + MyFolderObjects;
                pathData = wind_dir + '\\' + MyFolderData;
                pathArchive = wind_dir + '\\' + MyFolderArchive;
                pathPcnLog = wind_dir + '\\' + "Pcn" + '\\' + "Log";
                pathPcnData = wind_dir + '\\' + "Pcn" + '\\' + "Data";
                pathConf = wind_dir + '\\' + MyFolderConf;
                pathJornals = wind_dir + '\\' + MyFolderJornals;
                pathBackup = wind_dir + '\\' + MyFolderBackup;
            }

            // Each folder is created only if it is missing. A failure shows a message box and the
            // remaining folders are still attempted.
            if (!Directory.Exists(pathTmp))
            {
                try { Directory.CreateDirectory(pathTmp); }
                catch (Exception e) { MessageBox.Show(e.Message); }
            }
            if (!Directory.Exists(pathImage))
            {
                try { Directory.CreateDirectory(pathImage); }
                catch (Exception e) { MessageBox.Show(e.Message); }
            }
            if (!Directory.Exists(pathLog))
            {
                try { Directory.CreateDirectory(pathLog); }
                catch (Exception e) { MessageBox.Show(e.Message); }
            }
            if (!Directory.Exists(pathProg))
            {
                try { Directory.CreateDirectory(pathProg); }
                catch (Exception e) { MessageBox.Show(e.Message); }
            }
            if (!Directory.Exists(pathSound))
            {
                try { Directory.CreateDirectory(pathSound); }
                catch (Exception e) { MessageBox.Show(e.Message); }
            }
            if (!Directory.Exists(pathPcn))
            {
                try { Directory.CreateDirectory(pathPcn); }
                catch (Exception e) { MessageBox.Show(e.Message); }
            }
            if (!Directory.Exists(pathObjects))
            {
                try { Directory.CreateDirectory(pathObjects); }
                catch (Exception e) { MessageBox.Show(e.Message); }
            }
            if (!Directory.Exists(pathData))
            {
                try { Directory.CreateDirectory(pathData); }
                catch (Exception e) { MessageBox.Show(e.Message); }
            }
            if (!Directory.Exists(pathArchive))
            {
                try { Directory.CreateDirectory(pathArchive); }
                catch (Exception e) { MessageBox.Show(e.Message); }
            }

            if (!Directory.Exists(pathPcnLog))
            {
                try { Directory.CreateDirectory(pathPcnLog); }
                catch (Exception e) { MessageBox.Show(e.Message); }
            }
            if (!Directory.Exists(pathPcnData))
            {
                try { Directory.CreateDirectory(pathPcnData); }
                catch (Exception e) { MessageBox.Show(e.Message); }
            }
            if (!Directory.Exists(pathConf))
            {
                try { Directory.CreateDirectory(pathConf); }
                catch (Exception e) { MessageBox.Show(e.Message); }
            }
            if (!Directory.Exists(pathJornals))
            {
                try { Directory.CreateDirectory(pathJornals); }
                catch (Exception e) { MessageBox.Show(e.Message); }
            }
            if (!Directory.Exists(pathBackup))
            {
                try { Directory.CreateDirectory(pathBackup); }
                catch (Exception e) { MessageBox.Show(e.Message); }
            }
        }

        /// <summary>
        /// Builds a year\month folder under pathPcnLog for the current date and stores both paths
        /// in MyPathLogYear and MyPathLogMonth. The month is not zero-padded, so month 3 gives a
        /// folder named "3", not "03".
        /// </summary>
        private void BuildFileLogPCN()
        {
            DateTime dtime = DateTime.Now;
            int year = dtime.Year;
            int mouth = dtime.Month;
            MyPathLogYear = pathPcnLog + '\\' + year.ToString();
            MyPathLogMonth = MyPathLogYear + '\\' + mouth.ToString();

            if (!Directory.Exists(MyPathLogYear))
            {
                try { Directory.CreateDirectory(MyPathLogYear); }
                catch (Exception e) { MessageBox.Show(e.Message); }
            }
            if (!Directory.Exists(MyPathLogMonth))
            {
                try { Directory.CreateDirectory(MyPathLogMonth); }
                catch (Exception e) { MessageBox.Show(e.Message); }
            }
        }

        /// <summary>
        /// Same layout as BuildFileLogPCN, but under pathPcnData, with the results stored in
        /// MyPathDataYear and MyPathDataMonth.
        /// </summary>
        private void BuildFileDataPCN()
        {
            DateTime dtime = DateTime.Now;
            int year = dtime.Year;
            int mouth = dtime.Month;
            MyPathDataYear = pathPcnData + '\\' + year.ToString();
            MyPathDataMonth = MyPathDataYear + '\\' + mouth.ToString();

            if (!Directory.Exists(MyPathDataYear))
            {
                try { Directory.CreateDirectory(MyPathDataYear); }
                catch (Exception e) { MessageBox.Show(e.Message); }
            }
            if (!Directory.Exists(MyPathDataMonth))
            {
                try { Directory.CreateDirectory(MyPathDataMonth); }
                catch (Exception e) { MessageBox.Show(e.Message); }
            }
        }

        /// <summary>
        /// Keeps only lines with exactly two non-empty '|' fields, stored untrimmed as
        /// "field0|field1". The result goes into TegsSOSAccess and is not passed to ppkp.
        /// </summary>
        private void ReadTegsSOSAccess(string fn)
        {
            if (fn != null && fn != "" && File.Exists(fn))
            {
                arrayTegsSOSAccess.Clear();
                StreamReader SR = new StreamReader(fn, Encoding.GetEncoding(1251));
                // по умолчанию кодировка (Encoding.UTF8)

                string inputdata = "";
                // The loop ends at end of file, or after a line whose first field, trimmed and
                // lower-cased, is "#end configuration". For example "  #End Configuration|x" stops
                // reading, even though that line is skipped as a comment.
                while (inputdata != null && inputdata != "#end configuration")
                {
                    inputdata = SR.ReadLine();
                    if (inputdata != null)
                    {
                        string[] Event = inputdata.Split(new Char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                        // Blank lines and lines made only of '|' split into nothing. inputdata
                        // still holds the raw non-null line, so the loop goes on to the next line.
                        if (Event.Length == 0) { continue; }
                        // RemoveEmptyEntries guarantees Event[0] is at least one character long,
                        // so Substring(0, 1) can't fail. A field of spaces still counts.
                        string first_char = Event[0].Substring(0, 1);
                        // Because empty fields are dropped, "a||b" counts as two fields, the same
                        // as "a|b".
                        if (Event.Length == 2 && first_char != "#")
                        {
                            arrayTegsSOSAccess.Add(Event[0] + '|' + Event[1]);
                        }

                        // inputdata is overwritten with the normalised first field, so the while
                        // condition can catch the end marker.
                        inputdata = Event[0].Trim().ToLower();
                    }
                }
                SR.Close();

                // The field is replaced only when the file exists; otherwise it keeps its earlier
                // value.
                TegsSOSAccess = arrayTegsSOSAccess.ToArray(typeof(string)) as string[];
            }
        }
        /// <summary>
        /// Keeps lines with exactly seven fields, each trimmed and rejoined with '|'. Column 0 is
        /// the type and column 1 the code that FindAlarmType matches, and columns 2-4 hold
        /// per-language descriptions. The array is also passed to ppkp.AarrayCodeContactID.
        /// </summary>
        private void ReadCodeContactID(string fn)
        {
            if (fn != null && fn != "" && File.Exists(fn))
            {
                arrayCodeContactID.Clear();
                StreamReader SR = new StreamReader(fn, Encoding.GetEncoding(1251));
                // по умолчанию кодировка (Encoding.UTF8)

                string[] Event;
                string inputdata = "";
                while (inputdata != null && inputdata != "#end configuration")
                {
                    inputdata = SR.ReadLine();
                    if (inputdata != null)
                    {
                        Event = inputdata.Split(new Char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                        if (Event.Length == 0) { continue; }
                        string first_char = Event[0].Substring(0, 1);
                        // A line with six or eight fields is dropped whole, because FindAlarmType
                        // reads all seven columns by index.
                        if (Event.Length == 7 && first_char != "#")
                        {
                            arrayCodeContactID.Add(Event[0].Trim() + '|' + Event[1].Trim() + '|' + Event[2].Trim() + '|' +
                                                   Event[3].Trim() + '|' + Event[4].Trim() + '|' + Event[5].Trim() + '|' + Event[6].Trim());
                        }

                        inputdata = Event[0].Trim().ToLower();
                    }
                }
                SR.Close();

                CodeContactID = arrayCodeContactID.ToArray(typeof(string)) as string[];

                MyDelegatAarrayCodeContactID DAarrayCodeContactID;
                DAarrayCodeContactID = new MyDelegatAarrayCodeContactID(ppkp.AarrayCodeContactID);
                DAarrayCodeContactID(CodeContactID);
            }
        }
        /// <summary>
        /// Turns each row into a four-field record with a trailing '|'. With exactly four fields,
        /// "T|F|M|D" becomes "T|F|M|D|", where F, M and D are untrimmed. With two, three, or five
        /// or more fields, "T|D|..." becomes "T|||D|", where D is the trimmed second field.
        /// </summary>
        private void ReadTypeObjects(string fn)
        {
            if (fn != null && fn != "" && File.Exists(fn))
            {
                arrayTypeObjects.Clear();
                StreamReader SR = new StreamReader(fn, Encoding.GetEncoding(1251));
                // по умолчанию кодировка (Encoding.UTF8)

                string[] Event;
                string TypeObject;
                string Firm;
                string Model;
                string Designation;
                string inputdata = "";
                while (inputdata != null && inputdata != "#end configuration")
                {
                    inputdata = SR.ReadLine();
                    if (inputdata != null)
                    {
                        Event = inputdata.Split(new Char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                        if (Event.Length == 0) { continue; }
                        string first_char = Event[0].Substring(0, 1);
                        if (Event.Length >= 2 && first_char != "#")
                        {
                            TypeObject = Event[0].Trim();
                            Firm = "";
                            if (Event.Length == 4) { Firm = Event[1]; }
                            Model = "";
                            if (Event.Length == 4) { Model = Event[2]; }
                            Designation = Event[1].Trim();
                            if (Event.Length == 4) { Designation = Event[3]; }
                            arrayTypeObjects.Add(TypeObject + '|' +
                                                 Firm + '|' + Model + '|' +
                                                 Designation + '|');
                        }

                        inputdata = Event[0].Trim().ToLower();
                    }
                }
                SR.Close();

                // Unlike the other tables, this array is not passed to ppkp.
                TypeObjects = arrayTypeObjects.ToArray(typeof(string)) as string[];
            }
        }
        /// <summary>
        /// Keeps lines with at least three fields. It stores the first three trimmed fields as
        /// "a|b|c" and ignores any extra fields.
        /// </summary>
        private void ReadClassObjects(string fn)
        {
            if (fn != null && fn != "" && File.Exists(fn))
            {
                arrayClassObjects.Clear();
                StreamReader SR = new StreamReader(fn, Encoding.GetEncoding(1251));
                // по умолчанию кодировка (Encoding.UTF8)

                string[] Event;
                string inputdata = "";
                while (inputdata != null && inputdata != "#end configuration")
                {
                    inputdata = SR.ReadLine();
                    if (inputdata != null)
                    {
                        Event = inputdata.Split(new Char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                        if (Event.Length == 0) { continue; }
                        string first_char = Event[0].Substring(0, 1);
                        if (Event.Length >= 3 && first_char != "#")
                        {
                            string TypeObject = Event[0].Trim();
                            arrayClassObjects.Add(Event[0].Trim() + '|' +
                                                  Event[1].Trim() + '|' + Event[2].Trim()                           );
                        }

                        inputdata = Event[0].Trim().ToLower();
                    }
                }
                SR.Close();

                ClassObjects = arrayClassObjects.ToArray(typeof(string)) as string[];

                // The class table is published to ppkp.ArrayClassObjects.
                MyDelegatAarrayClassObjects DAarrayClassObjects;
                DAarrayClassObjects = new MyDelegatAarrayClassObjects(ppkp.ArrayClassObjects);
                DAarrayClassObjects(ClassObjects);
            }
        }
        /// <summary>
        /// Keeps only the trimmed first field of every non-comment line, so a line with a single
        /// field is accepted too.
        /// </summary>
        private void ReadTypeObjectsUsers(string fn)
        {
            if (fn != null && fn != "" && File.Exists(fn))
            {
                arrayTypeObjectsUsers.Clear();
                StreamReader SR = new StreamReader(fn, Encoding.GetEncoding(1251));
                // по умолчанию кодировка (Encoding.UTF8)

                string[] Event;
                string inputdata = "";
                while (inputdata != null && inputdata != "#end configuration")
                {
                    inputdata = SR.ReadLine();
                    if (inputdata != null)
                    {
                        Event = inputdata.Split(new Char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                        if (Event.Length == 0) { continue; }
                        string first_char = Event[0].Substring(0, 1);
                        if (Event.Length >= 1 && first_char != "#")
                        {
                            string TypeObject = Event[0].Trim();
                            arrayTypeObjectsUsers.Add(TypeObject);
                        }

                        inputdata = Event[0].Trim().ToLower();
                    }
                }
                SR.Close();

                TypeObjectsUsers = arrayTypeObjectsUsers.ToArray(typeof(string)) as string[];

                // ppkp.ArrayTypeObjects receives this user list, not the TypeObjects array built
                // by ReadTypeObjects.
                MyDelegatAarrayTypeObjects DAarrayTypeObjects;
                DAarrayTypeObjects = new MyDelegatAarrayTypeObjects(ppkp.ArrayTypeObjects);
                DAarrayTypeObjects(TypeObjectsUsers);
            }
        }
        /// <summary>
        /// Address book rows need at least two fields. Fields 0-4 are trimmed and any missing ones
        /// become empty, so every record has exactly five slots; fields beyond the fifth are
        /// dropped.
        /// </summary>
        private void ReadAddressBook(string fn)
        {
            if (fn != null && fn != "" && File.Exists(fn))
            {
                arrayAddressBook.Clear();
                StreamReader SR = new StreamReader(fn, Encoding.GetEncoding(1251));
                // по умолчанию кодировка (Encoding.UTF8)

                string[] Event;
                // The starting value only has to pass the first loop check, so " " works the same
                // as "" does in the other readers.
                string inputdata = " ";
                while (inputdata != null && inputdata != "#end configuration")
                {
                    inputdata = SR.ReadLine();
                    if (inputdata != null)
                    {
                        Event = inputdata.Split(new Char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                        if (Event.Length == 0) { continue; }
                        string first_char = Event[0].Substring(0, 1);
                        // A lone object number with no name is skipped. The Event.Length > 0 test
                        // below is therefore always true.
                        if (Event.Length > 1 && first_char != "#")
                        {
                            string NumObject = "";
                            string NameObject = "";
                            string Message1 = "";
                            string Message2 = "";
                            string Message3 = "";
                            if (Event.Length > 0)
                            {
                                NumObject = Event[0].Trim();
                            }
                            if (Event.Length > 1)
                            {
                                NameObject = Event[1].Trim();
                            }
                            if (Event.Length > 2)
                            {
                                Message1 = Event[2].Trim();
                            }
                            if (Event.Length > 3)
                            {
                                Message2 = Event[3].Trim();
                            }
                            if (Event.Length > 4)
                            {
                                Message3 = Event[4].Trim();
                            }

                            // For example "12| Shop " becomes "12|Shop|||", with the three message
                            // slots left empty.
                            string Zapis = NumObject + '|' + NameObject + '|' + Message1 + '|' +
                                           Message2 + '|' + Message3;
                            arrayAddressBook.Add(Zapis);
                        }

                        inputdata = Event[0].Trim().ToLower();
                    }
                }
                SR.Close();

                AddressBook = arrayAddressBook.ToArray(typeof(string)) as string[];

                // The finished address book is published to ppkp.ArrayAddressBook.
                MyDelegatAarrayAddressBook DAarrayAddressBook;
                DAarrayAddressBook = new MyDelegatAarrayAddressBook(ppkp.ArrayAddressBook);
                DAarrayAddressBook(AddressBook);
            }
        }

        /// <summary>
        /// Returns five strings for the first arrayCodeContactID row whose type and code equal the
        /// trimmed arguments: type, code, description, then columns 5 and 6. It returns five empty
        /// strings when no row matches or the list is empty.
        /// </summary>
        private string[] FindAlarmType(string TypeData, string AlarmCode)
        {
            // With language index 0, or any index other than 1 or 2, the description comes from
            // column 2. Index 1 uses column 3 and index 2 uses column 4.
            int select_lenguage = toolStripComboBox_Lenguage_1.SelectedIndex;
            int i, j;
            string Zapros;
            bool flag_error = false;
            string[] buff;
            string[] result = new string[5];

            for (i = 0; i < arrayCodeContactID.Count; i++)
            {
                Zapros = (string)arrayCodeContactID[i];
                buff = Zapros.Split('|');
                // ReadCodeContactID stores the fields trimmed, so only the lookup keys need trimming
                // here.
                if (buff[0] == TypeData.Trim() && buff[1] == AlarmCode.Trim())
                {
                    result[0] = buff[0];
                    result[1] = buff[1];
                    result[2] = buff[2];
                    switch (select_lenguage)
                    {
                        case 1: result[2] = buff[3]; break;  // русский файл данных
                        case 2: result[2] = buff[4]; break;  // украинский файл данных
                    }
                    result[3] = buff[5];
                    result[4] = buff[6];
                    // Despite its name, flag_error marks a successful match. It stops the loop at
                    // the first matching row, so later duplicates are never returned.
                    flag_error = true;
                }
                if (flag_error)
                { break; }
            }
            // Clearing the array on a miss gives callers "" instead of null in every slot.
            if (!flag_error)
            {
                for (j = 0; j < result.Length; j++)
                { result[j] = ""; }
            }

            return result;
        }
    }
}
