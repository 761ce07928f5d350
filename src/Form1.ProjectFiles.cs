/*
 * Loads and saves monitoring projects for this form and checks IP and port input. A project file
 * is a run of length-prefixed Unicode strings written by BinaryWriter. It holds a "string project"
 * header with the record count and connection settings, then "plan", "ppkp" and "textbox" records,
 * a "project" record with the password and "end project". After those come a base64 JPEG pair per
 * plan and an "EndProjectImage" marker. ReadProject reads the records through ReadBynaryProject
 * and rebuilds the form in several passes; plan pictures come from a folder next to the project
 * file. WriteProject does the reverse and also copies the project and its image folder into the
 * program folder. Shared form fields (dx, dy, zindex, MytbText, Object*) carry parsed values into
 * buildTextBox and build_PPKP, so they must be set before each call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Sockets;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Drawing.Imaging;
using System.Resources;
using System.Drawing.Design;
using System.IO.Ports;

namespace MiveRio
{
    public partial class Form1 : Form
    {
        #region ReadProject

        /// <summary>
        /// Replaces the open project with the one in fn. It makes one pass over the records for
        /// settings, one for plan names, one for plan images, one for text boxes and one for
        /// objects. Every pass starts again from the top of the same array and stops at "end
        /// project".
        /// </summary>
        private void ReadProject(string fn)
        {
            // Language index as it was before loading. The header record can change the combo box
            // further down, but every message shown during the load uses this earlier value.
            int _Lenguage = toolStripComboBox_Lenguage_1.SelectedIndex;
            string MyRuLabel = "Monitoring. MiveRio";

            TopMost = false;
            // The splash form shows the current first plan image while the form is disabled.
            ZastavkaForm Zstvk = new ZastavkaForm(Plan[0]);
            this.UseWaitCursor = true; // Курсор с часиком            
            this.Enabled = false; // Запрет на работу с формой
            Zstvk.SetBounds(Location.X + listBox1.Width, Location.Y + My_menuStrip.Height + My_toolStrip.Height, panelConteiner.Width + 10, panelConteiner.Height + 50);
            Zstvk.Show();
            // Lets the splash and the wait cursor paint before the long, blocking load begins.
            System.Windows.Forms.Application.DoEvents();
            //Чтение кода событий из файла (ContactID.txt)
            string[] arraypath = fn.Split(new char[] { '\\', '/' });
            int arraypathLength = arraypath.Length - 1;
            string mydir = string.Join("\\", arraypath, 0, arraypathLength);
            // The event-code file is read from the program folder, not the project folder.
            // WriteProject keeps a copy in both places.
            string myDirContactID = pathProg + "\\" + fileNameCodeContactID;
            // If the file is missing, the event codes already in memory are kept.
            if (System.IO.File.Exists(myDirContactID))
            {
                ReadCodeContactID(myDirContactID);
                PrepareContactID();
            }

            ReadFileDataPCN();

            // Файл без планов не загружается, открытый проект остаётся
            string[] projectLines = ReadBynaryProject(fn);
            // A file with no plan record is rejected before anything is deleted, so the open
            // project stays intact. A missing file also ends here, because ReadBynaryProject then
            // returns a single empty line.
            if (!Array.Exists(projectLines, s => s.StartsWith("plan|")))
            {
                // The warning appears only for a file that exists. A missing file has already been
                // reported inside ReadBynaryProject.
                if (System.IO.File.Exists(fn))
                {
                    MessageBox.Show(FindDictionaryString("Error of opening of file", _Lenguage),
                        FindDictionaryString("Mistake of loading of the project", _Lenguage),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Undo the splash, the disabled state and the wait cursor before leaving early.
                Zstvk.Close();
                this.Enabled = true;
                this.UseWaitCursor = false;
                return;
            }

            // Удаление старого проекта
            DeleteAllPPKP();
            // Old objects and text boxes are removed before their map slots are cleared below.
            DeleteAllTextBoxLabel();

            // Every slot of both map arrays is reset to an empty string for the new project.
            for (int m = 0; m < MapPlanppkp.Length; m++)
            {
                MapPlanppkp[m] = "";
            }
            for (int m = 0; m < MapPlanLabel.Length; m++)
            {
                MapPlanLabel[m] = "";
            }
            System.Windows.Forms.Application.DoEvents();

            // The window title becomes "<name> : <translated label>", or the label alone when the
            // name is empty.
            MyProjectName = Path.GetFileNameWithoutExtension(fn);
            if (MyProjectName != "")
            {
                this.Text = MyProjectName + " : " + FindDictionaryString(MyRuLabel, _Lenguage);
            }
            else
            {
                this.Text = FindDictionaryString(MyRuLabel, _Lenguage);
            }

            // Загрузка нового проекта
            MyPathImage = Path.Combine(Path.GetDirectoryName(fn), Path.GetFileNameWithoutExtension(fn));
            // MyPathImage (set just above) is the folder beside the project file with the file's
            // name minus its extension. For example, C:\p\site.pcnv gives C:\p\site, where
            // ReadPlanImage looks for 0.JPEG, 1.JPEG and so on.
            project_Name = fn;
            string LenghtMyArayx = projectLines[0];
            // The record count is used as the progress maximum. The later passes guard against
            // going past it because progress keeps counting across all of them.
            int maxNumber = projectLines.Length;
            DownloadProgectsForm DPF = new DownloadProgectsForm(Dictionary);
            panelConteiner.Hide();
            DPF._il = _Lenguage;
            DPF.NameForm = "Loading of the project";
            DPF.NameText = "Wait please. There is a loading of the project";
            DPF.Show();
            DPF.ProgressMax = maxNumber;
            DPF.ProgressValue = 0;
            int start = 0;
            listBox1.BeginUpdate();
            listBox1.Items.Clear();
            string MyStr = "";
            // Reset here, so only a header record whose access field is "1" can grant full access.
            FullAccess = false;
            // First pass, over the settings. It takes the password from the "project" record and
            // the connection settings from the header. The header comes in two layouts: the
            // 16-field one that WriteProject produces, which includes the SMS port, SMS speed and
            // access flag, and a 10-field one without those three values.
            while ((MyStr != "end project") && (start < projectLines.Length))
            {
                MyStr = projectLines[start];
                string[] MySplitpp = MyStr.Split(new char[] { '|' });
                if (MySplitpp[0] == "project")
                {
                    // The password is field 1 of the "project" record, which WriteProject places
                    // just before "end project".
                    Password = MySplitpp[1];//
                }

                // 16-field header: 0 type, 1 count, 2 IP, 3 TCP port, 4 port, 5 client port, 6
                // receiver type, 7 COM, 8 speed, 9 SMS COM, 10 SMS speed, 11 language, 12 access,
                // 13–15 reserved.
                if ((MySplitpp[0] == "string project") && (MySplitpp.Length >= 16))
                {
                    textBox_IP.Text = MySplitpp[2];
                    textBox_PortTCP.Text = MySplitpp[3];
                    textBox_Port.Text = MySplitpp[4];
                    textBox_ClientPort.Text = MySplitpp[5];
                    ProjectDriver = MySplitpp[6];
                    ProjectPort = MySplitpp[7];// СОМ порт приёма
                    ProjectPortSpeed = MySplitpp[8];
                    ProjectPortSMS = MySplitpp[9];
                    ProjectPortSpeedSMS = MySplitpp[10];
                    int lenguageIndex = 0;
                    try
                    {
                        // If the language field is not a number, the first language (index 0) is
                        // used.
                        lenguageIndex = Convert.ToInt32(MySplitpp[11]);
                    }
                    catch { lenguageIndex = 0; }

                    toolStripComboBox_Lenguage_1.SelectedIndex = lenguageIndex;
                    // Only the exact text "1" turns on full access. Any other value leaves it
                    // false.
                    if (MySplitpp[12] == "1")
                    {
                        FullAccess = true;
                    }
                }
                // 10-field header: the same fields up to the port speed, then the language at
                // index 9. This layout has no SMS or access values.
                if ((MySplitpp[0] == "string project") && (MySplitpp.Length == 10))
                {
                    textBox_IP.Text = MySplitpp[2];
                    textBox_PortTCP.Text = MySplitpp[3];
                    textBox_Port.Text = MySplitpp[4];
                    textBox_ClientPort.Text = MySplitpp[5];
                    ProjectDriver = MySplitpp[6];
                    ProjectPort = MySplitpp[7];// СОМ порт приёма
                    ProjectPortSpeed = MySplitpp[8];
                    int lenguageIndex = 0;
                    try
                    {
                        lenguageIndex = Convert.ToInt32(MySplitpp[9]);
                    }
                    catch { lenguageIndex = 0; }

                    toolStripComboBox_Lenguage_1.SelectedIndex = lenguageIndex;
                }
                start++;
            }
            // The access menu item shows the state: green for full access, yellow for limited
            // access.
            if (FullAccess == true)
            {
                toolStripMenuItem_Access.BackColor = Color.Lime;
                toolStripMenuItem_Access.Text = FindDictionaryString("Full access", _Lenguage);

            }
            else
            {
                toolStripMenuItem_Access.BackColor = Color.Yellow;
                toolStripMenuItem_Access.Text = FindDictionaryString("Limit access", _Lenguage);
            }
            // Second pass: collects up to MaxCountPlan plan records. The plan's position comes
            // from the order of the records, not from the number in field 1. Field 2 is shown in
            // the list and field 3 is kept in NamePlan[l, 1].
            int l = 0;
            int progress = 0;
            start = 1;
            string str = "";
            while ((l < MaxCountPlan) && (start < projectLines.Length))
            {
                str = projectLines[start];
                if (str == "end project")
                {
                    break;
                }
                string[] MySplitpp = str.Split(new char[] { '|' });
                if (MySplitpp[0] == "plan")
                {
                    NamePlan[l, 0] = MySplitpp[2];
                    NamePlan[l, 1] = MySplitpp[3];
                    listBox1.Items.Add(NamePlan[l, 0]);
                    l++;
                    DPF.ProgressValue = progress;
                    progress++;
                }
                start++;
            }

            // Third pass: list entry l is loaded from "<l>.JPEG" in MyPathImage. A missing image
            // gives one warning for that plan, and loading goes on with the rest.
            for (l = 0; l < listBox1.Items.Count; l++)
            {
                if (!ReadPlanImage(l, MyPathImage))
                {
                    string MyRuMessageText = "The images of the plans of object are not found";
                    string MyRuMessageCaption = "Mistake of loading of the project";
                    MessageBox.Show(FindDictionaryString(MyRuMessageText, _Lenguage),
                        FindDictionaryString(MyRuMessageCaption, _Lenguage),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                System.Windows.Forms.Application.DoEvents();
                DPF.ProgressValue = progress;
                progress++;
            }
            listBox1.EndUpdate();

            // Fourth pass: text boxes. The split also uses ';' because each textbox record ends
            // with one. Fields are 1 z-order, 2 slot number, 3 text, 4 left, 5 top.
            string MyStr2 = "";
            start = 1;
            while ((MyStr2 != "end project") && (start < projectLines.Length))
            {
                MyStr2 = projectLines[start];
                string[] MySplitpp = MyStr2.Split(new char[] { '|', ';' });
                if (MySplitpp[0] == "textbox")
                {
                    string sZorder = MySplitpp[1];
                    string tppkpname = MySplitpp[2];
                    MytbText = MySplitpp[3];
                    string left = MySplitpp[4];
                    string top = MySplitpp[5];
                    string tr = MySplitpp[6];
                    string es = MySplitpp[7];

                    // buildTextBox reads dx, dy, zindex and MytbText from the form, so they must
                    // be set before the call.
                    dx = Convert.ToInt32(left);
                    dy = Convert.ToInt32(top);
                    zindex = Convert.ToInt32(sZorder);
                    if (progress < maxNumber)
                    {
                        DPF.ProgressValue = progress;
                    }
                    progress++;
                    int new_tb = buildTextBox();
                    // New boxes start hidden. Only those with z-index 0 are shown once loading
                    // ends.
                    tb[new_tb].Hide();
                }
                start++;
            }
            // The shared text is reset so later manual additions get the default caption.
            MytbText = "Enter the text"; // новая надпись снова начинается с начального текста

            string MyStr3 = "";
            start = 1;
            // Fifth pass: objects. The split here uses only '|', so a trailing "X9;" field keeps
            // its semicolon and is never read.
            while ((MyStr3 != "end project") && (start < projectLines.Length))
            {
                MyStr3 = projectLines[start];
                bool objectsFull = false;
                string[] MySplitpp = MyStr3.Split(new char[] { '|' });
                if (MySplitpp[0] == "ppkp")
                {
                    // Defaults for the shared object fields. Fields 13–17 of the record overwrite
                    // them in both branches below.
                    ObjectProtocol = 0;
                    ObjectEvent = "R";
                    ObjectCode = "654";
                    ObjectGroup = "00";
                    ObjectZone = "000";
                    ObjectGroupCode = "5";

                    ObjectNumber = MySplitpp[1];
                    string strZ = MySplitpp[2];
                    string strTPPKP = MySplitpp[3];
                    ObjectName = MySplitpp[4];
                    ObjectAddress = MySplitpp[5];
                    ObjectFone1 = MySplitpp[6];
                    ObjectFone2 = MySplitpp[7];
                    TypeObject = MySplitpp[8];
                    ObjectClass = MySplitpp[9];
                    ObjectNote = MySplitpp[10];
                    ObjectReserve = MySplitpp[11];
                    // Field 12 is the periodic task time and must be numeric.
                    TaskTimePeriodic = Convert.ToInt32(MySplitpp[12]);
                    string strLeft = "";
                    string strTop = "";
                    string strWidth = "";
                    string strHeight = "";
                    // Both branches read the same indices 13–24. A record written by WriteProject
                    // has 35 fields (25 values plus X0–X9), so it takes the else branch.
                    if (MySplitpp.Length <= 26)
                    {
                        ObjectEvent = MySplitpp[13];
                        ObjectCode = MySplitpp[14];
                        ObjectGroup = MySplitpp[15];
                        ObjectZone = MySplitpp[16];
                        ObjectGroupCode = MySplitpp[17];
                        strLeft = MySplitpp[18];
                        strTop = MySplitpp[19];
                        strWidth = MySplitpp[20];
                        strHeight = MySplitpp[21];

                        try
                        {
                            // If the protocol is not numeric, it becomes 0. It is clamped again
                            // after the branches.
                            ObjectProtocol = Convert.ToInt32(MySplitpp[22]);
                        }
                        catch { ObjectProtocol = 0; }

                        bool MySMS1 = false;

                        try
                        {
                            // Convert.ToBoolean accepts "True"/"False" as written by
                            // bool.ToString(). Anything else leaves the SMS flag false.
                            MySMS1 = Convert.ToBoolean(MySplitpp[23]);
                        }
                        catch { MySMS1 = false; }

                        bool MySMS2 = false;

                        try
                        {
                            MySMS2 = Convert.ToBoolean(MySplitpp[24]);
                        }
                        catch { MySMS2 = false; }
                        ObjectFone1SendSMS = MySMS1;
                        ObjectFone2SendSMS = MySMS2;
                    }
                    else
                    {
                        ObjectEvent = MySplitpp[13];
                        ObjectCode = MySplitpp[14];
                        ObjectGroup = MySplitpp[15];
                        ObjectZone = MySplitpp[16];
                        ObjectGroupCode = MySplitpp[17];
                        strLeft = MySplitpp[18];
                        strTop = MySplitpp[19];
                        strWidth = MySplitpp[20];
                        strHeight = MySplitpp[21];

                        try
                        {
                            ObjectProtocol = Convert.ToInt32(MySplitpp[22]);
                        }
                        catch { ObjectProtocol = 0; }

                        bool MySMS1 = false;

                        try
                        {
                            MySMS1 = Convert.ToBoolean(MySplitpp[23]);
                        }
                        catch { MySMS1 = false; }

                        bool MySMS2 = false;

                        try
                        {
                            MySMS2 = Convert.ToBoolean(MySplitpp[24]);
                        }
                        catch { MySMS2 = false; }
                        ObjectFone1SendSMS = MySMS1;
                        ObjectFone2SendSMS = MySMS2;
                    }
                    // A protocol beyond the Protocols table falls back to 0. For example, with 3
                    // protocols a stored 5 becomes 0.
                    int ProtocolMax = Protocols.Length - 1;
                    if (ObjectProtocol > ProtocolMax)
                    {
                        ObjectProtocol = 0;
                    }
                    // Position, size, type and z-order go through shared fields that build_PPKP
                    // reads when it creates the object.
                    zindex = Convert.ToInt32(strZ);
                    typeppkp = Convert.ToInt32(strTPPKP);
                    dx = Convert.ToInt32(strLeft);
                    dy = Convert.ToInt32(strTop);
                    widthppkp = Convert.ToInt32(strWidth);
                    heightppkp = Convert.ToInt32(strHeight);
                    if (progress < maxNumber)
                    {
                        DPF.ProgressValue = progress;
                    }
                    progress++;

                    // build_PPKP returns the new slot, or a negative value when no slot is free.
                    // In that case the pass stops after this record.
                    int new_shmdet = build_PPKP();
                    System.Windows.Forms.Application.DoEvents();
                    if (new_shmdet >= 0)
                    {
                        shmdet[new_shmdet].Hide();
                    }
                    else { objectsFull = true; }
                }

                start++;
                if (objectsFull)
                {
                    break;
                }
            }
            panelConteiner.Show();
            DPF.Close();
            Zstvk.Close();
            TopMost = true;

            // indexppkp lists the active object slots and ends at the first negative entry, or at
            // the array end. Only objects with _ZIndex 0 are shown; the rest stay hidden.
            int k1 = 0;
            while (indexppkp[k1] >= 0)
            {
                if ((indexppkp[k1] >= 0) && (shmdet[indexppkp[k1]]._ZIndex == 0))
                {
                    shmdet[indexppkp[k1]].Show();
                }
                System.Windows.Forms.Application.DoEvents();
                k1++;
                if (k1 >= indexppkp.Length)
                    break;
            }

            k1 = 0;
            // The same walk over indextb for text boxes: only z-index 0 boxes are made visible.
            while (indextb[k1] >= 0)
            {
                if ((indextb[k1] >= 0) && (tb[indextb[k1]]._ZIndex == 0))
                {
                    tb[indextb[k1]].Show();
                }
                System.Windows.Forms.Application.DoEvents();
                k1++;
                if (k1 >= indextb.Length)
                    break;
            }
            // The earlier plan check means the list normally holds at least one plan by this
            // point.
            listBox1.SelectedIndex = 0;

            SetRunTimeMode(); // Отображение для наблюдения (средний режим)
            // Applies the COM port settings read from the header above.
            SetCOMportFromProject();

            // The interface switches to the language stored in the project, which may differ from
            // the one used for the messages during the load.
            ChoiceLenguageForm(toolStripComboBox_Lenguage_1.SelectedIndex);
            TopMost = false;
            this.Enabled = true; // Разрешение на работу с формой
            this.UseWaitCursor = false; // Отмена курсора с часиком
        }

        #endregion

        #region Plans
        /// <summary>
        /// Загрузка файла изображения плана объекта
        /// </summary>
        /// <param name="index">Номер плана, который отображается в списке планов</param>
        /// <param name="pathImage">Путь нахождения файла изображения</param>
        /// <returns></returns>
        private bool ReadPlanImage(int index, string pathImage)
        {            
            // Loads plan index from "<index>.JPEG" in pathImage into Plan[index] and pictureBox1.
            // The source is re-saved to tmp.JPEG and read back, and a Bitmap copy of that becomes
            // the picture. The temp file is then deleted. Returns false when the source file is
            // missing, leaving Plan[index] unchanged.
            bool found = true;
            bool bdel = false;
            //Determine if the file "filepath" exists, if it exists, return true, otherwise return false
            string fn = pathImage + "\\" + index.ToString() + ".JPEG";
            string fn_tmp = pathImage + "\\tmp.JPEG";
            if (System.IO.File.Exists(fn))
            {
                found = true;
                // A leftover tmp.JPEG is deleted only if it still exists after DoEvents has run,
                // since File.Create below would otherwise write over it.
                if (System.IO.File.Exists(fn_tmp))
                {
                    System.Windows.Forms.Application.DoEvents();
                    if (System.IO.File.Exists(fn_tmp))
                    {
                    bdel = true;   
                    }
                }
                if (bdel) System.IO.File.Delete(fn_tmp);
                // "image" here is the imagepath you wished it to save at
                Image myImg1 = Image.FromStream(File.OpenRead(fn));
                // Re-encodes the source as JPEG into the temp file, whatever format the source
                // held.
                using (FileStream fs = File.Create(fn_tmp)) myImg1.Save(fs, ImageFormat.Jpeg);
                myImg1.Dispose();
                myImg1 = null;
                Image myImg2 = Image.FromStream(File.OpenRead(fn_tmp));
                // The Bitmap copy is what is stored. myImg2 is disposed below, so the stored image
                // must not depend on it.
                Bitmap MyBitmap = new Bitmap(myImg2);
                // Paints the image straight onto the picture box surface before the same picture
                // is assigned as its Image.
                Graphics graphics = pictureBox1.CreateGraphics();
                graphics.DrawImage(myImg2, 0, 0);
                pictureBox1.Image = MyBitmap;
                Plan[index] = pictureBox1.Image;
                myImg2.Dispose();
                graphics.Dispose();
                System.IO.File.Delete(fn_tmp);
            }
            else { found = false; }
            // Plan 0 always becomes the panel background, even when its file was missing, in which
            // case the previous Plan[0] stays.
            if (index == 0) { panelConteiner.BackgroundImage = Plan[index]; }
            return found;
        }
        #endregion

        #region Save
        private void SaveAstoolStripButton_Click(object sender, EventArgs e)
        {
            // Saving is offered only outside runtime mode. In runtime mode the click does nothing.
            if (RuntimeMode == false)
            {
                InitializesaveFileDialog();
            }
        }

        private void SaveAS_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (RuntimeMode == false)
            {
                InitializesaveFileDialog();
            }
        }

        /// <summary>
        /// Выбор окна сохранения проекта
        /// </summary>
        private void InitializesaveFileDialog()
        {
            // Asks for a target path in the program folder with a default name. Only a confirmed,
            // non-empty choice updates project_Name and writes the project.
            int _Lenguage = toolStripComboBox_Lenguage_1.SelectedIndex;
            saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.InitialDirectory = pathProg;
            string MyRuSaveText = "To write down the project";
            saveFileDialog1.Filter = "Projects (*.pcnv;*.pcnv;*.pcnv)|*.pcnv;*pcnv;*.pcnv| All files (*.*)|*.*";
            saveFileDialog1.Title = FindDictionaryString(MyRuSaveText, _Lenguage);
            string sfdFN = "Project_PCN-Elverel";
            saveFileDialog1.FileName = sfdFN;
            if ((saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) && saveFileDialog1.FileName != "")
            {
                // project_Name must be updated before WriteProject, because
                // WriteProjectToSystemFolder copies from it and compares against it.
                project_Name = saveFileDialog1.FileName;
                WriteProject(project_Name);
            }
        }
        #endregion

        #region WriteProject

        /// <summary>
        /// Запись загружаемого проекта на диске
        /// </summary>
        /// <param name="fn">Положение записываемого файла на диске</param>
        private void WriteProject(string fn)
        {
            // Builds the record array, writes it with WriteBynaryProject and appends the plan
            // images and end marker. It then saves the plan image files, refreshes the copy in the
            // program folder and writes the ContactID codes next to the project and in the program
            // folder.
            int _Lenguage = toolStripComboBox_Lenguage_1.SelectedIndex;
            string MyRuLabel = "Monitoring";
            string MyRuLabelDev = "Builder Elverel-Monitoring";
            string PortCom = "";
            string PortCom_SMS = "";
            // Port names are read only when ports exist. Otherwise both are written as empty
            // strings.
            if (kol_vo_portov > 0)
            {
                PortCom = comboBox_Port.Items[comboBox_Port.SelectedIndex].ToString();
                PortCom_SMS = comboBox_PortSMS.Items[comboBox_PortSMS.SelectedIndex].ToString();
            }
            // The speed and receiver values come from each combo box's AutoCompleteCustomSource at
            // the selected index, which acts as a value list parallel to the shown items.
            string PortSpeed = comboBox_BaundRate.AutoCompleteCustomSource[comboBox_BaundRate.SelectedIndex]; ;
            string PortSpeed_SMS = comboBox_BaundRateSMS.AutoCompleteCustomSource[comboBox_BaundRateSMS.SelectedIndex]; ;
            string ResiverType = comboBox_ResiverType.AutoCompleteCustomSource[comboBox_ResiverType.SelectedIndex];
            int lg = toolStripComboBox_Lenguage_1.SelectedIndex;
            string str_lg = lg.ToString();
            string str_FullAccess = "0";
            if (FullAccess) { str_FullAccess = "1"; }
            MyProjectName = Path.GetFileNameWithoutExtension(fn);
            // The title label differs between develop mode and monitoring mode. The "<name> :
            // label" form is used when the name is not empty.
            if (!DevelopMode)
            {
                if (MyProjectName != "")
                {
                    this.Text = MyProjectName + " : " + FindDictionaryString(MyRuLabel, _Lenguage);
                }
                else
                {
                    this.Text = FindDictionaryString(MyRuLabel, _Lenguage);
                }
            }
            else
            {
                if (MyProjectName != "")
                {
                    this.Text = MyProjectName + " : " + FindDictionaryString(MyRuLabelDev, _Lenguage);
                }
                else
                {
                    this.Text = FindDictionaryString(MyRuLabelDev, _Lenguage);
                }
            }
            // The splash shows the plan currently selected in the list.
            ZastavkaForm Zstvk = new ZastavkaForm(Plan[listBox1.SelectedIndex]);
            Zstvk.SetBounds(Location.X + listBox1.Width, Location.Y + 70, panelConteiner.Width, panelConteiner.Height);
            Zstvk.Show();
            System.Windows.Forms.Application.DoEvents();
            MyPathImage = Path.Combine(Path.GetDirectoryName(fn), Path.GetFileNameWithoutExtension(fn));
            WriteProgectsForm DPF = new WriteProgectsForm(Dictionary);
            panelConteiner.Hide();
            DPF._il = _Lenguage;
            DPF.Show();
            // Array size: 32 spare slots, plus plans, objects, text boxes, plus plans again for
            // image progress. For example, 2 plans, 5 objects and 3 boxes give 32+2+5+3+2 = 44
            // slots. Only 13 of them are filled: header, 2 plans, 5 objects, 3 boxes, password and
            // end. The rest stay empty.
            int maxNumber = 32;
            maxNumber += listBox1.Items.Count;
            int i1 = 0;
            while ((i1 < indexppkp.Length) && (indexppkp[i1] >= 0))
            {
                i1++;
                maxNumber++;
            }
            i1 = 0;
            while ((i1 < indextb.Length) && (indextb[i1] >= 0))
            {
                i1++;
                maxNumber++;
            }
            i1 = 0;
            maxNumber += listBox1.Items.Count;//Добавлен счётчик на 169 блоков c Планами
            DPF.ProgressMax = maxNumber + 1;
            string[] projectLines = new string[maxNumber];
            // Every slot starts as "" because BinaryWriter.Write rejects a null string, and the
            // whole array is written out.
            for (int i = 0; i < maxNumber; i++)
            {
                projectLines[i] = "";
            }
            DPF.ProgressValue = 0;
            int line = 0;
            typeStrProject = "string project";
            // The count written in field 1 is the array size. ReadBynaryProject sizes its own
            // array from it.
            projectLines[line] = typeStrProject + "|" +
                maxNumber.ToString() + "|" +
                textBox_IP.Text + "|" +
                textBox_PortTCP.Text + "|" +
                textBox_Port.Text + "|" +
                textBox_ClientPort.Text + "|" +
                ResiverType + "|" +
                PortCom + "|" + PortSpeed + "|" + PortCom_SMS + "|" + PortSpeed_SMS + "|" +
                str_lg + "|" + str_FullAccess + "|Rezerv|Rezerv|Rezerv";
            line++;

            typeStrProject = "plan";

            for (int i = 0; i < listBox1.Items.Count; i++)
            {
                // Plan names are cleaned of '|', ',' and ';' so they cannot break the field
                // layout.
                string NP1 = CheckTextName(NamePlan[i, 0]);
                string NP2 = CheckTextName(NamePlan[i, 1]);
                projectLines[line] = typeStrProject + "|" + i.ToString() + "|" + NP1 + "|" + NP2;
                if (line <= maxNumber)
                {
                    DPF.ProgressValue = line;
                }
                line++;
            }
            i1 = 0;
            typeStrProject = "ppkp";
            // One record per active object slot, in the field order ReadProject reads. The
            // trailing X0–X9 fields are ignored on load.
            while ((i1 < indexppkp.Length) && (indexppkp[i1] >= 0))
            {
                int ppkp_er = indexppkp[i1];
                projectLines[line] = typeStrProject + "|" +
                    shmdet[ppkp_er].ObjectNumber + "|" +
                    shmdet[ppkp_er]._ZIndex.ToString() + "|" +
                    shmdet[ppkp_er]._TypePPKP.ToString() + "|" +
                    shmdet[ppkp_er].ObjectName + "|" +
                    shmdet[ppkp_er].ObjectAddress + "|" +
                    shmdet[ppkp_er].ObjectFone1 + "|" +
                    shmdet[ppkp_er].ObjectFone2 + "|" +
                    shmdet[ppkp_er].TypeObject + "|" +
                    shmdet[ppkp_er].ObjectClass + "|" +
                    shmdet[ppkp_er].ObjectNote + "|" +
                    shmdet[ppkp_er].ObjectReserve + "|" +
                    shmdet[ppkp_er].TaskTimePeriodic.ToString() + "|" +
                    shmdet[ppkp_er]._Event + "|" +
                    shmdet[ppkp_er]._Code + "|" +
                    shmdet[ppkp_er]._Group + "|" +
                    shmdet[ppkp_er]._Zone + "|" +
                    shmdet[ppkp_er]._GroupCode + "|" +
                    shmdet[ppkp_er]._LocationX.ToString() + "|" +
                    shmdet[ppkp_er]._LocationY.ToString() + "|" +
                    shmdet[ppkp_er].Width.ToString() + "|" +
                    shmdet[ppkp_er].Height.ToString() + "|" +
                    shmdet[ppkp_er].ObjectProtocol.ToString() + "|" +
                    shmdet[ppkp_er].ObjectFone1SendSMS.ToString() + "|" +
                    shmdet[ppkp_er].ObjectFone2SendSMS.ToString() + "|X0|X1|X2|X3|X4|X5|X6|X7|X8|X9;";
                i1++;
                if (line <= maxNumber)
                {
                    DPF.ProgressValue = line;
                }
                line++;
            }
            i1 = 0;
            typeStrProject = "textbox";
            while ((i1 < indextb.Length) && (indextb[i1] >= 0))
            {
                int tb_er = indextb[i1];
                string sZorder = tb[tb_er]._ZIndex.ToString();
                // Field 2 is the text box array slot. The box text is cleaned of separators, and
                // the record ends with ';'.
                string tppkpnum = tb_er.ToString();
                string MyRus = CheckTextName(tb[tb_er].Text);
                projectLines[line] = typeStrProject + "|" + sZorder + "|" + tppkpnum + "|" + MyRus + "|" +
                tb[tb_er].Location.X.ToString() + "|" +
                tb[tb_er].Location.Y.ToString() + "|" +
                tb[tb_er].Width.ToString() + "|" +
                tb[tb_er].Height.ToString() + ";";
                i1++;
                if (line <= maxNumber)
                {
                    DPF.ProgressValue = line;
                }
                line++;
            }
            // The password record. ReadProject reads only field 1 of it.
            projectLines[line] = "project" + "|" + Password + "|qwtyopgamfaetrgasnvbmqptrem?";
            line++;
            // The reader stops here, so the image data appended after this record is never loaded
            // as records.
            projectLines[line] = "end project";
            line++;
            WriteBynaryProject(fn, projectLines);

            // A failure to create the image folder is shown, but saving continues.
            if (!Directory.Exists(MyPathImage))
            {
                try
                {
                    System.IO.Directory.CreateDirectory(MyPathImage);
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message);
                }
            }

            // For each plan, a base64 JPEG pair is appended to the project file. The plan is also
            // saved as "<kp>.JPEG" in the image folder, because the ".jpg" in the name selects
            // JPEG format.
            for (int kp = 0; kp < listBox1.Items.Count; kp++)
            {
                WriteBynaryProjectAdd(fn, Plan[kp], kp);
                SavePlanImage(kp, Plan[kp], MyPathImage, kp.ToString() + ".jpg");
                System.Windows.Forms.Application.DoEvents();
                if (line <= maxNumber)
                {
                    DPF.ProgressValue = line;
                }
                line++;
            }
            WriteBynaryProjectEnd(fn);
            // Создание рабочей папки и запись проекта в системную папку
            WriteProjectToSystemFolder(MyPathImage);
            // Запись локальной копии файла CodeContactID в папку с проектом и системную папку.
            string[] arraypath = fn.Split(new char[] { '\\', '/' });
            // mydir is the folder of the project file. The ContactID codes are written both beside
            // the project and in the program folder that ReadProject reads from.
            int arraypathLength = arraypath.Length - 1;
            string mydir = string.Join("\\", arraypath, 0, arraypathLength);
            string myDirContactID = mydir + "\\" + fileNameCodeContactID;
            string thisDirContactID = pathProg + "\\" + fileNameCodeContactID;
            if (myDirContactID != "")
            {
                WriteTextFile(myDirContactID, CodeContactID);
            }
            if (thisDirContactID != "")
            {
                WriteTextFile(thisDirContactID, CodeContactID);
            }
            panelConteiner.Show();
            DPF.Close();
            Zstvk.Close();
        }

        private void WriteTextFile(string fn, string[] lines)
        {
            // The existing file is deleted first, so append mode here starts an empty file. Lines
            // are written in code page 1251.
            if (System.IO.File.Exists(fn))
            {
                System.IO.File.Delete(fn);
            }

            bool bAppend = true;

            using (System.IO.StreamWriter outputFile = new StreamWriter(fn, bAppend, Encoding.GetEncoding(1251)))
            {
                for (int m = 0; m < lines.Length; m++)
                {
                    outputFile.WriteLine(lines[m]);
                }
            }
        }

        /// <summary>
        /// Сохранение файла изображения
        /// </summary>
        /// <param name="index">Индекс файла</param>
        /// <param name="Img">Сохраняемое изображение</param>
        /// <param name="pathImage">Путь сохраняемого файла</param>
        /// <param name="nameImage">Наименование файла</param>
        private void SavePlanImage(int index, Image Img, string pathImage, string nameImage)
        {
            // The text after the first '.' of nameImage picks the format, but the file is always
            // named "<index>.JPEG". For example, (3, img, dir, "3.png") writes PNG data to
            // dir\3.JPEG.
            string[] MySplitImage = nameImage.Split(new char[] { '.' });
            if (MySplitImage[1] == null) { MySplitImage[1] = "ipg"; }
            string fn = pathImage + "\\" + index.ToString() + ".JPEG";
            // The old file is deleted before the switch, so an unlisted extension leaves no file
            // at all.
            if (System.IO.File.Exists(fn))
            {
                System.IO.File.Delete(fn);
            }
            switch (MySplitImage[1].ToLower())
            {
                case "jpg":
                    using (FileStream fs = File.Create(fn)) Img.Save(fs, ImageFormat.Jpeg);
                    break;
                case "png":
                    using (FileStream fs = File.Create(fn)) Img.Save(fs, ImageFormat.Png);
                    break;
                case "bmp":
                    using (FileStream fs = File.Create(fn)) Img.Save(fs, ImageFormat.Bmp);
                    break;
                case "gif":
                    using (FileStream fs = File.Create(fn)) Img.Save(fs, ImageFormat.Gif);
                    break;
                case "tiff":
                    using (FileStream fs = File.Create(fn)) Img.Save(fs, ImageFormat.Tiff);
                    break;
            }
        }

        private string CheckTextName(string Text)
        {
            // Replaces each '|', ',' or ';' with a space and trims the ends. For example, "a,,b"
            // splits to "a", "", "b" and gives "a  b" with two spaces.
            string newtext = "";
            string[] MyArrStr = Text.Split(new char[] { '|', ',', ';' });
            if (MyArrStr.Length > 0)
            {
                for (int k = 0; k < MyArrStr.Length; k++)
                {
                    newtext = newtext + " " + MyArrStr[k];
                }
            }
            else
            {
                newtext = Text;
            }
            return newtext.Trim();
        }

        private void WriteProjectToSystemFolder(string patchImage)
        {
            // Copies the saved project and its image folder to MyProjectLast in the program
            // folder. Slashes are normalised before comparing, so saving onto that same path does
            // no copying.
            string myProjectLast = pathProg + "\\" + MyProjectLast;
            if (myProjectLast.Replace('/', '\\') != project_Name.Replace('/', '\\'))
            {
                string MyFolderImage = System.IO.Path.GetFileNameWithoutExtension(MyProjectLast);
                string folderImageP = pathProg + "\\" + MyFolderImage;
                // The old copy and the files of its image folder are removed first, because
                // File.Copy and CopyDir do not overwrite.
                if (System.IO.File.Exists(myProjectLast))
                {
                    System.IO.File.Delete(myProjectLast);
                }

                if (System.IO.Directory.Exists(folderImageP))
                {
                    string[] fls = System.IO.Directory.GetFiles(folderImageP);
                    foreach (string s in fls)
                    {
                        System.IO.File.Delete(s);
                    }
                    System.IO.Directory.Delete(folderImageP);
                }
                System.IO.File.Copy(project_Name, myProjectLast);
                CopyDir(patchImage, folderImageP);
            }
        }
        /// <summary>
        /// Копирование каталога
        /// </summary>
        /// <param name="FromDir">Из каталога</param>
        /// <param name="ToDir">В каталог</param>
        private void CopyDir(string FromDir, string ToDir)
        {
            // Recursively copies every file and subfolder of FromDir into ToDir, creating ToDir
            // first. A file that already exists at the target makes File.Copy throw.
            System.IO.Directory.CreateDirectory(ToDir);
            foreach (string s in System.IO.Directory.GetFiles(FromDir))
            {
                string s1 = ToDir + "\\" + System.IO.Path.GetFileName(s);
                System.IO.File.Copy(s, s1);
            }
            foreach (string s in System.IO.Directory.GetDirectories(FromDir))
            {
                CopyDir(s, ToDir + "\\" + System.IO.Path.GetFileName(s));
            }
        }

        /// <summary>
        /// Конвертирование изображения в текст
        /// </summary>
        /// <param name="image"></param>
        /// <param name="format"></param>
        /// <returns></returns>
        public string ImageToBase64(Image image, System.Drawing.Imaging.ImageFormat format)
        {
            // Encodes the image in the given format into memory and returns those bytes as base64
            // text.
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, format);
                byte[] imageBytes = ms.ToArray();
                string base64String = Convert.ToBase64String(imageBytes);
                return base64String;
            }
        }
        /// <summary>
        /// Запись файла проекта
        /// </summary>
        /// <param name="fn"></param>
        /// <param name="lines"></param>
        private void WriteBynaryProject(string fn, string[] lines)
        {
            // Each line is written by BinaryWriter as a length prefix followed by UTF-16 bytes.
            // ReadBynaryProject must use the same encoding to read it back.
            if (System.IO.File.Exists(fn))
            {
                System.IO.File.Delete(fn);
            }
            FileStream fs = new FileStream(fn, FileMode.CreateNew);
            BinaryWriter wrt = new BinaryWriter(fs, Encoding.Unicode);
            for (int k = 0; k < lines.Length; k++)
            {
                wrt.Write(lines[k]);
            }
            wrt.Close();
            fs.Close();
        }

        /// <summary>
        /// Чтение проекта
        /// </summary>
        /// <param name="fn">Путь сохраняемого файла</param>
        /// <returns></returns>
        private string[] ReadBynaryProject(string fn)
        {
            // Returns the records up to "end project". Until a header is seen, the array has one
            // empty slot and nothing is stored. The header replaces it with an array of the
            // header's count, and from then on each string fills the next slot.
            int MyArrayLenght = 1;
            string[] projectLines = new string[MyArrayLenght];
            projectLines[0] = "";

            if (System.IO.File.Exists(fn))
            {
                FileStream fs1 = new FileStream(fn, FileMode.Open, FileAccess.Read);
                BinaryReader rd1 = new BinaryReader(fs1, Encoding.Unicode);
                string MyString = "01";
                int count = 0;
                // ReadString never returns null. The loop ends only at end of stream, at "end
                // project" or at an empty string.
                while (MyString != null)
                {
                    // Файл без метки конца читается до конца потока
                    try { MyString = rd1.ReadString(); }
                    catch (EndOfStreamException) { break; }
                    string[] MySplit = MyString.Split(new char[] { '|' });
                    if (MySplit[0] == "string project")
                    {
                        try
                        {
                            MyArrayLenght = Convert.ToInt32(MySplit[1]);
                        }
                        catch { MyArrayLenght = 2; }
                        // Каждая запись файла занимает не менее одного байта
                        if ((MyArrayLenght < 0) || (MyArrayLenght > fs1.Length))
                        {
                            // A fallback of 2 stores nothing, because only sizes above 2 are
                            // filled. ReadProject then finds no plan record and rejects the file.
                            MyArrayLenght = 2;
                        }
                        projectLines = new string[MyArrayLenght];
                        for (int k = 0; k < projectLines.Length; k++)
                        {
                            projectLines[k] = "";
                        }
                    }
                    // Lines beyond the header's count are read but dropped.
                    if ((MyArrayLenght > 2) && (count < projectLines.Length))
                    {
                        projectLines[count] = MyString;
                        count++;
                    }
                    if ((MyString == "end project") || (MyString == ""))
                    {
                        break;
                    }
                }
                rd1.Close();
                fs1.Close();
            }
            else
            {
                // A missing file is reported here, and a single empty line is returned.
                int _Lenguage = toolStripComboBox_Lenguage_1.SelectedIndex;
                for (int k = 0; k < projectLines.Length; k++)
                {
                    projectLines[k] = "";
                }
                string MyRuMessageText = "The file of the project is not found";
                string MyRuMessageCaption = "Mistake of loading of the project";
                MessageBox.Show(FindDictionaryString(MyRuMessageText, _Lenguage),
                    FindDictionaryString(MyRuMessageCaption, _Lenguage),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return projectLines;
        }
        /// <summary>
        /// Дополнение проекта графическими файлами
        /// </summary>
        /// <param name="fn">Путь записываемого файла</param>
        /// <param name="Img">Записываемое изображение</param>
        /// <param name="index">Индекс записываемого файла</param>
        private void WriteBynaryProjectAdd(string fn, Image Img, int index)
        {

            // Appends the pair "imageplan<index>" and the plan as base64 JPEG text after the
            // records already written.
            string imageName = "imageplan" + index.ToString();
            string imageText = ImageToBase64(Img, ImageFormat.Jpeg);
            FileStream fs1 = File.Open(fn, FileMode.Append, FileAccess.Write);
            BinaryWriter wrt1 = new BinaryWriter(fs1, Encoding.Unicode);
            wrt1.Write(imageName);
            wrt1.Write(imageText);
            wrt1.Close();
            fs1.Close();
        }

        private void WriteBynaryProjectEnd(string fn)
        {
            // Appends the marker that closes the list of image pairs.
            FileStream fs1 = File.Open(fn, FileMode.Append, FileAccess.Write);
            BinaryWriter wrt1 = new BinaryWriter(fs1, Encoding.Unicode);
            wrt1.Write("EndProjectImage");
            wrt1.Close();
            fs1.Close();

        }
        #endregion
        #region Validate Data
        // Validate input Data in textbox for:
        // IP address
        // TCP and UDP port number
        /// <summary>
        /// Проверка JP адреса на допустимость в проекте
        /// </summary>
        /// <param name="ipaddress">Проверяемый IP адрес</param>
        /// <returns>Код ошибки</returns>
        private string CheckIPAddress(string ipaddress)
        {
            // Spaces are removed, then the text is checked against patternIP. A mismatch shows a
            // warning and returns a fixed default address instead.
            string str = "";
            string ip_Search = ipaddress.Replace(" ", "");
            // если IP адрес не похож на 000.000.000.000 то выдать сообщение об ошибке и исправить IP адрес на адрес по умолчанию
            Match match = Regex.Match(ip_Search, patternIP);
            if (match.Success)
            {
                str = ip_Search;
            }
            else
            {
                string myMistakeMessageCaption = "Not valid IP Address";
                MessageBox.Show(myMistakeMessageCaption, "Ip address", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                str = "203.0.113.35";
            }
            return str;
        }
        /// <summary>
        /// Проверка UDP порта на допустимость
        /// </summary>
        /// <param name="port"></param>
        /// <returns>UDP порт</returns>
        private int CheckUdpPort(string port)
        {
            // Returns the parsed port when it is in 0..65535. For out-of-range or non-numeric
            // text, such as "70000", it returns 0 and sets textBox_Port back to "7789".
            int iport = 0;
            try
            {
                int pn = int.Parse(port);
                if (pn > 65535 || pn < 0)
                {
                    textBox_Port.Text = "7789";
                }
                else
                {
                    iport = pn;
                }
            }
            catch (Exception err)
            {
                string str = "Not valid port. " + err.Message;
                textBox_Port.Text = "7789";
            }
            return iport;
        }
        #endregion
    }
}
