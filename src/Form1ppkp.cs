/*
 * Builds, edits and deletes the device controls (ppkp) and the text labels placed on plans, and
 * switches the form between an editing mode and a monitoring mode. Each kind of object sits in a
 * slot array (shmdet with its tooltips in ttppkp, and tb) at a number handed out by
 * FindFreeNumber. An index map (indexppkp, indextb) keeps the used numbers packed in front, ended
 * by the first -1. A drag that ends in panelDragDrop either opens ObjectProperties and then
 * build_PPKP, or calls buildTextBox. ReloadPPKP and ReloadTextBox apply edits or deletions passed
 * in as delimited strings, and visible text goes through FindDictionaryString.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Net.Sockets;
using System.Collections.Generic;
namespace MiveRio
{
    public partial class Form1 : Form
    {
        #region МЕТОД_ВЫБОРА_ТЕКСТОВОЙ_СТРОКИ_В_СЛОВАРЕ
        /// <summary>
        /// Returns field number index of Dictionary row Tag, where a row is a ';'-separated string.
        /// RemoveEmptyEntries drops empty fields before counting, so for the row "a;;b" index 1
        /// gives "b", not an empty string. When the row or the field does not exist, the
        /// placeholder set below is returned.
        /// </summary>
        private string SelectDictionaryString(int Tag, int index)
        {
            string CommandString = "???????";
            if (Tag < Dictionary.Length)
            {
                string DictionaryString = Dictionary[Tag];
                String[] dictionary;
                // Splits on ';' only. A field therefore cannot itself contain a semicolon.
                dictionary = DictionaryString.Split(new Char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                if (dictionary.Length > index)
                {
                    CommandString = dictionary[index];
                }
            }
            return CommandString;
        }
        #endregion

        #region МЕТОД_ВЫБОРА_ТЕКСТОВОЙ_СТРОКИ_В_СЛОВАРЕ_ПО_ИМЕНИ
        /// <summary>
        /// Translates a key. The first Dictionary row whose field 0 equals MyName, ignoring case
        /// through ToLower, supplies its field at index. With the row "Device;Прибор",
        /// FindDictionaryString("device", 1) returns "Прибор", and index 0 returns the key as
        /// stored. If no row matches, MyName itself comes back, so untranslated text still shows.
        /// </summary>
        private string FindDictionaryString(string MyName, int index)
        {
            string CommandString = "";
            // A null name gets the placeholder at once. The non-empty CommandString then makes the
            // loop break on its first pass, so MyName.ToLower is never reached.
            if (MyName == null) { CommandString = "???????"; }
            for (int k = 0; k < Dictionary.Length; k++)
            {
                // Fields are never empty after the split, so a match makes CommandString
                // non-empty. This break therefore keeps the first matching row and ignores any
                // later duplicates.
                if (CommandString != "") { break; }
                string DictionaryString = Dictionary[k];
                String[] dictionary;
                int i;
                dictionary = DictionaryString.Split(new Char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                // A row with too few fields for index is skipped, even when its key matches, and
                // the search moves on to the next row.
                if (index < dictionary.Length)
                {
                    for (i = 0; i < dictionary.Length; i++)
                    {
                        // Only field 0 is compared. The loop variable i does not take part, so
                        // every pass of the inner loop repeats the same test.
                        if (dictionary[0].ToLower() == MyName.ToLower())
                        {
                            CommandString = dictionary[index];
                        }
                    }
                }
            }
            if (CommandString == "")
                CommandString = MyName;
            return CommandString;
        }
        #endregion

        #region МЕТОД_МАКСИМИЗАЦИИ_МАКСИМАЛЬНОГО_РАЗМЕРА_ПАНЕЛИ_ОБЪЕКТОВ
        /// <summary>
        /// Resizes the object container to the window. When maximized it takes the width left after
        /// both list boxes, plus a 20 px margin, and the height left after the menu, tool and
        /// status strips, plus a 50 px margin. Otherwise it falls back to the panelWidthMin and
        /// panelHeightMin fields. The list boxes follow the container's height, and all five grids
        /// fill it 5 px short of each edge, stacked at the same origin.
        /// </summary>
        private void SetSizeProgectsForm(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                panelConteiner.Width = this.Width - listBox1.Width - listBox2.Width - 20;
                panelConteiner.Height = this.Height - My_menuStrip.Height - My_toolStrip.Height - statusStrip1.Height - 50;
            }
            else
            {
                panelConteiner.Width = panelWidthMin;
                panelConteiner.Height = panelHeightMin;
            }

            listBox1.Height = panelConteiner.Height;
            listBox2.Height = panelConteiner.Height;

            dataGridViewM.SetBounds(0, 0, panelConteiner.Width - 5, panelConteiner.Height - 5);
            dataGridViewR.SetBounds(0, 0, panelConteiner.Width - 5, panelConteiner.Height - 5);
            dataGridView_F.SetBounds(0, 0, panelConteiner.Width - 5, panelConteiner.Height - 5);
            dataGridView_A.SetBounds(0, 0, panelConteiner.Width - 5, panelConteiner.Height - 5);
            dataGridView_O.SetBounds(0, 0, panelConteiner.Width - 5, panelConteiner.Height - 5);
        }
        #endregion

        #region МЕТОД_УСТАНОВКИ_ЦВЕТА_ФОНА_СТРАНИЦЫ_ОТОБРАЖЕНИЯ_ЗАГРУЗЧИКА_ПРОЕКТОВ
        /// <summary>
        /// Sets the background of the MdiClient, the area that hosts the MDI child windows, by
        /// finding it among the form's own controls. It has an effect only while such a client
        /// exists.
        /// </summary>
        private void SetBackGroundColorOfaDownloadProgectsForm()
        {
            foreach (Control c in Controls)
            {
                if (c is MdiClient)
                {
                    c.BackColor = Color.LightBlue;
                }
            }
        }
        #endregion

        #region МЕТОД_СОЗДАНИЯ_ПРИБОРА
        /// <summary>
        /// Creates one device control from the pending Object* fields, which ObjectProperties
        /// fills. It places the control at dx,dy, attaches a balloon tooltip and returns its slot
        /// number. When no slot is free it warns and returns the value from FindFreeNumber instead.
        /// Fields the dialog does not set, such as ObjectEvent, ObjectZone and zindex, keep
        /// whatever values they last held.
        /// </summary>
        private int build_PPKP()
        {
            // The selected index of the language combo box picks the dictionary column for every
            // translated string below.
            int il = toolStripComboBox_Lenguage_1.SelectedIndex;
            int i = FindFreeNumber(indexppkp);

            // FindFreeNumber has already put i into the first free entry of indexppkp.
            if (i >= 0 && i < MaxCountObjects)
            {
                IWin32Window owner = panelConteiner;
                shmdet[i] = new ppkp();
                shmdet[i]._SequencelNumber = i;  //производим привязку к списку меток устройств
                shmdet[i]._il = il;
                // The visible Name starts as the translated type name. ReloadPPKP later replaces
                // it with the object name.
                shmdet[i].Name = FindDictionaryString(TypePPKP[typeppkp], il);
                shmdet[i]._TypePPKP = typeppkp;
                shmdet[i].ObjectProtocol = ObjectProtocol;
                shmdet[i].ObjectNumber = ObjectNumber;
                shmdet[i].ObjectAddress = ObjectAddress;
                shmdet[i].TypeObject = TypeObject;
                shmdet[i].ObjectFone1 = ObjectFone1;
                shmdet[i].ObjectFone1SendSMS = ObjectFone1SendSMS;
                shmdet[i].ObjectFone2 = ObjectFone2;
                shmdet[i].ObjectFone2SendSMS = ObjectFone2SendSMS;
                shmdet[i].ObjectName = ObjectName;
                shmdet[i].ObjectClass = ObjectClass;
                shmdet[i].ObjectNote = ObjectNote;
                shmdet[i].ObjectReserve = ObjectReserve;
                // Repair status is looked up by object number when the device is created, so it is
                // not stored as a pending field.
                shmdet[i]._Repairs = CheckObjectRepear(ObjectNumber);
                shmdet[i]._ZIndex = zindex;
                shmdet[i]._Event = ObjectEvent;
                shmdet[i]._Zone = ObjectZone;
                shmdet[i]._Group = ObjectGroup;
                shmdet[i]._GroupCode = ObjectGroupCode;
                shmdet[i]._Code = ObjectCode;
                // A position outside 0..panel size is pulled back to 50 px inside the far edge.
                // With a panel 800 wide, dx = 900 becomes 750, while dx = 329 is kept.
                if ((dx > panelConteiner.Width) | (dx < 0))
                    dx = panelConteiner.Width - 50;
                if ((dy > panelConteiner.Height) | (dy < 0))
                    dy = panelConteiner.Height - 50;
                shmdet[i]._LocationX = dx;
                shmdet[i]._LocationY = dy;
                shmdet[i].Width = widthppkp;
                shmdet[i].Height = heightppkp;
                // The size is stored both as the control's real size and in _Width/_Height, kept
                // by the control itself.
                shmdet[i]._Width = widthppkp;
                shmdet[i]._Height = heightppkp;
                shmdet[i].TaskTimePeriodic = TaskTimePeriodic;
                // Both the periodic task time and its running control value start from the same
                // setting, and the off period starts at zero.
                shmdet[i].TimePeriodicControl = TaskTimePeriodic;
                shmdet[i].TimeOffObjectPeriod = 0;
                shmdet[i].BorderStyle = BorderStyle.Fixed3D;
                shmdet[i].BackColor = Color.BurlyWood;
                shmdet[i].Anchor = AnchorStyles.Top | AnchorStyles.Left;
                shmdet[i].SetBounds(dx, dy, widthppkp, heightppkp);
                string s = ToolTip_ppkp(shmdet[i].ObjectNumber, shmdet[i].ObjectName, shmdet[i].ObjectAddress, shmdet[i].Name);
                // The device is added to the form's own Controls, not to panelConteiner. That is
                // why positions and drag limits are worked out from panelConteiner.Location.
                Controls.Add(shmdet[i]);
                ttppkp[i] = new ToolTip();
                ttppkp[i].IsBalloon = true;
                ttppkp[i].ToolTipIcon = ToolTipIcon.Info;
                ttppkp[i].ToolTipTitle = shmdet[i].ObjectNumber;
                ttppkp[i].BackColor = Color.Yellow;
                ttppkp[i].ForeColor = Color.Red;
                // This second assignment replaces the title set a few lines above, so the balloon
                // title shows the device name rather than its number.
                ttppkp[i].ToolTipTitle = shmdet[i].Name;
                ttppkp[i].SetToolTip(shmdet[i], s);
                // Shows the balloon once for 500 ms at the device's location, measured relative to
                // panelConteiner. The SetToolTip call above keeps it available on hover.
                ttppkp[i].Show(s, owner, shmdet[i].Location.X, shmdet[i].Location.Y, 500);
                // These run only after shmdet[i] holds the finished device, with its number
                // already in indexppkp and its z-index set, so both rebuilds include it.
                FormationMapPlan_ppkp();
                FormationArrayObjectNumber();
                // Brought to the front last so that it is drawn above the container and above
                // earlier objects.
                shmdet[i].BringToFront();  //выставляем элемент управления на передний план
            }
            else
            {
                string MyCommand = "The maximum quantity objects in system is exceeded";
                string MyMessage = "Excess of quantity objects";
                MessageBox.Show(FindDictionaryString(MyCommand, il), FindDictionaryString(MyMessage, il), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return i;
        }
        #endregion

        #region МЕТОД_ФОРМИРОВАНИЯ_СТРОКИ_СПРАВКИ
        /// <summary>
        /// Builds the four-line hover text: the translated "Number of object" label with the
        /// number, the object name, the address, and the translated "Device" label with name. For
        /// number 12, name "Hall", address "Main st" and name "Panel", it gives " Number of
        /// object=12\nHall\nMain st\n Device=Panel\n", with the labels translated where the
        /// dictionary has them. Only four of the five sWork slots are used.
        /// </summary>
        public string ToolTip_ppkp(string ObjectNum, string ObjectName, string ObjectAddress, string name)
        {
            //формируем строку справки
            int il = toolStripComboBox_Lenguage_1.SelectedIndex;
            string ToolTipString;
            string CommandString = "Device";
            string MyCommand = "Number of object";
            string[] sWork = new string[5];
            sWork[0] = " " + FindDictionaryString(MyCommand, il) + "=" + ObjectNum + "\n";
            sWork[1] = ObjectName + "\n";
            sWork[2] = ObjectAddress + "\n";
            sWork[3] = " " + FindDictionaryString(CommandString, il) + "=" + name + "\n";
            ToolTipString = sWork[0] + sWork[1] + sWork[2] + sWork[3];
            return ToolTipString;
        }
        #endregion

        #region МЕТОД_ИЗМЕНЕНИЯ_СВОЙСТВ_ПРИБОРА_В_ВИДЕ_СТРОКИ_ВХОДЯЩИХ_ПАРАМЕТРОВ
        /// <summary>
        /// Applies a change message. Field 0 selects a full update, field 1 is the device's slot
        /// number in shmdet, and field 2 requests deletion. Any of '|', ',' and ' ' separates
        /// fields, so "True|5|False" updates device 5 and "True|5|True" deletes it.
        /// Convert.ToBoolean accepts "True" and "False" in any letter case and throws
        /// FormatException on other text. When field 0 is false, only the tooltip is refreshed.
        /// </summary>
        private void ReloadPPKP(string param)
        {
            int il = toolStripComboBox_Lenguage_1.SelectedIndex;
            // paramArray is a form field, so the split result stays there after this call.
            paramArray = param.Split(new Char[] { '|', ',', ' ' });
            int paramIndex = Convert.ToInt32(paramArray[1]);
            int i, k;
            if (Convert.ToBoolean(paramArray[0]))
            {
                // Finds the position k of paramIndex in the packed map, stopping at the first -1.
                // With indexppkp = {3, 0, 5, -1} and paramIndex 5, k becomes 2. DeletePPKP expects
                // that position, not the slot number.
                for (i = 0; i < indexppkp.Length; i++)
                {
                    if (indexppkp[i] < 0)
                        break;
                    if (indexppkp[i] == paramIndex)
                        break;
                }
                k = i;
                // delppkp is a form field. It is only ever set here and cleared once the deletion
                // below is done.
                if (Convert.ToBoolean(paramArray[2])) { delppkp = true; }
                if (!delppkp && i >= 0)
                {
                    // The device line names the type, as in build_PPKP. Name is set to the object
                    // name just below, so it cannot serve here.
                    string sm = ToolTip_ppkp(shmdet[paramIndex].ObjectNumber, shmdet[paramIndex].ObjectName, shmdet[paramIndex].ObjectAddress, FindDictionaryString(TypePPKP[shmdet[paramIndex]._TypePPKP], il));
                    ttppkp[paramIndex].SetToolTip(shmdet[paramIndex], sm);
                    // From here on, the visible Name is the user's object name instead of the type
                    // name set by build_PPKP.
                    shmdet[paramIndex].Name = shmdet[paramIndex].ObjectName;
                    shmdet[paramIndex].BackColor = Color.Orange;
                    // The second assignment wins, so the device ends up with the same BurlyWood
                    // color that build_PPKP gives it.
                    shmdet[paramIndex].BackColor = Color.BurlyWood;
                }
                else
                {
                    DeletePPKP(k);
                    delppkp = false;
                }
                // Runs after either an update or a deletion, so the number list follows the map.
                FormationArrayObjectNumber();
            }
            else
            {
                string sm = ToolTip_ppkp(shmdet[paramIndex].ObjectNumber, shmdet[paramIndex].ObjectName, shmdet[paramIndex].ObjectAddress, shmdet[paramIndex].Name);
                // The title is the translation of the current Name. An object name with no
                // dictionary entry comes back unchanged.
                ttppkp[paramIndex].ToolTipTitle = FindDictionaryString(shmdet[paramIndex].Name, il);
                ttppkp[paramIndex].SetToolTip(shmdet[paramIndex], sm);
            }
        }
        #endregion

        #region МЕТОД_УДАЛЕНИЯ_ПРИБОРА
        /// <summary>
        /// Removes the device recorded at position index of indexppkp. It hides and disposes both
        /// the control and its tooltip, clears their slots, and then repacks the map.
        /// </summary>
        private void DeletePPKP(int index)
        {
            int i = indexppkp[index];
            shmdet[i].Visible = false;
            shmdet[i].Dispose();
            ttppkp[i].Dispose();
            shmdet[i] = null;
            ttppkp[i] = null;
            // The slot number freed here can be handed out again by the next FindFreeNumber call.
            indexppkp[index] = -1;
            // Shifts the tail left so that used entries stay packed in front of the first -1,
            // which every loop over indexppkp treats as the end. It stops after copying that -1
            // in. A full map has no -1 to copy, so its last entry is freed after the loop.
            for (int k = index; k < indexppkp.Length - 1; k++)
            {
                // Example: deleting position 1 of {3, 0, 5, -1} copies 5 into position 1, then
                // copies -1 into position 2 and stops, which leaves {3, 5, -1, -1}.
                indexppkp[k] = indexppkp[k + 1];
                if (indexppkp[k + 1] == -1)
                    break;
            }
            indexppkp[indexppkp.Length - 1] = -1;
            // The map is rebuilt after the repacking, so the deleted device no longer appears in
            // it.
            FormationMapPlan_ppkp();
        }
        #endregion

        #region МЕТОД_УДАЛЕНИЯ_КОЛЛЕКЦИИ_ПРИБОРОВ
        /// <summary>
        /// Clears every device recorded before the first -1. Each control is hidden and its control
        /// and tooltip slots set to null, and unlike DeletePPKP there is no Dispose call here.
        /// Entries past the first -1 are left untouched.
        /// </summary>
        private void DeleteAllPPKP()
        {
            for (int k = 0; k < indexppkp.Length; k++)
            {
                if (indexppkp[k] < 0) { break; }
                int i = indexppkp[k];
                shmdet[i].Visible = false;
                shmdet[i] = null;
                ttppkp[i] = null;
                indexppkp[k] = -1;
            }
            FormationMapPlan_ppkp();
        }
        #endregion

        #region МЕТОД_СОЗДАНИЯ_ТЕКСТОВОГО_ПОЛЯ
        /// <summary>
        /// Creates one text label at dx,dy with the trimmed MytbText, in slot i of tb, and returns
        /// i, or -1 after a warning when every number is taken. The label is sized to its text: 20
        /// px plus 6 px per character, so "Hall" gives 44 px. Its height comes from heightb.
        /// </summary>
        private int buildTextBox()
        {
            int il = toolStripComboBox_Lenguage_1.SelectedIndex;
            int i = FindFreeNumber(indextb);
            // Only FindFreeNumber bounds text labels, and it has already put i into the first free
            // entry of indextb. There is no MaxCountObjects check here as there is for devices.
            if (i >= 0)
            {
                tb[i] = new MyTextBox();
                tb[i]._SerialNum = i;
                tb[i].Name = "TextBox";
                // The label belongs to the plan given by zindex at creation time, and
                // FormationMapPlanLabel groups labels by this value.
                tb[i]._ZIndex = zindex;
                tb[i]._LocationX = dx;
                tb[i]._LocationY = dy;
                Color c;
                c = new Color();
                c = Color.Black;
                float fontSize = 8;
                Font myfont;
                FontFamily fontFamily = FontFamily.GenericSansSerif;
                myfont = new Font(fontFamily, fontSize, FontStyle.Bold);
                tb[i].Font = myfont;
                tb[i].ForeColor = c;
                tb[i].Multiline = false;
                // Typing is capped at 120 characters.
                tb[i].MaxLength = 120;
                tb[i].AccessibleRole = AccessibleRole.Default;
                tb[i].BorderStyle = BorderStyle.Fixed3D;
                tb[i].BackColor = Color.White;
                tb[i].Text = MytbText.Trim();
                int lenght = tb[i].Text.Length;
                tb[i].Width = 20 + (lenght * 6);
                tb[i].Height = heightb;
                tb[i].SetBounds(dx, dy, tb[i].Width, tb[i].Height);
                tb[i].Anchor = AnchorStyles.Top | AnchorStyles.Left;
                Controls.Add(tb[i]);
                // The plan map is rebuilt after the label is in tb and indextb, so the new label
                // is listed.
                FormationMapPlanLabel();
                tb[i].BringToFront();  //выставляем элемент управления на передний план
            }
            else
            {
                string MyCommand = "The maximum quantity of the text names to system is exceeded";
                string MyMessage = "Excess of quantity of the text names";
                int il1 = toolStripComboBox_Lenguage_1.SelectedIndex;
                MessageBox.Show(FindDictionaryString(MyCommand, il1), FindDictionaryString(MyMessage, il1), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return i;
        }
        #endregion

        #region МЕТОД_ИЗМЕНЕНИЯ_ТЕКСТОВОГО_ПОЛЯ_В_ВИДЕ_СТРОКИ_ВХОДЯЩИХ_ПАРАМЕТРОВ
        /// <summary>
        /// Handles a label message, and only deletion is supported. Field 0 must read "True", and
        /// field 1 is the label's slot number in tb. Here the separators are '.', ',' and ' ',
        /// unlike the '|' used by ReloadPPKP, so "True.4" deletes label 4. When field 0 is false,
        /// nothing happens.
        /// </summary>
        private void ReloadTextBox(string param)
        {
            string[] paramParts = param.Split(new Char[] { '.', ',', ' ' });

            if (Convert.ToBoolean(paramParts[0]))
            {
                int paramIndex = Convert.ToInt32(paramParts[1]);
                int i;
                // Turns the slot number into its position in the packed indextb, which is the
                // argument DeleteTextBoxLabel expects.
                for (i = 0; i < indextb.Length; i++)
                {
                    if (indextb[i] < 0)
                        break;
                    if (indextb[i] == paramIndex)
                        break;
                }
                DeleteTextBoxLabel(i);
            }
        }
        #endregion

        #region МЕТОД_УДАЛЕНИЯ_ОДНОГО_ТЕКСТОВОГО_ПОЛЯ
        /// <summary>
        /// Removes the label recorded at position index of indextb. It hides the control and clears
        /// its slot, shifts the rest of the map left, and rebuilds the plan map. Example: deleting
        /// position 1 of {2, 4, 7, -1} gives {2, 7, -1, -1}.
        /// </summary>
        private void DeleteTextBoxLabel(int index)
        {
            int i = indextb[index];
            tb[i].Visible = false;
            tb[i] = null;
            indextb[index] = -1;
            // Shifts the whole tail left by one so that used entries stay packed at the front,
            // and frees the last entry.
            for (int k = index; k < indextb.Length - 1; k++)
            {
                indextb[k] = indextb[k + 1];
            }
            indextb[indextb.Length - 1] = -1;
            FormationMapPlanLabel();
        }
        #endregion

        #region МЕТОД_УДАЛЕНИЯ_ВСЕХ_ТЕКСТОВЫХ_ПОЛЕЙ
        /// <summary>
        /// Clears every label recorded before the first -1 by hiding it and clearing its slot and
        /// map entry, then rebuilds the plan map. Entries past the first -1 are left untouched.
        /// </summary>
        private void DeleteAllTextBoxLabel()
        {
            for (int k = 0; k < indextb.Length; k++)
            {
                if (indextb[k] < 0) { break; }
                int i = indextb[k];
                tb[i].Visible = false;
                tb[i] = null;
                indextb[k] = -1;
            }
            FormationMapPlanLabel();
        }
        #endregion

        #region МЕТОД_ФОРМИРОВАНИЯ_ОБЩЕГО_МАССИВА_ТЕКСТОВЫХ_ПОЛЕЙ
        /// <summary>
        /// Rebuilds MapPlanLabel, which is indexed by plan (z-index) and holds a comma-separated
        /// list of label slot numbers on that plan, in the order of indextb. With indextb = {0, 2,
        /// 3, -1}, where labels 0 and 3 are on plan 1 and label 2 is on plan 0, it gives [0] = "2"
        /// and [1] = "0,3". Every label's _ZIndex must be below MapPlanLabel.Length.
        /// </summary>
        private void FormationMapPlanLabel()
        {
            for (int k = 0; k < MapPlanLabel.Length; k++)
            {
                // Every plan is emptied first, so plans that have lost all their labels end up as
                // "".
                MapPlanLabel[k] = "";
            }
            for (int i = 0; i < indextb.Length; i++)
            {
                if (indextb[i] < 0)
                    break;
                int j = indextb[i];
                int zi = tb[j]._ZIndex;
                string st = "";
                st = MapPlanLabel[zi];
                if (st == "")
                {
                    st = j.ToString();
                }
                else
                {
                    st = st + "," + j.ToString();
                }
                MapPlanLabel[zi] = st;
            }
        }
        #endregion

        #region МЕТОД_ОЧИСТКИ_КАРТЫ_ОБЪЕКТОВ_ТЕКСТОВЫХ_ПОЛЕЙ
        /// <summary>
        /// Marks every label number free without touching the controls or the tb slots. It suits
        /// use only once those are discarded or about to be replaced.
        /// </summary>
        private void cleanMapTextBox()
        {
            for (int i = 0; i < indextb.Length; i++)
            {
                indextb[i] = -1;
            }
        }
        #endregion

        #region МЕТОД_ОЧИСТКИ_КАРТЫ_ОБЪЕКТОВ_ППКП
        /// <summary>
        /// Marks every device number free, and like cleanMapTextBox it leaves shmdet and the
        /// controls alone.
        /// </summary>
        private void cleanMapppkp()
        {
            for (int i = 0; i < indexppkp.Length; i++)
            {
                indexppkp[i] = -1;
            }
        }
        #endregion

        #region ОБРАБОТЧИКИ_СОБЫТИЙ_УПРАВЛЕНИЯ_ТЕКСТОВЫМИ_ПОЛЯМИ
        /// <summary>
        /// Starts a possible drag from a text box. AddTextBox tells panelDragDrop to create a text
        /// label instead of opening the device dialog. The system drag rectangle centred on the
        /// press point must be left before a drag begins, so a plain click does not start one.
        /// </summary>
        private void TextBoxMouseDown(object sender, MouseEventArgs e)
        {
            Size dragSize = SystemInformation.DragSize;
            DownPoint = e.Location;
            IsDragMode = true;
            AddTextBox = true;
            // base.OnMouseDown raises the form's own MouseDown event with these text-box-relative
            // args.
            base.OnMouseDown(e);
            dragBoxFromMouseDown = new Rectangle(
                new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)),
                dragSize);
        }

        /// <summary>
        /// Same as TextBoxMouseDown but leaves AddTextBox false, so a drop that starts here goes to
        /// the device path of panelDragDrop.
        /// </summary>
        private void panelMouseDown(object sender, MouseEventArgs e)
        {
            Size dragSize = SystemInformation.DragSize;
            DownPoint = e.Location;
            IsDragMode = true;
            base.OnMouseDown(e);
            dragBoxFromMouseDown = new Rectangle(
                new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)),
                dragSize);
        }

        private void TextBoxMouseMove(object sender, MouseEventArgs e)
        {
            if (IsDragMode)
            {
                Point curLocation = e.Location;
                // dp keeps the pointer's offset from the press point while drag mode is on.
                dp = new Point(curLocation.X - DownPoint.X, curLocation.Y - DownPoint.Y);
            }
            base.OnMouseMove(e);
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // The cast requires this handler to be attached to TextBox controls only, and any
                // other sender throws InvalidCastException.
                TextBox textBox = (TextBox)sender;
                if ((dragBoxFromMouseDown != Rectangle.Empty) &&
                    !dragBoxFromMouseDown.Contains(e.X, e.Y))
                {
                    // The source's BackColor is the drag payload, and panelDragDrop reads it back
                    // as a Color. DoDragDrop blocks until the drop ends.
                    textBox.DoDragDrop(textBox.BackColor, DragDropEffects.Link);
                }
            }
        }

        private void panelMouseMove(object sender, MouseEventArgs e)
        {
            if (IsDragMode)
            {
                Point curLocation = e.Location;
                dp = new Point(curLocation.X - DownPoint.X, curLocation.Y - DownPoint.Y);
            }
            base.OnMouseMove(e);
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                Panel panel = (Panel)sender;
                if ((dragBoxFromMouseDown != Rectangle.Empty) &&
                    !dragBoxFromMouseDown.Contains(e.X, e.Y))
                {
                    // The panel's color carries the choice into panelDragDrop. There, any color
                    // other than CornflowerBlue opens the device dialog.
                    panel.DoDragDrop(panel.BackColor, DragDropEffects.Link);
                }
            }
        }

        private void TextBoxMouseUp(object sender, MouseEventArgs e)
        {
            // An empty drag box stops TextBoxMouseMove from starting another drag, and clearing
            // AddTextBox keeps the next panel drop on the device path.
            dragBoxFromMouseDown = Rectangle.Empty;
            AddTextBox = false;
            IsDragMode = false;
            base.OnMouseUp(e);
        }


        private void panelMouseUp(object sender, MouseEventArgs e)
        {
            dragBoxFromMouseDown = Rectangle.Empty;
            IsDragMode = false;
            base.OnMouseUp(e);
        }
        #endregion

        #region ОБРАБОТЧИКИ_СОБЫТИЙ_УПРАВЛЕНИЯ_ПРИБОРАМИ
        /// <summary>
        /// When the window is not maximized or minimized, copies the dropped color onto the target
        /// text box and then creates a new label at the current dx,dy. The label is created whether
        /// or not a color was dropped.
        /// </summary>
        private void TextBoxDragDrop(object sender, DragEventArgs e)
        {
            if (WindowState == FormWindowState.Normal)
            {
                if (e.Data.GetDataPresent(typeof(Color)))
                {
                    Color color = (Color)e.Data.GetData(typeof(Color));
                    TextBox textBox = (TextBox)sender;
                    textBox.BackColor = color;
                }
                buildTextBox();
            }
        }

        private void panelDragDrop(object sender, DragEventArgs e)
        {
            // The plan selected at drop time becomes the z-index of whatever is created next. It
            // is read before the window-state check. With no plan selected, the plan shown last
            // (set by SelectPlan) stays.
            if (listBox1.SelectedIndex >= 0) zindex = listBox1.SelectedIndex;
            // Drops are handled only in the normal window state, matching the editing command's
            // refusal to start while maximized.
            if (WindowState == FormWindowState.Normal)
            {
                if (!AddTextBox)
                {
                    // CornflowerBlue marks "no device chosen". If no color arrives, or the dropped
                    // color is CornflowerBlue, only the panel's color changes and no dialog opens.
                    Color panelColor = Color.CornflowerBlue;
                    if (e.Data.GetDataPresent(typeof(Color)))
                    {
                        Color color = (Color)e.Data.GetData(typeof(Color));
                        Panel panel = (Panel)sender;
                        panel.BackColor = color;
                        panelColor = panel.BackColor;
                    }
                    if (panelColor != Color.CornflowerBlue)
                        ObjectProperties(panelColor);
                }
                else
                {
                    AddTextBox = false;
                    // New labels appear 100 px right of and 50 px below the container's top-left
                    // corner, in form coordinates.
                    dx = panelConteiner.Location.X + 100;
                    dy = panelConteiner.Location.Y + 50;
                    buildTextBox();
                }
                // Drag limits are sent again after every drop, since a new control depends on
                // them.
                LimitsLocation_ppkp(false);
            }
        }

        /// <summary>
        /// Shows the device properties dialog with the current lookup tables. On OK it copies the
        /// user's choices into the pending fields read by build_PPKP and then builds the device. On
        /// Cancel nothing changes. The place is computed from the container: with X = 200, Right =
        /// 1000 and width 64, dx = 200 + 50 + 64 + 15 = 329, capped at Right - 50, and dy = Y + 50.
        /// </summary>
        private void ObjectProperties(Color panelcolor)
        {
            int il = toolStripComboBox_Lenguage_1.SelectedIndex;
            PropertiesPPKPForm propertiesPPKPForm = new PropertiesPPKPForm(
                TypePPKP, ArrayObjectNumber, ImagePPKP, Protocols,
                TypeObjectsUsers, ClassObjects, AddressBook, Dictionary);
            propertiesPPKPForm._il = il;
            if (propertiesPPKPForm.ShowDialog() == DialogResult.OK)
            {
                ObjectNumber = propertiesPPKPForm.ObjectNumber;
                ObjectProtocol = propertiesPPKPForm.ObjectProtocol;
                ObjectName = propertiesPPKPForm.ObjectName;
                ObjectAddress = propertiesPPKPForm.ObjectAddress;
                ObjectFone1 = propertiesPPKPForm.ObjectFone1;
                ObjectFone1SendSMS = propertiesPPKPForm.ObjectFone1SendSMS;
                ObjectFone2 = propertiesPPKPForm.ObjectFone2;
                ObjectFone2SendSMS = propertiesPPKPForm.ObjectFone2SendSMS;
                TypeObject = propertiesPPKPForm.TypeObject;
                ObjectClass = propertiesPPKPForm.ObjectClass;
                ObjectNote = propertiesPPKPForm.ObjectNote;
                ObjectReserve = propertiesPPKPForm.ObjectReserve;
                widthppkp = propertiesPPKPForm.widthppkp;
                heightppkp = propertiesPPKPForm.heightppkp;
                TaskTimePeriodic = propertiesPPKPForm.TaskTimePeriodic;
                typeppkp = propertiesPPKPForm.typePPKPIndex;
                dx = panelConteiner.Location.X + 50 + widthppkp + 15;
                if (dx >= panelConteiner.Right - 50)
                    dx = panelConteiner.Right - 50;
                dy = panelConteiner.Location.Y + 50;
                build_PPKP();
            }
        }

        /// <summary>
        /// Sends the allowed drag area to both control classes. Bounds run from the container's
        /// top-left corner to 8 px inside its far edges. For a container at (200, 60) sized 800x600
        /// the string is "False.False.200.60.992.652" when not in runtime mode. Fields are
        /// separated by '.', and bool.ToString writes "True" or "False".
        /// </summary>
        private void LimitsLocation_ppkp(bool maxsize)
        {
            ppkpXmin = panelConteiner.Location.X;
            ppkpYmin = panelConteiner.Location.Y;
            ppkpXmax = panelConteiner.Location.X + panelConteiner.Width - 8;
            ppkpYmax = panelConteiner.Location.Y + panelConteiner.Height - 8;
            string param = RuntimeMode.ToString() + "." + maxsize.ToString() + "." + ppkpXmin.ToString() + "." + ppkpYmin.ToString() + "." + ppkpXmax.ToString() + "." + ppkpYmax.ToString();
            MyDelegate myMty = new MyDelegate(ppkp.SetDragLimits);
            // ppkp.SetDragLimits and MyTextBox.SetDragLimits are static, so the same string
            // reaches every device and every label at once.
            myMty(param);
            MyDelegateTextBox myText = new MyDelegateTextBox(MyTextBox.SetDragLimits);
            myText(param);
        }
        #endregion

        #region МЕТОД_ПОИСКА_СВОБОДНОГО_НОМЕРА_В_ЦЕПОЧКЕ_ЭЛЕМЕНТОВ
        /// <summary>
        /// Finds the smallest number from 0 up that is not yet in indexArray (negative entries are
        /// ignored) and writes it into the first negative slot. Example: {0, 2, -1, -1} gives 1 and
        /// becomes {0, 2, 1, -1}. When every number 0..Length-1 is taken, it returns -1 and writes
        /// nothing.
        /// </summary>
        private int FindFreeNumber(int[] indexArray)
        {
            // Each candidate k from 0 up is checked against every stored number, and the first one
            // not found wins. For {0, 2, -1, -1}: k = 0 is found, k = 1 is not, so FreeNumber = 1.
            int FreeNumber = -1;
            for (int k = 0; k < indexArray.Length; k++)
            {
                int i;
                for (i = 0; i < indexArray.Length; i++)
                {
                    // Negative entries mark free map positions, and this test keeps them from
                    // matching a candidate.
                    if (indexArray[i] >= 0)
                        if (indexArray[i] == k)
                            break;
                }
                // Reaching the end of the inner loop means k is unused. The twin check below stops
                // the search at that first gap.
                if (i == indexArray.Length)
                    FreeNumber = k;
                if (i == indexArray.Length)
                    break;
            }
            // With a packed map, the first negative position is the one right after the used
            // entries. When FreeNumber is -1, it is written into a slot that already holds -1, so
            // the array is unchanged.
            for (int k = 0; k < indexArray.Length; k++)
            {
                if (indexArray[k] < 0)
                {
                    indexArray[k] = FreeNumber;
                    break;
                }
            }
            return FreeNumber;
        }
        #endregion

        #region ОБРАБОТЧИКИ_СОБЫТИЙ_ПЕРЕТАСКИВАНИЯ_ОБЪЕКТОВ_УПРАВЛЕНИЯ
        /// <summary>
        /// Accepting the drag as Link matches the only effect that DoDragDrop allows. Without it
        /// the DragDrop handlers would not fire.
        /// </summary>
        private void TextBoxDragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Link;
        }

        /// <summary>
        /// Same as TextBoxDragOver, applied to the container.
        /// </summary>
        private void panelConteinerDragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Link;
        }
        #endregion

        #region МЕТОДЫ_ОБРАБОТЧИКИ_СОБЫТИЙ_УПРАВЛЕНИЯ_МЕНЮ_И_КНОПКАМИ_ВЫБОРА_РЕЖИМОВ
        // Запись параметров необходимых для построения объекта управления в памяти и 
        // перевод системы в режим редактирования проектов

        private void toolStripMenuItemProjectant_Click(object sender, EventArgs e)
        {
            // Enters the editing mode through a chain of checks, each of which shows a translated
            // warning and returns. The window must not be maximized and the plan panel must be
            // open. If the editing mode is already on, nothing more happens. Otherwise a password
            // is asked for unless FullAccess is set.
            int il = toolStripComboBox_Lenguage_1.SelectedIndex;
            if (this.WindowState == FormWindowState.Maximized)
            {
                string MyCommand = "Go out from the full-screen mode";
                string MyMessage = "To add an object";
                MessageBox.Show(FindDictionaryString(MyCommand, il), FindDictionaryString(MyMessage, il), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (PlanShow == false)
            {
                string MyCommand = "Open the panel of plans";
                string MyMessage = "To add an object";
                MessageBox.Show(FindDictionaryString(MyCommand, il), FindDictionaryString(MyMessage, il), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (DevelopMode == false)
            {
                string MyCommand = "Close a window";
                bool formOpen = false;
                // Refuses while any of the listed forms is open and names the first one found in
                // the message. Only the form's Name is compared, not its type.
                foreach (Form fm in Application.OpenForms)
                {
                    if ((fm.Name == "WindowFireForm") || (fm.Name == "ViewTableTypeObjectsForm") || (fm.Name == "ViewTableReferenceObjectsForm")
                        || (fm.Name == "ViewTableObjectsForm") || (fm.Name == "ViewTableCodeForm") || (fm.Name == "ViewTableArchiveForm")
                        || (fm.Name == "ViewObject") || (fm.Name == "ViewPortsForm") || (fm.Name == "WindowJornalForm"))
                    {
                        formOpen = true;
                        string s = FindDictionaryString(MyCommand, il);
                        MessageBox.Show(s + " '" + fm.Text + "'", s, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                if (formOpen == false)
                {
                    PasswordForm passwordForm = new PasswordForm(4, Dictionary);
                    passwordForm._il = il;
                    string inputstr = "";
                    if (FullAccess == false)
                        if (passwordForm.ShowDialog() == DialogResult.OK)
                            inputstr = passwordForm.Passvord;
                    // With FullAccess the dialog is never shown and the password is not compared.
                    if (FullAccess || (Password == inputstr))
                    {
                        SetDevelopProjectMode();
                    }
                    else
                    {
                        string MyCommand1 = "You have entered the wrong password";
                        string MyMessage1 = "Input of the password";
                        MessageBox.Show(FindDictionaryString(MyCommand1, il), FindDictionaryString(MyMessage1, il), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
            }
        }

        private void toolStripMenuItem_ChangeObject_Click(object sender, EventArgs e)
        {
            // ChangeObject must be set before the shared handler runs, because
            // SetDevelopProjectMode reads it to hide the add-plan button and panel1. It stays set
            // until SetRunTimeMode clears it, even when a check in the handler stops the switch.
            // Passing null args is possible because the handler does not read them.
            ChangeObject = true;
            toolStripMenuItemProjectant_Click(this, null);
        }

        /// <summary>
        /// Switches the form into the editing mode. It hides the close box and the monitoring
        /// buttons and labels, shows the save items, and lets the container accept drops. Menu
        /// colors show the state: Lime when the plans are shown or monitoring is running, OrangeRed
        /// for hidden plans, Yellow for monitoring stopped. RuntimeMode becomes false before
        /// LimitsLocation_ppkp runs, so the controls receive "False".
        /// </summary>
        private void SetDevelopProjectMode()
        {
            ControlBox = false;
            int il = toolStripComboBox_Lenguage_1.SelectedIndex;
            string MyCommand = "Builder. MiveRio";
            DevelopMode = true;
            // The toolbar is 160 px wide while monitoring runs and 200 px otherwise.
            if (MonitoringStart)
                My_toolStrip.SetBounds(0, 24, 160, 37);
            else
                My_toolStrip.SetBounds(0, 24, 200, 37);
            SavetoolStripButton.Visible = true;
            SaveAstoolStripButton.Visible = true;
            ToolStripMenuItem_Communication.Visible = true;
            if (!ChangeObject) toolStripButton_AddPlan.Visible = true;
            Save_toolStripMenuItem.Visible = true;
            SaveAS_toolStripMenuItem.Visible = true;
            HelptoolStripButton.Visible = false;
            toolStripButton_autoStart.Visible = false;
            toolStripButtonPlayStop.Visible = false;
            toolStripButtonPlan.Visible = false;
            toolStripButtonTableGeneral.Visible = false;
            toolStripButton_ViewTableObject.Visible = false;
            toolStripButtonTableFire.Visible = false;
            toolStripButtonTableAlarm.Visible = false;
            toolStripButtonTableMessage.Visible = false;
            New_toolStripMenuItem.Visible = false;
            label_NamePanel.Visible = false;
            labelFire.Visible = false;
            labelAllarm.Visible = false;
            if (MyProjectName != "")
                this.Text = MyProjectName + " : " + FindDictionaryString(MyCommand, il);
            else
                this.Text = FindDictionaryString(MyCommand, il);

            RuntimeMode = false;
            // Without AllowDrop the container ignores drags, which is how the monitoring mode
            // blocks adding objects.
            panelConteiner.AllowDrop = true;
            if (!ChangeObject) panel1.Show();
            panel1.BorderStyle = BorderStyle.Fixed3D;
            panel1.BackColor = Color.Lime;
            if (PlanShow)
                toolStripMenuItemProjectant.BackColor = Color.Lime;
            else
                toolStripMenuItemProjectant.BackColor = Color.OrangeRed;
            if (PlanShow)
                toolStripMenuItem_ChangeObject.BackColor = Color.Lime;
            else
                toolStripMenuItem_ChangeObject.BackColor = Color.OrangeRed;
            if (MonitoringStart)
                toolStripMenuItemMonitoring.BackColor = Color.Lime;
            else
                toolStripMenuItemMonitoring.BackColor = Color.Yellow;
            panelElverel.Visible = true;
            textBoxTools.Visible = true;
            LimitsLocation_ppkp(false);
        }

        /// <summary>
        /// Leaves the editing mode; it does nothing outside that mode. Without a project name it
        /// switches at once. Otherwise it asks whether to keep the changes: Yes saves through
        /// WriteProject(project_Name) and switches, No switches without saving, and Cancel stays in
        /// editing. The title uses MyProjectName, while saving uses project_Name.
        /// </summary>
        private void toolStripMenuItemMonitoring_Click(object sender, EventArgs e)
        {
            int il = toolStripComboBox_Lenguage_1.SelectedIndex;
            bool check = false;
            if (DevelopMode == true)
            {
                if (MyProjectName == "")
                {
                    toolStripMenuItemMonitoring.BackColor = Color.Yellow;
                    SetRunTimeMode();
                }
                else
                {
                    DialogResult rezult = MessageBox.Show(FindDictionaryString("To keep changes?", il), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    switch (rezult)
                    {
                        case DialogResult.Yes:
                            {
                                WriteProject(project_Name);
                                check = true;
                                toolStripButton_autoStart.Visible = true;
                            }
                            break;
                        case DialogResult.No:
                            {
                                check = true;
                            }
                            break;
                        case DialogResult.Cancel:
                            {
                            }
                            break;
                    }
                }
                if (check && (DevelopMode == true))
                {
                    toolStripMenuItemMonitoring.BackColor = Color.Yellow;
                    SetRunTimeMode();
                }
            }
        }

        /// <summary>
        /// Switches the form into the monitoring mode. It restores the close box, resets the
        /// message counter, disables drops, hides the palette and the label tool, and pushes drag
        /// limits with RuntimeMode true. The toolbar is 260 px wide with the autostart button
        /// hidden while monitoring runs, or 160 px with the button shown when it does not.
        /// </summary>
        private void SetRunTimeMode()
        {
            ControlBox = true;
            int il = toolStripComboBox_Lenguage_1.SelectedIndex;
            string MyCommand = "Monitoring. MiveRio";
            toolStripStatusLabel_MessagesCount.Visible = true;
            toolStripStatusLabel_MessagesCount.Text = "";
            if (MyProjectName != "")
                this.Text = MyProjectName + " : " + FindDictionaryString(MyCommand, il);
            else
                this.Text = FindDictionaryString(MyCommand, il);
            // Must be read before DevelopMode is cleared just below. The monitoring buttons come
            // back only when leaving the editing mode with the UDP server flag set.
            if (DevelopMode && startUDP_Server)
            {
                toolStripButtonPlayStop.Visible = true;
                toolStripButtonPlan.Visible = true;
                toolStripButtonTableGeneral.Visible = true;
                toolStripButton_ViewTableObject.Visible = true;
                toolStripButtonTableFire.Visible = true;
                toolStripButtonTableAlarm.Visible = true;
                toolStripButtonTableMessage.Visible = true;
                New_toolStripMenuItem.Visible = true;
                label_NamePanel.Visible = true;
            }
            DevelopMode = false;
            RuntimeMode = true;
            SavetoolStripButton.Visible = false;
            SaveAstoolStripButton.Visible = false;
            toolStripButton_AddPlan.Visible = false;
            if (MonitoringStart)
            {
                My_toolStrip.SetBounds(0, 24, 260, 37);
                toolStripButton_autoStart.Visible = false;
            }
            else
            {
                My_toolStrip.SetBounds(0, 24, 160, 37);
                toolStripButton_autoStart.Visible = true;
            }

            panelConteiner.AllowDrop = false;
            // Clearing ChangeObject here lets the next plain editing command show the add-plan
            // button and palette again.
            ChangeObject = false;
            panel1.Hide();
            panel1.BorderStyle = BorderStyle.None;
            panel1.BackColor = Color.LightBlue;
            if (PlanShow)
                toolStripMenuItemProjectant.BackColor = Color.Lime;
            else
                toolStripMenuItemProjectant.BackColor = Color.OrangeRed;
            if (PlanShow)
                toolStripMenuItem_ChangeObject.BackColor = Color.Lime;
            else
                toolStripMenuItem_ChangeObject.BackColor = Color.OrangeRed;
            if (MonitoringStart)
                toolStripMenuItemMonitoring.BackColor = Color.Lime;
            else
                toolStripMenuItemMonitoring.BackColor = Color.Yellow;
            textBoxTools.Visible = false;
            // Runs after RuntimeMode is set to true, so every device and label receives runtime
            // limits.
            LimitsLocation_ppkp(false);
        }
        #endregion

        #region ИНИЦИАЛИЗАЦИЯ_И_ВЫБОР_ИЗОБРАЖЕНИЙ
        /// <summary>
        /// Loads one image per name in NameImagePPKP from the folder in path, joined with a
        /// backslash, into ImagePPKP at the same index. It then hands the whole array to
        /// ppkp.ArrayImagePPKP, which is static. path and NameImagePPKP must be set first, and
        /// ObjectProperties later passes the same array to the properties dialog.
        /// </summary>
        private void InitializePPKP()
        {
            ImagePPKP = new Image[NameImagePPKP.Length];
            // Keeps panelElverel's design-time background for later use.
            Sys_image = panelElverel.BackgroundImage;
            string fileName;
            for (int i = 0; i < NameImagePPKP.Length; i++)
            {
                fileName = path + "\\" + NameImagePPKP[i];  //формируем имя файла по образцу
                ReadPPKPImage(i, fileName);    //читаем это изображение
            }
            MyDelegateArrayImagePPKP myArrayImagePPKP = new MyDelegateArrayImagePPKP(ppkp.ArrayImagePPKP);
            myArrayImagePPKP(ImagePPKP);
        }
        #endregion
    }
}
