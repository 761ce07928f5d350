/*
 * Builds the main window: a menu and a fixed-size toolbar at the top, a status strip of caption
 * and value labels at the bottom, and two owner-drawn lists around a panel that stacks five hidden
 * grids. It also adds a hidden palette of draggable swatches, hidden connection settings and seven
 * timers. Every event is wired here to Form1 handlers, including Load, Resize, FormClosing and
 * FormClosed on the form itself.
 */
namespace MiveRio
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only objects created with the components container are released here: the tooltip,
            // the image list and the seven timers. Controls are disposed through base.Dispose,
            // which disposes the Controls collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.My_menuStrip = new System.Windows.Forms.MenuStrip();
            this.File_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.New_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Open_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Save_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveAS_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Exit_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Administration = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Objects = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Codes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_TypeObjects = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_AddressBook = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_ObjectRepair = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_OffObjectRepairs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemMode = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemProjectant = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_ChangeObject = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemMonitoring = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPassvvord = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Access = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Backup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Renewal = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Debug = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Communication = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_FindPort = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Arhive = new System.Windows.Forms.ToolStripMenuItem();
            this.Information_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemAboutProgramm = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Spravka = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Site = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_PCN = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Lenguage_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripComboBox_Lenguage_1 = new System.Windows.Forms.ToolStripComboBox();
            this.My_toolStrip = new System.Windows.Forms.ToolStrip();
            this.NewtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.OpentoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.SavetoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.SaveAstoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_AddPlan = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_autoStart = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPlayStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPlan = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonTableGeneral = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_ViewTableObject = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonTableFire = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonTableAlarm = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonTableMessage = new System.Windows.Forms.ToolStripButton();
            this.HelptoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_Operator = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_Start = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_StartTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_Time = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_CurrentTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_AllAlarms = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_AllAlarmsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_Fires = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_FiresCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_Alarms = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_AlarmsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_Messages = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_MessagesCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_ObjectNum = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_ObjectNumber = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_ObjectAllarms = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1_ObjectAlarmsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_Progress = new System.Windows.Forms.ToolStripStatusLabel();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.panelConteiner = new System.Windows.Forms.Panel();
            this.dataGridViewM = new System.Windows.Forms.DataGridView();
            this.dataGridViewR = new System.Windows.Forms.DataGridView();
            this.dataGridView_F = new System.Windows.Forms.DataGridView();
            this.dataGridView_A = new System.Windows.Forms.DataGridView();
            this.dataGridView_O = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelElverel = new System.Windows.Forms.Panel();
            this.panelElverel4 = new System.Windows.Forms.Panel();
            this.panelElverel8 = new System.Windows.Forms.Panel();
            this.panelElverel832 = new System.Windows.Forms.Panel();
            this.panelElverelAddress = new System.Windows.Forms.Panel();
            this.panelElverelU1 = new System.Windows.Forms.Panel();
            this.panelElverelU8 = new System.Windows.Forms.Panel();
            this.panelPPKP = new System.Windows.Forms.Panel();
            this.textBoxTools = new System.Windows.Forms.TextBox();
            this.label_NamePanel = new System.Windows.Forms.Label();
            this.labelOxpana = new System.Windows.Forms.Label();
            this.labelFire = new System.Windows.Forms.Label();
            this.labelAllarm = new System.Windows.Forms.Label();
            this.label_ServerUDP = new System.Windows.Forms.Label();
            this.label_Server = new System.Windows.Forms.Label();
            this.label_COMPORT = new System.Windows.Forms.Label();
            this.label_PortSMS = new System.Windows.Forms.Label();
            this.PlanNameExtlabel = new System.Windows.Forms.Label();
            this.label_IPAddressFARS = new System.Windows.Forms.Label();
            this.label_NamePortCOM = new System.Windows.Forms.Label();
            this.label_NamePortSMS = new System.Windows.Forms.Label();
            this.label_NameSMS = new System.Windows.Forms.Label();
            this.textBox_IP = new System.Windows.Forms.TextBox();
            this.textBox_PortTCP = new System.Windows.Forms.TextBox();
            this.textBox_Port = new System.Windows.Forms.TextBox();
            this.textBox_ClientPort = new System.Windows.Forms.TextBox();
            this.textBox_Error = new System.Windows.Forms.TextBox();
            this.textBox_Address = new System.Windows.Forms.TextBox();
            this.textBox = new System.Windows.Forms.TextBox();
            this.comboBox_Port = new System.Windows.Forms.ComboBox();
            this.comboBox_BaundRate = new System.Windows.Forms.ComboBox();
            this.comboBox_ResiverType = new System.Windows.Forms.ComboBox();
            this.comboBox_PortSMS = new System.Windows.Forms.ComboBox();
            this.comboBox_BaundRateSMS = new System.Windows.Forms.ComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer_oneMinute = new System.Windows.Forms.Timer(this.components);
            this.timer_Refresh = new System.Windows.Forms.Timer(this.components);
            this.timer_BlockWindow = new System.Windows.Forms.Timer(this.components);
            this.timer_HideFireWindow = new System.Windows.Forms.Timer(this.components);
            this.timer_HideAllarmWindow = new System.Windows.Forms.Timer(this.components);
            this.My_menuStrip.SuspendLayout();
            this.My_toolStrip.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panelConteiner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_F)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_O)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            // 
            // My_menuStrip
            // 
            this.My_menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.File_toolStripMenuItem, this.toolStripMenuItem_Administration, this.ToolStripMenuItem_Communication, this.ToolStripMenuItem_Arhive, this.Information_toolStripMenuItem, this.toolStripMenuItem_Lenguage_1, this.toolStripComboBox_Lenguage_1});
            this.My_menuStrip.Location = new System.Drawing.Point(0, 0);
            this.My_menuStrip.Name = "My_menuStrip";
            this.My_menuStrip.Size = new System.Drawing.Size(1200, 24);
            this.My_menuStrip.TabIndex = 0;
            // 
            // File_toolStripMenuItem
            // 
            this.File_toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.New_toolStripMenuItem, this.Open_toolStripMenuItem, this.Save_toolStripMenuItem, this.SaveAS_toolStripMenuItem, this.Exit_toolStripMenuItem});
            this.File_toolStripMenuItem.Name = "File_toolStripMenuItem";
            this.File_toolStripMenuItem.Text = "File";
            // 
            // New_toolStripMenuItem
            // 
            this.New_toolStripMenuItem.Name = "New_toolStripMenuItem";
            this.New_toolStripMenuItem.Text = "New";
            this.New_toolStripMenuItem.Click += new System.EventHandler(this.New_toolStripMenuItem_Click);
            // 
            // Open_toolStripMenuItem
            // 
            this.Open_toolStripMenuItem.Name = "Open_toolStripMenuItem";
            this.Open_toolStripMenuItem.Text = "Open";
            this.Open_toolStripMenuItem.Click += new System.EventHandler(this.OpentoolStripButton_Click);
            // 
            // Save_toolStripMenuItem
            // 
            this.Save_toolStripMenuItem.Name = "Save_toolStripMenuItem";
            this.Save_toolStripMenuItem.Text = "Save";
            this.Save_toolStripMenuItem.Click += new System.EventHandler(this.Save_toolStripMenuItem_Click);
            // 
            // SaveAS_toolStripMenuItem
            // 
            this.SaveAS_toolStripMenuItem.Name = "SaveAS_toolStripMenuItem";
            this.SaveAS_toolStripMenuItem.Text = "Save as";
            this.SaveAS_toolStripMenuItem.Click += new System.EventHandler(this.SaveAS_toolStripMenuItem_Click);
            // 
            // Exit_toolStripMenuItem
            // 
            this.Exit_toolStripMenuItem.Name = "Exit_toolStripMenuItem";
            this.Exit_toolStripMenuItem.Text = "Exit";
            this.Exit_toolStripMenuItem.Click += new System.EventHandler(this.Exit_toolStripMenuItem_Click);
            // 
            // toolStripMenuItem_Administration
            // 
            this.toolStripMenuItem_Administration.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Objects, this.toolStripMenuItem_Codes, this.toolStripMenuItem_TypeObjects, this.toolStripMenuItem_AddressBook, this.toolStripMenuItem_ObjectRepair, this.toolStripMenuItem_OffObjectRepairs, this.toolStripMenuItemMode, this.toolStripMenuItemPassvvord, this.toolStripMenuItem_Access, this.toolStripMenuItem_Backup, this.toolStripMenuItem_Renewal, this.toolStripMenuItem_Debug});
            this.toolStripMenuItem_Administration.Name = "toolStripMenuItem_Administration";
            this.toolStripMenuItem_Administration.Text = "Administration";
            // 
            // toolStripMenuItem_Objects
            // 
            this.toolStripMenuItem_Objects.Name = "toolStripMenuItem_Objects";
            this.toolStripMenuItem_Objects.Text = "Objects";
            this.toolStripMenuItem_Objects.Click += new System.EventHandler(this.toolStripMenuItem_Objects_Click);
            // 
            // toolStripMenuItem_Codes
            // 
            this.toolStripMenuItem_Codes.Name = "toolStripMenuItem_Codes";
            this.toolStripMenuItem_Codes.Text = "Codes";
            this.toolStripMenuItem_Codes.Click += new System.EventHandler(this.toolStripMenuItem_Codes_Click);
            // 
            // toolStripMenuItem_TypeObjects
            // 
            this.toolStripMenuItem_TypeObjects.Name = "toolStripMenuItem_TypeObjects";
            this.toolStripMenuItem_TypeObjects.Text = "Types of objects";
            this.toolStripMenuItem_TypeObjects.Click += new System.EventHandler(this.toolStripMenuItem_TypeObjects_Click_1);
            // 
            // toolStripMenuItem_AddressBook
            // 
            this.toolStripMenuItem_AddressBook.Name = "toolStripMenuItem_AddressBook";
            this.toolStripMenuItem_AddressBook.Text = "Address book";
            this.toolStripMenuItem_AddressBook.Click += new System.EventHandler(this.toolStripMenuItem_AddressBook_Click);
            // 
            // toolStripMenuItem_ObjectRepair
            // 
            this.toolStripMenuItem_ObjectRepair.Name = "toolStripMenuItem_ObjectRepair";
            this.toolStripMenuItem_ObjectRepair.Text = "Object repair";
            this.toolStripMenuItem_ObjectRepair.Click += new System.EventHandler(this.toolStripMenuItem_ObjectRepair_Click);
            // 
            // toolStripMenuItem_OffObjectRepairs
            // 
            this.toolStripMenuItem_OffObjectRepairs.Name = "toolStripMenuItem_OffObjectRepairs";
            this.toolStripMenuItem_OffObjectRepairs.Text = "Off repair";
            this.toolStripMenuItem_OffObjectRepairs.Click += new System.EventHandler(this.toolStripMenuItem_OffObjectRepairs_Click);
            // 
            // toolStripMenuItemMode
            // 
            this.toolStripMenuItemMode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemProjectant, this.toolStripMenuItem_ChangeObject, this.toolStripMenuItemMonitoring});
            this.toolStripMenuItemMode.Name = "toolStripMenuItemMode";
            this.toolStripMenuItemMode.Text = "Mode";
            // 
            // toolStripMenuItemProjectant
            // 
            this.toolStripMenuItemProjectant.Name = "toolStripMenuItemProjectant";
            this.toolStripMenuItemProjectant.Text = "Projectant";
            this.toolStripMenuItemProjectant.Click += new System.EventHandler(this.toolStripMenuItemProjectant_Click);
            // 
            // toolStripMenuItem_ChangeObject
            // 
            this.toolStripMenuItem_ChangeObject.Name = "toolStripMenuItem_ChangeObject";
            this.toolStripMenuItem_ChangeObject.Text = "Change object";
            this.toolStripMenuItem_ChangeObject.Click += new System.EventHandler(this.toolStripMenuItem_ChangeObject_Click);
            // 
            // toolStripMenuItemMonitoring
            // 
            this.toolStripMenuItemMonitoring.Name = "toolStripMenuItemMonitoring";
            this.toolStripMenuItemMonitoring.Text = "Monitoring";
            this.toolStripMenuItemMonitoring.Click += new System.EventHandler(this.toolStripMenuItemMonitoring_Click);
            // 
            // toolStripMenuItemPassvvord
            // 
            this.toolStripMenuItemPassvvord.Name = "toolStripMenuItemPassvvord";
            this.toolStripMenuItemPassvvord.Text = "Password";
            this.toolStripMenuItemPassvvord.Click += new System.EventHandler(this.toolStripMenuItemPassvvord_Click);
            // 
            // toolStripMenuItem_Access
            // 
            this.toolStripMenuItem_Access.Name = "toolStripMenuItem_Access";
            this.toolStripMenuItem_Access.Text = "Access";
            this.toolStripMenuItem_Access.BackColor = System.Drawing.Color.Yellow;
            this.toolStripMenuItem_Access.Click += new System.EventHandler(this.toolStripMenuItem_Access_Click);
            // 
            // toolStripMenuItem_Backup
            // 
            this.toolStripMenuItem_Backup.Name = "toolStripMenuItem_Backup";
            this.toolStripMenuItem_Backup.Text = "Backup";
            this.toolStripMenuItem_Backup.Click += new System.EventHandler(this.toolStripMenuItem_Backup_Click);
            // 
            // toolStripMenuItem_Renewal
            // 
            this.toolStripMenuItem_Renewal.Name = "toolStripMenuItem_Renewal";
            this.toolStripMenuItem_Renewal.Text = "Renewal";
            this.toolStripMenuItem_Renewal.Click += new System.EventHandler(this.toolStripMenuItem_Renewal_Click);
            // 
            // toolStripMenuItem_Debug
            // 
            this.toolStripMenuItem_Debug.Name = "toolStripMenuItem_Debug";
            this.toolStripMenuItem_Debug.Text = "Debug";
            this.toolStripMenuItem_Debug.Click += new System.EventHandler(this.toolStripMenuItem_Debug_Click);
            // 
            // ToolStripMenuItem_Communication
            // 
            this.ToolStripMenuItem_Communication.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_FindPort});
            this.ToolStripMenuItem_Communication.Name = "ToolStripMenuItem_Communication";
            this.ToolStripMenuItem_Communication.Text = "Communication";
            // 
            // ToolStripMenuItem_FindPort
            // 
            this.ToolStripMenuItem_FindPort.Name = "ToolStripMenuItem_FindPort";
            this.ToolStripMenuItem_FindPort.Text = "Find port";
            this.ToolStripMenuItem_FindPort.Click += new System.EventHandler(this.ToolStripMenuItem_FindPort_Click);
            // 
            // ToolStripMenuItem_Arhive
            // 
            this.ToolStripMenuItem_Arhive.Name = "ToolStripMenuItem_Arhive";
            this.ToolStripMenuItem_Arhive.Text = "Archive";
            this.ToolStripMenuItem_Arhive.Click += new System.EventHandler(this.ToolStripMenuItem_Arhive_Click);
            // 
            // Information_toolStripMenuItem
            // 
            this.Information_toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemAboutProgramm, this.ToolStripMenuItem_Spravka, this.ToolStripMenuItem_Site, this.toolStripMenuItem_PCN});
            this.Information_toolStripMenuItem.Name = "Information_toolStripMenuItem";
            this.Information_toolStripMenuItem.Text = "Information";
            // 
            // ToolStripMenuItemAboutProgramm
            // 
            this.ToolStripMenuItemAboutProgramm.Name = "ToolStripMenuItemAboutProgramm";
            this.ToolStripMenuItemAboutProgramm.Text = "About the program";
            this.ToolStripMenuItemAboutProgramm.Click += new System.EventHandler(this.ToolStripMenuItemAboutProgramm_Click);
            // 
            // ToolStripMenuItem_Spravka
            // 
            this.ToolStripMenuItem_Spravka.Name = "ToolStripMenuItem_Spravka";
            this.ToolStripMenuItem_Spravka.Text = "Help";
            // 
            // ToolStripMenuItem_Site
            // 
            this.ToolStripMenuItem_Site.Name = "ToolStripMenuItem_Site";
            this.ToolStripMenuItem_Site.Text = "Site";
            // 
            // toolStripMenuItem_PCN
            // 
            this.toolStripMenuItem_PCN.Name = "toolStripMenuItem_PCN";
            this.toolStripMenuItem_PCN.Text = "PCN";
            // 
            // toolStripMenuItem_Lenguage_1
            // 
            this.toolStripMenuItem_Lenguage_1.Name = "toolStripMenuItem_Lenguage_1";
            this.toolStripMenuItem_Lenguage_1.Text = "Language";
            this.toolStripMenuItem_Lenguage_1.Click += new System.EventHandler(this.toolStripMenuItem_Lenguage_1_Click);
            // 
            // toolStripComboBox_Lenguage_1
            // 
            this.toolStripComboBox_Lenguage_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox_Lenguage_1.Items.AddRange(new object[] {
            "English",
            "Russian",
            "Ukrainian"});
            this.toolStripComboBox_Lenguage_1.Name = "toolStripComboBox_Lenguage_1";
            this.toolStripComboBox_Lenguage_1.Size = new System.Drawing.Size(100, 23);
            this.toolStripComboBox_Lenguage_1.Click += new System.EventHandler(this.toolStripComboBox_Lenguage_1_Click);
            this.toolStripComboBox_Lenguage_1.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox_Lenguage_1_Click);
            // 
            // My_toolStrip
            // 
            this.My_toolStrip.AutoSize = false;
            this.My_toolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.My_toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.My_toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewtoolStripButton, this.OpentoolStripButton, this.SavetoolStripButton, this.SaveAstoolStripButton, this.toolStripButton_AddPlan, this.toolStripButton_autoStart, this.toolStripButtonPlayStop, this.toolStripButtonPlan, this.toolStripButtonTableGeneral, this.toolStripButton_ViewTableObject, this.toolStripButtonTableFire, this.toolStripButtonTableAlarm, this.toolStripButtonTableMessage, this.HelptoolStripButton});
            this.My_toolStrip.Location = new System.Drawing.Point(0, 24);
            this.My_toolStrip.Name = "My_toolStrip";
            this.My_toolStrip.Size = new System.Drawing.Size(350, 37);
            this.My_toolStrip.TabIndex = 1;
            // 
            // NewtoolStripButton
            // 
            this.NewtoolStripButton.Name = "NewtoolStripButton";
            this.NewtoolStripButton.Text = "New";
            this.NewtoolStripButton.Click += new System.EventHandler(this.NewtoolStripButton_Click);
            // 
            // OpentoolStripButton
            // 
            this.OpentoolStripButton.Name = "OpentoolStripButton";
            this.OpentoolStripButton.Text = "Open";
            this.OpentoolStripButton.Click += new System.EventHandler(this.OpentoolStripButton_Click);
            // 
            // SavetoolStripButton
            // 
            this.SavetoolStripButton.Name = "SavetoolStripButton";
            this.SavetoolStripButton.Text = "Save";
            this.SavetoolStripButton.Click += new System.EventHandler(this.SavetoolStripButton_Click);
            // 
            // SaveAstoolStripButton
            // 
            this.SaveAstoolStripButton.Name = "SaveAstoolStripButton";
            this.SaveAstoolStripButton.Text = "Save as";
            this.SaveAstoolStripButton.Click += new System.EventHandler(this.SaveAstoolStripButton_Click);
            // 
            // toolStripButton_AddPlan
            // 
            this.toolStripButton_AddPlan.Name = "toolStripButton_AddPlan";
            this.toolStripButton_AddPlan.Text = "Add plan";
            this.toolStripButton_AddPlan.Visible = false;
            this.toolStripButton_AddPlan.Click += new System.EventHandler(this.toolStripButton_AddPlan_Click);
            // 
            // toolStripButton_autoStart
            // 
            this.toolStripButton_autoStart.Name = "toolStripButton_autoStart";
            this.toolStripButton_autoStart.Text = "Auto start";
            this.toolStripButton_autoStart.Click += new System.EventHandler(this.toolStripButton_autoStart_Click);
            // 
            // toolStripButtonPlayStop
            // 
            this.toolStripButtonPlayStop.Name = "toolStripButtonPlayStop";
            this.toolStripButtonPlayStop.Text = "Start / Stop";
            this.toolStripButtonPlayStop.Click += new System.EventHandler(this.toolStripButtonPlayStop_Click);
            // 
            // toolStripButtonPlan
            // 
            this.toolStripButtonPlan.Name = "toolStripButtonPlan";
            this.toolStripButtonPlan.Text = "Plan";
            this.toolStripButtonPlan.Click += new System.EventHandler(this.toolStripButtonPlan_Click);
            // 
            // toolStripButtonTableGeneral
            // 
            this.toolStripButtonTableGeneral.Name = "toolStripButtonTableGeneral";
            this.toolStripButtonTableGeneral.Text = "Magazine general";
            this.toolStripButtonTableGeneral.Click += new System.EventHandler(this.toolStripButtonTableGeneral_Click);
            // 
            // toolStripButton_ViewTableObject
            // 
            this.toolStripButton_ViewTableObject.Name = "toolStripButton_ViewTableObject";
            this.toolStripButton_ViewTableObject.Text = "Magazine of object";
            this.toolStripButton_ViewTableObject.Click += new System.EventHandler(this.toolStripButton_ViewTableObject_Click);
            // 
            // toolStripButtonTableFire
            // 
            this.toolStripButtonTableFire.Name = "toolStripButtonTableFire";
            this.toolStripButtonTableFire.Text = "Magazine of fires";
            this.toolStripButtonTableFire.Click += new System.EventHandler(this.toolStripButtonTableFire_Click);
            // 
            // toolStripButtonTableAlarm
            // 
            this.toolStripButtonTableAlarm.Name = "toolStripButtonTableAlarm";
            this.toolStripButtonTableAlarm.Text = "Magazine of alarms";
            this.toolStripButtonTableAlarm.Click += new System.EventHandler(this.toolStripButtonTableAlarm_Click);
            // 
            // toolStripButtonTableMessage
            // 
            this.toolStripButtonTableMessage.Name = "toolStripButtonTableMessage";
            this.toolStripButtonTableMessage.Text = "Table of all reports got ports";
            this.toolStripButtonTableMessage.Click += new System.EventHandler(this.toolStripButtonTableMessage_Click);
            // 
            // HelptoolStripButton
            // 
            this.HelptoolStripButton.Name = "HelptoolStripButton";
            this.HelptoolStripButton.Text = "Help";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_Operator, this.toolStripStatusLabel_Start, this.toolStripStatusLabel_StartTime, this.toolStripStatusLabel_Time, this.toolStripStatusLabel_CurrentTime, this.toolStripStatusLabel_AllAlarms, this.toolStripStatusLabel_AllAlarmsCount, this.toolStripStatusLabel_Fires, this.toolStripStatusLabel_FiresCount, this.toolStripStatusLabel_Alarms, this.toolStripStatusLabel_AlarmsCount, this.toolStripStatusLabel_Messages, this.toolStripStatusLabel_MessagesCount, this.toolStripStatusLabel_ObjectNum, this.toolStripStatusLabel_ObjectNumber, this.toolStripStatusLabel_ObjectAllarms, this.toolStripStatusLabel1_ObjectAlarmsCount, this.toolStripStatusLabel_Progress});
            this.statusStrip1.Location = new System.Drawing.Point(0, 738);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1200, 22);
            this.statusStrip1.TabIndex = 2;
            // 
            // toolStripStatusLabel_Operator
            // 
            this.toolStripStatusLabel_Operator.Name = "toolStripStatusLabel_Operator";
            this.toolStripStatusLabel_Operator.Text = "Operator";
            // 
            // toolStripStatusLabel_Start
            // 
            this.toolStripStatusLabel_Start.Name = "toolStripStatusLabel_Start";
            this.toolStripStatusLabel_Start.Text = "Start";
            // 
            // toolStripStatusLabel_StartTime
            // 
            this.toolStripStatusLabel_StartTime.Name = "toolStripStatusLabel_StartTime";
            this.toolStripStatusLabel_StartTime.Text = "";
            this.toolStripStatusLabel_StartTime.ForeColor = System.Drawing.Color.DarkBlue;
            // 
            // toolStripStatusLabel_Time
            // 
            this.toolStripStatusLabel_Time.Name = "toolStripStatusLabel_Time";
            this.toolStripStatusLabel_Time.Text = "Time";
            // 
            // toolStripStatusLabel_CurrentTime
            // 
            this.toolStripStatusLabel_CurrentTime.Name = "toolStripStatusLabel_CurrentTime";
            this.toolStripStatusLabel_CurrentTime.Text = "";
            this.toolStripStatusLabel_CurrentTime.ForeColor = System.Drawing.Color.DarkBlue;
            // 
            // toolStripStatusLabel_AllAlarms
            // 
            this.toolStripStatusLabel_AllAlarms.Name = "toolStripStatusLabel_AllAlarms";
            this.toolStripStatusLabel_AllAlarms.Text = "All events";
            // 
            // toolStripStatusLabel_AllAlarmsCount
            // 
            this.toolStripStatusLabel_AllAlarmsCount.Name = "toolStripStatusLabel_AllAlarmsCount";
            this.toolStripStatusLabel_AllAlarmsCount.Text = "0";
            this.toolStripStatusLabel_AllAlarmsCount.ForeColor = System.Drawing.Color.DarkBlue;
            // 
            // toolStripStatusLabel_Fires
            // 
            this.toolStripStatusLabel_Fires.Name = "toolStripStatusLabel_Fires";
            this.toolStripStatusLabel_Fires.Text = "Fires";
            // 
            // toolStripStatusLabel_FiresCount
            // 
            this.toolStripStatusLabel_FiresCount.Name = "toolStripStatusLabel_FiresCount";
            this.toolStripStatusLabel_FiresCount.Text = "0";
            this.toolStripStatusLabel_FiresCount.ForeColor = System.Drawing.Color.DarkBlue;
            // 
            // toolStripStatusLabel_Alarms
            // 
            this.toolStripStatusLabel_Alarms.Name = "toolStripStatusLabel_Alarms";
            this.toolStripStatusLabel_Alarms.Text = "Alarms";
            // 
            // toolStripStatusLabel_AlarmsCount
            // 
            this.toolStripStatusLabel_AlarmsCount.Name = "toolStripStatusLabel_AlarmsCount";
            this.toolStripStatusLabel_AlarmsCount.Text = "0";
            this.toolStripStatusLabel_AlarmsCount.ForeColor = System.Drawing.Color.DarkBlue;
            // 
            // toolStripStatusLabel_Messages
            // 
            this.toolStripStatusLabel_Messages.Name = "toolStripStatusLabel_Messages";
            this.toolStripStatusLabel_Messages.Text = "Messages";
            // 
            // toolStripStatusLabel_MessagesCount
            // 
            this.toolStripStatusLabel_MessagesCount.Name = "toolStripStatusLabel_MessagesCount";
            this.toolStripStatusLabel_MessagesCount.Text = "0";
            this.toolStripStatusLabel_MessagesCount.ForeColor = System.Drawing.Color.DarkBlue;
            // 
            // toolStripStatusLabel_ObjectNum
            // 
            this.toolStripStatusLabel_ObjectNum.Name = "toolStripStatusLabel_ObjectNum";
            this.toolStripStatusLabel_ObjectNum.Text = "Object";
            // 
            // toolStripStatusLabel_ObjectNumber
            // 
            this.toolStripStatusLabel_ObjectNumber.Name = "toolStripStatusLabel_ObjectNumber";
            this.toolStripStatusLabel_ObjectNumber.Text = "";
            this.toolStripStatusLabel_ObjectNumber.ForeColor = System.Drawing.Color.DarkBlue;
            // 
            // toolStripStatusLabel_ObjectAllarms
            // 
            this.toolStripStatusLabel_ObjectAllarms.Name = "toolStripStatusLabel_ObjectAllarms";
            this.toolStripStatusLabel_ObjectAllarms.Text = "Alarms of object";
            // 
            // toolStripStatusLabel1_ObjectAlarmsCount
            // 
            this.toolStripStatusLabel1_ObjectAlarmsCount.Name = "toolStripStatusLabel1_ObjectAlarmsCount";
            this.toolStripStatusLabel1_ObjectAlarmsCount.Text = "0";
            this.toolStripStatusLabel1_ObjectAlarmsCount.ForeColor = System.Drawing.Color.DarkBlue;
            // 
            // toolStripStatusLabel_Progress
            // 
            this.toolStripStatusLabel_Progress.Name = "toolStripStatusLabel_Progress";
            this.toolStripStatusLabel_Progress.Text = "Progress";
            // 
            // listBox1
            // 
            this.listBox1.AccessibleDescription = "List of plans";
            this.listBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 16;
            this.listBox1.Location = new System.Drawing.Point(0, 61);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(180, 679);
            this.listBox1.TabIndex = 3;
            this.listBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listBox1_MouseClick);
            this.listBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBox1_MouseDown);
            this.listBox1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBox1_DrawItem);
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // listBox2
            // 
            this.listBox2.AccessibleDescription = "List of objects";
            this.listBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBox2.FormattingEnabled = true;
            this.listBox2.ItemHeight = 16;
            this.listBox2.Location = new System.Drawing.Point(1020, 61);
            this.listBox2.Name = "listBox2";
            this.listBox2.Size = new System.Drawing.Size(180, 679);
            this.listBox2.TabIndex = 5;
            this.listBox2.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBox2_DrawItem);
            this.listBox2.SelectedIndexChanged += new System.EventHandler(this.listBox2_SelectedIndexChanged);
            // 
            // panelConteiner
            // 
            this.panelConteiner.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelConteiner.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelConteiner.Controls.Add(this.dataGridViewM);
            this.panelConteiner.Controls.Add(this.dataGridViewR);
            this.panelConteiner.Controls.Add(this.dataGridView_F);
            this.panelConteiner.Controls.Add(this.dataGridView_A);
            this.panelConteiner.Controls.Add(this.dataGridView_O);
            this.panelConteiner.Location = new System.Drawing.Point(185, 61);
            this.panelConteiner.Name = "panelConteiner";
            this.panelConteiner.Size = new System.Drawing.Size(830, 679);
            this.panelConteiner.TabIndex = 4;
            this.panelConteiner.DragDrop += new System.Windows.Forms.DragEventHandler(this.panelDragDrop);
            this.panelConteiner.DragOver += new System.Windows.Forms.DragEventHandler(this.panelConteinerDragOver);
            // 
            // dataGridViewM
            // 
            this.dataGridViewM.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewM.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewM.Name = "dataGridViewM";
            this.dataGridViewM.Size = new System.Drawing.Size(825, 669);
            this.dataGridViewM.TabIndex = 0;
            this.dataGridViewM.Visible = false;
            this.dataGridViewM.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridViewM_MouseClick);
            // 
            // dataGridViewR
            // 
            this.dataGridViewR.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewR.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewR.Name = "dataGridViewR";
            this.dataGridViewR.Size = new System.Drawing.Size(825, 669);
            this.dataGridViewR.TabIndex = 1;
            this.dataGridViewR.Visible = false;
            this.dataGridViewR.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridViewR_MouseClick);
            // 
            // dataGridView_F
            // 
            this.dataGridView_F.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_F.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_F.Name = "dataGridView_F";
            this.dataGridView_F.Size = new System.Drawing.Size(825, 669);
            this.dataGridView_F.TabIndex = 2;
            this.dataGridView_F.Visible = false;
            this.dataGridView_F.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView_F_MouseClick);
            // 
            // dataGridView_A
            // 
            this.dataGridView_A.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_A.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_A.Name = "dataGridView_A";
            this.dataGridView_A.Size = new System.Drawing.Size(825, 669);
            this.dataGridView_A.TabIndex = 3;
            this.dataGridView_A.Visible = false;
            this.dataGridView_A.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView_A_MouseClick);
            // 
            // dataGridView_O
            // 
            this.dataGridView_O.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_O.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_O.Name = "dataGridView_O";
            this.dataGridView_O.Size = new System.Drawing.Size(825, 669);
            this.dataGridView_O.TabIndex = 4;
            this.dataGridView_O.Visible = false;
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = "Panel of tools";
            this.panel1.BackColor = System.Drawing.Color.LightBlue;
            this.panel1.Controls.Add(this.panelElverel);
            this.panel1.Controls.Add(this.panelElverel4);
            this.panel1.Controls.Add(this.panelElverel8);
            this.panel1.Controls.Add(this.panelElverel832);
            this.panel1.Controls.Add(this.panelElverelAddress);
            this.panel1.Controls.Add(this.panelElverelU1);
            this.panel1.Controls.Add(this.panelElverelU8);
            this.panel1.Controls.Add(this.panelPPKP);
            this.panel1.Controls.Add(this.textBoxTools);
            this.panel1.Location = new System.Drawing.Point(355, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(460, 37);
            this.panel1.TabIndex = 6;
            this.panel1.Text = "Panel of tools";
            this.panel1.Visible = false;
            // 
            // panelElverel
            // 
            this.panelElverel.AccessibleDescription = "Elverel-1/2";
            this.panelElverel.BackColor = System.Drawing.Color.Tomato;
            this.panelElverel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelElverel.Location = new System.Drawing.Point(5, 3);
            this.panelElverel.Name = "panelElverel";
            this.panelElverel.Size = new System.Drawing.Size(30, 28);
            this.panelElverel.TabIndex = 0;
            this.panelElverel.Text = "Elverel-1/2";
            this.panelElverel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelMouseDown);
            this.panelElverel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelMouseMove);
            this.panelElverel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelMouseUp);
            // 
            // panelElverel4
            // 
            this.panelElverel4.AccessibleDescription = "Elverel-1/4";
            this.panelElverel4.BackColor = System.Drawing.Color.Orange;
            this.panelElverel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelElverel4.Location = new System.Drawing.Point(41, 3);
            this.panelElverel4.Name = "panelElverel4";
            this.panelElverel4.Size = new System.Drawing.Size(30, 28);
            this.panelElverel4.TabIndex = 1;
            this.panelElverel4.Text = "Elverel-1/4";
            this.panelElverel4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelMouseDown);
            this.panelElverel4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelMouseMove);
            this.panelElverel4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelMouseUp);
            // 
            // panelElverel8
            // 
            this.panelElverel8.AccessibleDescription = "Elverel-1/8";
            this.panelElverel8.BackColor = System.Drawing.Color.Gold;
            this.panelElverel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelElverel8.Location = new System.Drawing.Point(77, 3);
            this.panelElverel8.Name = "panelElverel8";
            this.panelElverel8.Size = new System.Drawing.Size(30, 28);
            this.panelElverel8.TabIndex = 2;
            this.panelElverel8.Text = "Elverel-1/8";
            this.panelElverel8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelMouseDown);
            this.panelElverel8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelMouseMove);
            this.panelElverel8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelMouseUp);
            // 
            // panelElverel832
            // 
            this.panelElverel832.AccessibleDescription = "Elverel-1/832";
            this.panelElverel832.BackColor = System.Drawing.Color.YellowGreen;
            this.panelElverel832.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelElverel832.Location = new System.Drawing.Point(113, 3);
            this.panelElverel832.Name = "panelElverel832";
            this.panelElverel832.Size = new System.Drawing.Size(30, 28);
            this.panelElverel832.TabIndex = 3;
            this.panelElverel832.Text = "Elverel-1/832";
            this.panelElverel832.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelMouseDown);
            this.panelElverel832.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelMouseMove);
            this.panelElverel832.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelMouseUp);
            // 
            // panelElverelAddress
            // 
            this.panelElverelAddress.AccessibleDescription = "Elverel-Address";
            this.panelElverelAddress.BackColor = System.Drawing.Color.MediumAquamarine;
            this.panelElverelAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelElverelAddress.Location = new System.Drawing.Point(149, 3);
            this.panelElverelAddress.Name = "panelElverelAddress";
            this.panelElverelAddress.Size = new System.Drawing.Size(30, 28);
            this.panelElverelAddress.TabIndex = 4;
            this.panelElverelAddress.Text = "Elverel-Address";
            this.panelElverelAddress.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelMouseDown);
            this.panelElverelAddress.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelMouseMove);
            this.panelElverelAddress.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelMouseUp);
            // 
            // panelElverelU1
            // 
            this.panelElverelU1.AccessibleDescription = "Elverel-1/8-U1";
            this.panelElverelU1.BackColor = System.Drawing.Color.SkyBlue;
            this.panelElverelU1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelElverelU1.Location = new System.Drawing.Point(185, 3);
            this.panelElverelU1.Name = "panelElverelU1";
            this.panelElverelU1.Size = new System.Drawing.Size(30, 28);
            this.panelElverelU1.TabIndex = 5;
            this.panelElverelU1.Text = "Elverel-1/8-U1";
            this.panelElverelU1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelMouseDown);
            this.panelElverelU1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelMouseMove);
            this.panelElverelU1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelMouseUp);
            // 
            // panelElverelU8
            // 
            this.panelElverelU8.AccessibleDescription = "Elverel-1/832-U8";
            this.panelElverelU8.BackColor = System.Drawing.Color.Plum;
            this.panelElverelU8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelElverelU8.Location = new System.Drawing.Point(221, 3);
            this.panelElverelU8.Name = "panelElverelU8";
            this.panelElverelU8.Size = new System.Drawing.Size(30, 28);
            this.panelElverelU8.TabIndex = 6;
            this.panelElverelU8.Text = "Elverel-1/832-U8";
            this.panelElverelU8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelMouseDown);
            this.panelElverelU8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelMouseMove);
            this.panelElverelU8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelMouseUp);
            // 
            // panelPPKP
            // 
            this.panelPPKP.AccessibleDescription = "Another";
            this.panelPPKP.BackColor = System.Drawing.Color.Silver;
            this.panelPPKP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPPKP.Location = new System.Drawing.Point(257, 3);
            this.panelPPKP.Name = "panelPPKP";
            this.panelPPKP.Size = new System.Drawing.Size(30, 28);
            this.panelPPKP.TabIndex = 7;
            this.panelPPKP.Text = "Another";
            this.panelPPKP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelMouseDown);
            this.panelPPKP.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelMouseMove);
            this.panelPPKP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelMouseUp);
            // 
            // textBoxTools
            // 
            this.textBoxTools.AccessibleDescription = "Text";
            this.textBoxTools.AllowDrop = true;
            this.textBoxTools.BackColor = System.Drawing.Color.White;
            this.textBoxTools.Location = new System.Drawing.Point(298, 7);
            this.textBoxTools.Name = "textBoxTools";
            this.textBoxTools.ReadOnly = true;
            this.textBoxTools.Size = new System.Drawing.Size(120, 20);
            this.textBoxTools.TabIndex = 8;
            this.textBoxTools.Text = "Text";
            this.textBoxTools.Visible = false;
            this.textBoxTools.DragDrop += new System.Windows.Forms.DragEventHandler(this.TextBoxDragDrop);
            this.textBoxTools.DragOver += new System.Windows.Forms.DragEventHandler(this.TextBoxDragOver);
            this.textBoxTools.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TextBoxMouseDown);
            this.textBoxTools.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TextBoxMouseMove);
            this.textBoxTools.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TextBoxMouseUp);
            // 
            // label_NamePanel
            // 
            this.label_NamePanel.Location = new System.Drawing.Point(360, 30);
            this.label_NamePanel.Name = "label_NamePanel";
            this.label_NamePanel.Size = new System.Drawing.Size(300, 24);
            this.label_NamePanel.TabIndex = 10;
            this.label_NamePanel.Text = "Magazine general";
            this.label_NamePanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label_NamePanel.ForeColor = System.Drawing.Color.DarkBlue;
            // 
            // labelOxpana
            // 
            this.labelOxpana.Location = new System.Drawing.Point(665, 34);
            this.labelOxpana.Name = "labelOxpana";
            this.labelOxpana.Size = new System.Drawing.Size(70, 16);
            this.labelOxpana.TabIndex = 11;
            this.labelOxpana.Text = "Security";
            this.labelOxpana.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelOxpana.ForeColor = System.Drawing.Color.DarkGreen;
            // 
            // labelFire
            // 
            this.labelFire.Location = new System.Drawing.Point(735, 34);
            this.labelFire.Name = "labelFire";
            this.labelFire.Size = new System.Drawing.Size(60, 16);
            this.labelFire.TabIndex = 12;
            this.labelFire.Text = "Fire";
            this.labelFire.ForeColor = System.Drawing.Color.Red;
            this.labelFire.Visible = false;
            // 
            // labelAllarm
            // 
            this.labelAllarm.Location = new System.Drawing.Point(795, 34);
            this.labelAllarm.Name = "labelAllarm";
            this.labelAllarm.Size = new System.Drawing.Size(60, 16);
            this.labelAllarm.TabIndex = 13;
            this.labelAllarm.Text = "Alarm";
            this.labelAllarm.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelAllarm.Visible = false;
            // 
            // label_ServerUDP
            // 
            this.label_ServerUDP.Location = new System.Drawing.Point(860, 32);
            this.label_ServerUDP.Name = "label_ServerUDP";
            this.label_ServerUDP.Size = new System.Drawing.Size(50, 20);
            this.label_ServerUDP.TabIndex = 14;
            this.label_ServerUDP.Text = "Start";
            this.label_ServerUDP.BackColor = System.Drawing.Color.LightGray;
            this.label_ServerUDP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_ServerUDP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Server
            // 
            this.label_Server.Location = new System.Drawing.Point(915, 32);
            this.label_Server.Name = "label_Server";
            this.label_Server.Size = new System.Drawing.Size(50, 20);
            this.label_Server.TabIndex = 15;
            this.label_Server.Text = "Stop";
            this.label_Server.BackColor = System.Drawing.Color.LightGray;
            this.label_Server.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_Server.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_COMPORT
            // 
            this.label_COMPORT.AccessibleDescription = "COM port of the receiver";
            this.label_COMPORT.Location = new System.Drawing.Point(970, 32);
            this.label_COMPORT.Name = "label_COMPORT";
            this.label_COMPORT.Size = new System.Drawing.Size(120, 20);
            this.label_COMPORT.TabIndex = 16;
            this.label_COMPORT.Text = "";
            this.label_COMPORT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_COMPORT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_PortSMS
            // 
            this.label_PortSMS.Location = new System.Drawing.Point(1095, 32);
            this.label_PortSMS.Name = "label_PortSMS";
            this.label_PortSMS.Size = new System.Drawing.Size(100, 20);
            this.label_PortSMS.TabIndex = 17;
            this.label_PortSMS.Text = "";
            this.label_PortSMS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_PortSMS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_PortSMS.Visible = false;
            // 
            // PlanNameExtlabel
            // 
            this.PlanNameExtlabel.Location = new System.Drawing.Point(355, 24);
            this.PlanNameExtlabel.Name = "PlanNameExtlabel";
            this.PlanNameExtlabel.Size = new System.Drawing.Size(300, 20);
            this.PlanNameExtlabel.TabIndex = 18;
            this.PlanNameExtlabel.Text = "";
            this.PlanNameExtlabel.Visible = false;
            // 
            // label_IPAddressFARS
            // 
            this.label_IPAddressFARS.Location = new System.Drawing.Point(10, 100);
            this.label_IPAddressFARS.Name = "label_IPAddressFARS";
            this.label_IPAddressFARS.Size = new System.Drawing.Size(120, 13);
            this.label_IPAddressFARS.TabIndex = 19;
            this.label_IPAddressFARS.Text = "IP address of FARS";
            this.label_IPAddressFARS.Visible = false;
            // 
            // label_NamePortCOM
            // 
            this.label_NamePortCOM.Location = new System.Drawing.Point(10, 120);
            this.label_NamePortCOM.Name = "label_NamePortCOM";
            this.label_NamePortCOM.Size = new System.Drawing.Size(120, 13);
            this.label_NamePortCOM.TabIndex = 20;
            this.label_NamePortCOM.Text = "COM port";
            this.label_NamePortCOM.Visible = false;
            // 
            // label_NamePortSMS
            // 
            this.label_NamePortSMS.Location = new System.Drawing.Point(10, 140);
            this.label_NamePortSMS.Name = "label_NamePortSMS";
            this.label_NamePortSMS.Size = new System.Drawing.Size(120, 13);
            this.label_NamePortSMS.TabIndex = 21;
            this.label_NamePortSMS.Text = "COM port SMS";
            this.label_NamePortSMS.Visible = false;
            // 
            // label_NameSMS
            // 
            this.label_NameSMS.Location = new System.Drawing.Point(10, 160);
            this.label_NameSMS.Name = "label_NameSMS";
            this.label_NameSMS.Size = new System.Drawing.Size(120, 13);
            this.label_NameSMS.TabIndex = 22;
            this.label_NameSMS.Text = "SMS";
            this.label_NameSMS.Visible = false;
            // 
            // textBox_IP
            // 
            this.textBox_IP.Location = new System.Drawing.Point(140, 100);
            this.textBox_IP.Name = "textBox_IP";
            this.textBox_IP.Size = new System.Drawing.Size(100, 20);
            this.textBox_IP.TabIndex = 23;
            this.textBox_IP.Text = "127.0.0.1";
            this.textBox_IP.Visible = false;
            this.textBox_IP.MouseLeave += new System.EventHandler(this.textBox_IP_MouseLeave);
            // 
            // textBox_PortTCP
            // 
            this.textBox_PortTCP.Location = new System.Drawing.Point(250, 100);
            this.textBox_PortTCP.Name = "textBox_PortTCP";
            this.textBox_PortTCP.Size = new System.Drawing.Size(50, 20);
            this.textBox_PortTCP.TabIndex = 24;
            this.textBox_PortTCP.Text = "7790";
            this.textBox_PortTCP.Visible = false;
            this.textBox_PortTCP.MouseLeave += new System.EventHandler(this.textBox_PortTCP_MouseLeave);
            // 
            // textBox_Port
            // 
            this.textBox_Port.Location = new System.Drawing.Point(310, 100);
            this.textBox_Port.Name = "textBox_Port";
            this.textBox_Port.Size = new System.Drawing.Size(50, 20);
            this.textBox_Port.TabIndex = 25;
            this.textBox_Port.Text = "7789";
            this.textBox_Port.Visible = false;
            this.textBox_Port.MouseLeave += new System.EventHandler(this.textBox_Port_MouseLeave);
            // 
            // textBox_ClientPort
            // 
            this.textBox_ClientPort.Location = new System.Drawing.Point(370, 100);
            this.textBox_ClientPort.Name = "textBox_ClientPort";
            this.textBox_ClientPort.Size = new System.Drawing.Size(50, 20);
            this.textBox_ClientPort.TabIndex = 26;
            this.textBox_ClientPort.Text = "7791";
            this.textBox_ClientPort.Visible = false;
            this.textBox_ClientPort.MouseLeave += new System.EventHandler(this.textBox_ClientPort_MouseLeave);
            // 
            // textBox_Error
            // 
            this.textBox_Error.Location = new System.Drawing.Point(140, 180);
            this.textBox_Error.Name = "textBox_Error";
            this.textBox_Error.Size = new System.Drawing.Size(300, 20);
            this.textBox_Error.TabIndex = 27;
            this.textBox_Error.Text = "";
            this.textBox_Error.Visible = false;
            // 
            // textBox_Address
            // 
            this.textBox_Address.Location = new System.Drawing.Point(140, 200);
            this.textBox_Address.Name = "textBox_Address";
            this.textBox_Address.Size = new System.Drawing.Size(300, 20);
            this.textBox_Address.TabIndex = 28;
            this.textBox_Address.Text = "";
            this.textBox_Address.Visible = false;
            // 
            // textBox
            // 
            this.textBox.Location = new System.Drawing.Point(140, 220);
            this.textBox.Name = "textBox";
            this.textBox.Size = new System.Drawing.Size(300, 20);
            this.textBox.TabIndex = 29;
            this.textBox.Text = "";
            this.textBox.Visible = false;
            // 
            // comboBox_Port
            // 
            this.comboBox_Port.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Port.FormattingEnabled = true;
            this.comboBox_Port.Location = new System.Drawing.Point(140, 120);
            this.comboBox_Port.Name = "comboBox_Port";
            this.comboBox_Port.Size = new System.Drawing.Size(100, 21);
            this.comboBox_Port.TabIndex = 30;
            this.comboBox_Port.Visible = false;
            this.comboBox_Port.SelectedIndexChanged += new System.EventHandler(this.comboBox_Port_SelectedIndexChanged);
            // 
            // comboBox_BaundRate
            // 
            this.comboBox_BaundRate.AutoCompleteCustomSource.AddRange(new string[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBox_BaundRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BaundRate.FormattingEnabled = true;
            this.comboBox_BaundRate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBox_BaundRate.Location = new System.Drawing.Point(250, 120);
            this.comboBox_BaundRate.Name = "comboBox_BaundRate";
            this.comboBox_BaundRate.Size = new System.Drawing.Size(80, 21);
            this.comboBox_BaundRate.TabIndex = 31;
            this.comboBox_BaundRate.Visible = false;
            this.comboBox_BaundRate.SelectedIndexChanged += new System.EventHandler(this.comboBox_BaudRate_SelectedIndexChanged);
            // 
            // comboBox_ResiverType
            // 
            this.comboBox_ResiverType.AutoCompleteCustomSource.AddRange(new string[] {
            "LIPR + SOS112",
            "Contact ID",
            "SOS Access V3"});
            this.comboBox_ResiverType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ResiverType.FormattingEnabled = true;
            this.comboBox_ResiverType.Items.AddRange(new object[] {
            "LIPR + SOS112",
            "Contact ID",
            "SOS Access V3"});
            this.comboBox_ResiverType.Location = new System.Drawing.Point(340, 120);
            this.comboBox_ResiverType.Name = "comboBox_ResiverType";
            this.comboBox_ResiverType.Size = new System.Drawing.Size(120, 21);
            this.comboBox_ResiverType.TabIndex = 32;
            this.comboBox_ResiverType.Visible = false;
            // 
            // comboBox_PortSMS
            // 
            this.comboBox_PortSMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PortSMS.FormattingEnabled = true;
            this.comboBox_PortSMS.Location = new System.Drawing.Point(140, 140);
            this.comboBox_PortSMS.Name = "comboBox_PortSMS";
            this.comboBox_PortSMS.Size = new System.Drawing.Size(100, 21);
            this.comboBox_PortSMS.TabIndex = 33;
            this.comboBox_PortSMS.Visible = false;
            // 
            // comboBox_BaundRateSMS
            // 
            this.comboBox_BaundRateSMS.AutoCompleteCustomSource.AddRange(new string[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBox_BaundRateSMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BaundRateSMS.FormattingEnabled = true;
            this.comboBox_BaundRateSMS.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBox_BaundRateSMS.Location = new System.Drawing.Point(250, 140);
            this.comboBox_BaundRateSMS.Name = "comboBox_BaundRateSMS";
            this.comboBox_BaundRateSMS.Size = new System.Drawing.Size(80, 21);
            this.comboBox_BaundRateSMS.TabIndex = 34;
            this.comboBox_BaundRateSMS.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(10, 240);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 100);
            this.pictureBox1.TabIndex = 35;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(1095, 36);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(100, 16);
            this.progressBar1.TabIndex = 36;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer_oneMinute
            // 
            this.timer_oneMinute.Enabled = true;
            this.timer_oneMinute.Interval = 60000;
            this.timer_oneMinute.Tick += new System.EventHandler(this.timer_oneMinute_Tick);
            // 
            // timer_Refresh
            // 
            this.timer_Refresh.Enabled = true;
            this.timer_Refresh.Interval = 10000;
            this.timer_Refresh.Tick += new System.EventHandler(this.timer_Refresh_Tick);
            // 
            // timer_BlockWindow
            // 
            this.timer_BlockWindow.Interval = 3000;
            this.timer_BlockWindow.Tick += new System.EventHandler(this.timer_BlockWindow_Tick);
            // 
            // timer_HideFireWindow
            // 
            this.timer_HideFireWindow.Interval = 300000;
            this.timer_HideFireWindow.Tick += new System.EventHandler(this.timer_HideFireWindow_Tick);
            // 
            // timer_HideAllarmWindow
            // 
            this.timer_HideAllarmWindow.Interval = 300000;
            this.timer_HideAllarmWindow.Tick += new System.EventHandler(this.timer_HideAllarmWindow_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 760);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PlanNameExtlabel);
            this.Controls.Add(this.label_NamePanel);
            this.Controls.Add(this.labelOxpana);
            this.Controls.Add(this.labelFire);
            this.Controls.Add(this.labelAllarm);
            this.Controls.Add(this.label_ServerUDP);
            this.Controls.Add(this.label_Server);
            this.Controls.Add(this.label_COMPORT);
            this.Controls.Add(this.label_PortSMS);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label_IPAddressFARS);
            this.Controls.Add(this.label_NamePortCOM);
            this.Controls.Add(this.label_NamePortSMS);
            this.Controls.Add(this.label_NameSMS);
            this.Controls.Add(this.textBox_IP);
            this.Controls.Add(this.textBox_PortTCP);
            this.Controls.Add(this.textBox_Port);
            this.Controls.Add(this.textBox_ClientPort);
            this.Controls.Add(this.textBox_Error);
            this.Controls.Add(this.textBox_Address);
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.comboBox_Port);
            this.Controls.Add(this.comboBox_BaundRate);
            this.Controls.Add(this.comboBox_ResiverType);
            this.Controls.Add(this.comboBox_PortSMS);
            this.Controls.Add(this.comboBox_BaundRateSMS);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.listBox2);
            this.Controls.Add(this.panelConteiner);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.My_toolStrip);
            this.Controls.Add(this.My_menuStrip);
            this.MainMenuStrip = this.My_menuStrip;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Monitoring MiveRio";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.SetSizeProgectsForm);
            this.My_menuStrip.ResumeLayout(false);
            this.My_menuStrip.PerformLayout();
            this.My_toolStrip.ResumeLayout(false);
            this.My_toolStrip.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panelConteiner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_F)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_O)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Also set as MainMenuStrip; it holds File, Administration, Communication, Archive,
        /// Information, Language and the language combo, in that order.
        /// </summary>
        private System.Windows.Forms.MenuStrip My_menuStrip;
        private System.Windows.Forms.ToolStripMenuItem File_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem New_toolStripMenuItem;
        /// <summary>
        /// The Open menu item and the Open toolbar button share OpentoolStripButton_Click, while
        /// Save and Save as have separate handlers in each place.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem Open_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Save_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveAS_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Exit_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Administration;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Objects;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Codes;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_TypeObjects;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_AddressBook;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_ObjectRepair;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_OffObjectRepairs;
        /// <summary>
        /// Submenu with three items: Projectant, Change object and Monitoring.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMode;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemProjectant;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_ChangeObject;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMonitoring;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPassvvord;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Access;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Backup;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Renewal;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Debug;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Communication;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_FindPort;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Arhive;
        private System.Windows.Forms.ToolStripMenuItem Information_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemAboutProgramm;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Spravka;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Site;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_PCN;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Lenguage_1;
        /// <summary>
        /// DropDownList with English, Russian and Ukrainian, in the same order as the columns of a
        /// Dictionary row. Both Click and SelectedIndexChanged run
        /// toolStripComboBox_Lenguage_1_Click, so that handler must cope with being called on a
        /// plain click as well as on each change.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox_Lenguage_1;
        /// <summary>
        /// Neither docked nor auto-sized, it stays 350 by 37 at (0,24); panel1 and label_NamePanel
        /// start just to its right, at x 355 and 360.
        /// </summary>
        private System.Windows.Forms.ToolStrip My_toolStrip;
        private System.Windows.Forms.ToolStripButton NewtoolStripButton;
        private System.Windows.Forms.ToolStripButton OpentoolStripButton;
        private System.Windows.Forms.ToolStripButton SavetoolStripButton;
        private System.Windows.Forms.ToolStripButton SaveAstoolStripButton;
        private System.Windows.Forms.ToolStripButton toolStripButton_AddPlan;
        private System.Windows.Forms.ToolStripButton toolStripButton_autoStart;
        private System.Windows.Forms.ToolStripButton toolStripButtonPlayStop;
        private System.Windows.Forms.ToolStripButton toolStripButtonPlan;
        private System.Windows.Forms.ToolStripButton toolStripButtonTableGeneral;
        private System.Windows.Forms.ToolStripButton toolStripButton_ViewTableObject;
        private System.Windows.Forms.ToolStripButton toolStripButtonTableFire;
        private System.Windows.Forms.ToolStripButton toolStripButtonTableAlarm;
        private System.Windows.Forms.ToolStripButton toolStripButtonTableMessage;
        private System.Windows.Forms.ToolStripButton HelptoolStripButton;
        /// <summary>
        /// Holds eighteen labels: Operator, eight caption and value pairs, and Progress. The value
        /// labels are DarkBlue and start as "0" or empty.
        /// </summary>
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Operator;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Start;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_StartTime;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Time;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_CurrentTime;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_AllAlarms;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_AllAlarmsCount;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Fires;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_FiresCount;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Alarms;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_AlarmsCount;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Messages;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_MessagesCount;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_ObjectNum;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_ObjectNumber;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_ObjectAllarms;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1_ObjectAlarmsCount;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Progress;
        /// <summary>
        /// OwnerDrawFixed with 16-pixel rows, so listBox1_DrawItem paints every row; it fills the
        /// left column from x 0 to 180, starting below the toolbar at y 61.
        /// </summary>
        private System.Windows.Forms.ListBox listBox1;
        /// <summary>
        /// Same owner-drawn layout in the right column at x 1020, painted by listBox2_DrawItem.
        /// </summary>
        private System.Windows.Forms.ListBox listBox2;
        /// <summary>
        /// Sits between the lists, from x 185 to 1015, and receives drops through panelDragDrop and
        /// panelConteinerDragOver.
        /// </summary>
        private System.Windows.Forms.Panel panelConteiner;
        /// <summary>
        /// The five grids share location (0,0) and size 825 by 669 and all start hidden, so
        /// whichever grid is visible decides which table fills the panel. All but dataGridView_O
        /// have a MouseClick handler.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridViewM;
        private System.Windows.Forms.DataGridView dataGridViewR;
        private System.Windows.Forms.DataGridView dataGridView_F;
        private System.Windows.Forms.DataGridView dataGridView_A;
        private System.Windows.Forms.DataGridView dataGridView_O;
        /// <summary>
        /// A hidden LightBlue strip of tools at (355,24) that covers the same area as
        /// label_NamePanel and PlanNameExtlabel.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// The eight swatches are 30 by 28 and placed 36 pixels apart, from x 5 to 257, each with
        /// equal Text and AccessibleDescription. All of them share panelMouseDown, panelMouseMove
        /// and panelMouseUp, so those handlers get the swatch as sender.
        /// </summary>
        private System.Windows.Forms.Panel panelElverel;
        private System.Windows.Forms.Panel panelElverel4;
        private System.Windows.Forms.Panel panelElverel8;
        private System.Windows.Forms.Panel panelElverel832;
        private System.Windows.Forms.Panel panelElverelAddress;
        private System.Windows.Forms.Panel panelElverelU1;
        private System.Windows.Forms.Panel panelElverelU8;
        private System.Windows.Forms.Panel panelPPKP;
        /// <summary>
        /// Read-only and hidden, this is the only palette item that accepts drops, and it has its
        /// own TextBox drag handlers.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxTools;
        private System.Windows.Forms.Label label_NamePanel;
        private System.Windows.Forms.Label labelOxpana;
        private System.Windows.Forms.Label labelFire;
        private System.Windows.Forms.Label labelAllarm;
        private System.Windows.Forms.Label label_ServerUDP;
        private System.Windows.Forms.Label label_Server;
        private System.Windows.Forms.Label label_COMPORT;
        private System.Windows.Forms.Label label_PortSMS;
        private System.Windows.Forms.Label PlanNameExtlabel;
        private System.Windows.Forms.Label label_IPAddressFARS;
        private System.Windows.Forms.Label label_NamePortCOM;
        private System.Windows.Forms.Label label_NamePortSMS;
        private System.Windows.Forms.Label label_NameSMS;
        private System.Windows.Forms.TextBox textBox_IP;
        private System.Windows.Forms.TextBox textBox_PortTCP;
        private System.Windows.Forms.TextBox textBox_Port;
        private System.Windows.Forms.TextBox textBox_ClientPort;
        private System.Windows.Forms.TextBox textBox_Error;
        private System.Windows.Forms.TextBox textBox_Address;
        private System.Windows.Forms.TextBox textBox;
        private System.Windows.Forms.ComboBox comboBox_Port;
        /// <summary>
        /// Both speed combos offer eight rates from 1200 to 115200. As DropDownList with no
        /// preselection, their SelectedIndex is -1 until code sets it. Only this one has a handler,
        /// comboBox_BaudRate_SelectedIndexChanged.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_BaundRate;
        private System.Windows.Forms.ComboBox comboBox_ResiverType;
        private System.Windows.Forms.ComboBox comboBox_PortSMS;
        private System.Windows.Forms.ComboBox comboBox_BaundRateSMS;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Placed at (1095,36), inside the area of the hidden label_PortSMS.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog2;
        /// <summary>
        /// timer1 and timer2 tick every 1000 ms, timer_oneMinute every 60000 ms and timer_Refresh
        /// every 10000 ms, and all four are enabled from the start. timer_BlockWindow (3000 ms) and
        /// the two hide timers start disabled.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer_oneMinute;
        private System.Windows.Forms.Timer timer_Refresh;
        private System.Windows.Forms.Timer timer_BlockWindow;
        /// <summary>
        /// The 300000 ms interval equals the five-minute default of AlarmWindow.FillHideTimes:
        /// index 1 gives 5 × 60000 = 300000 in HideTime.
        /// </summary>
        private System.Windows.Forms.Timer timer_HideFireWindow;
        private System.Windows.Forms.Timer timer_HideAllarmWindow;
    }
}
