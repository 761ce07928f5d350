/*
 * A dialog that collects the settings of one new object: a type with its picture, a four-digit
 * object number, contact and description text, a protocol, a periodic-control interval and a width
 * and height from 10 to 100. The constructor takes the lookup arrays, and _il, a public field read
 * but never set here, picks the language column. Load translates every caption through
 * FindDictionaryString, fills the lists and proposes the next free number. Three hidden reference
 * lists share one spot below the parameter group and are toggled by the small blue buttons;
 * dragging an entry onto a text box copies the matching '|'-separated field. The caller reads the
 * results through the read-only properties.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;



namespace MiveRio
{
    public partial class PropertiesPPKPForm : Form
    {
       
        /// <summary>
        /// Protocol names shown in comboBox_Protocol; ObjectProtocol reports a position in this
        /// array. Load selects index 0, so it needs at least one entry.
        /// </summary>
        public string[] Protocols;   
        /// <summary>
        /// Translation rows of ';'-separated fields: the first is the lookup key, compared ignoring
        /// case, and the field at position _il is the text FindDictionaryString returns.
        /// </summary>
        public string[] Dictionary;
        /// <summary>
        /// Type names, translated into selectTypePPKPcomboBox in this order; ImagePPKP is indexed
        /// by the same position, and preparation selects index 0, so at least one entry is
        /// required.
        /// </summary>
        public string[] TypePPKP;
        /// <summary>
        /// Numbers already in use, read only up to the first empty string; SortArrayObjectNumber
        /// and CheckObjectNumber both stop there.
        /// </summary>
        public string[] ArrayObjectNumber ;
        /// <summary>
        /// Object types offered in listBox_OT after duplicates are removed.
        /// </summary>
        public string[] TypeObjects;
        /// <summary>
        /// Class names, each a '|'-separated list with one name per language; Load shows the one at
        /// position _il.
        /// </summary>
        public string[] ClassObjects;
        /// <summary>
        /// Address-book records of '|'-separated fields; Load places fields 0, 1, 3, 4 and 2 under
        /// the columns Object, Address, Telephone-1, Telephone-2 and Email.
        /// </summary>
        public string[] AddressBook;
        /// <summary>
        /// Position of the chosen type, kept in step with the combo box by its SelectedIndexChanged
        /// handler.
        /// </summary>
        private int TypePPKPIndex;
        /// <summary>
        /// Language column for every dictionary lookup and class name; Load reads it, so any value
        /// must be set before the form loads, and the default 0 picks the first field, which for
        /// dictionary rows is the key itself.
        /// </summary>
        public int _il;
      
        /// <summary>
        /// Minutes per hour; FormationTimePeridControl multiplies it by the hour counts, so every
        /// period comes out in minutes.
        /// </summary>
        public int oneHour = 60;
        /// <summary>
        /// Numbers shown in the periodic-control list, in the same order as the cases of
        /// FormationTimePeridControl: the first five are minutes, the last six hours.
        /// </summary>
        private string[] MessageText = { "1", "5",  "15",  "30", "60", "2","3", "4", "5", "12", "24" };
        public System.Drawing.Image[] ImagePPKP;
        private int numprotocol;

        /// <summary>
        /// Reported by DeletingPPKP; nothing in this class assigns it, so it keeps whatever the
        /// caller set, false by default.
        /// </summary>
        public bool DelPPKP;
        public int GetIndexLenguage()
        {
            return _il;
        }

         /// <summary>
         /// The arrays are kept by reference before InitializeComponent builds the controls; the
         /// designer code runs afterwards and sets its own form Text over the one set here, and
         /// Load replaces that again with a translation. ControlBox false hides the title-bar
         /// buttons.
         /// </summary>
         public PropertiesPPKPForm(string[] TypePPKP, string[] ArrayObjectNumber, Image[] ImagePPKP, string[] Protocols, string[] TypeObjects, string[] ClassObjects, string[] AddressBook, string[] Dictionary)
        {
            this.Protocols = Protocols;
            this.Dictionary = Dictionary;
            this.TypePPKP = TypePPKP;
            this.ArrayObjectNumber = ArrayObjectNumber;
            this.TypeObjects = TypeObjects;
            this.ClassObjects = ClassObjects;
            this.AddressBook = AddressBook;
            this.ImagePPKP = ImagePPKP;
            this.Text = "Dialog Window";
            this.ControlBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            InitializeComponent();
        }
        
        /// <summary>
        /// Parses the selected width item; with nothing selected the access throws and 20 is
        /// returned instead.
        /// </summary>
        public int widthppkp
        {
            get
            {
                try
                {
                    return Convert.ToInt32(widhtPPKPlistBox.SelectedItem.ToString());

                }
                catch { return 20; }

            }

        }
        /// <summary>
        /// Height chosen in heightPPKPlistBox, with the same fallback of 20 when nothing is
        /// selected or the item does not parse.
        /// </summary>
        public int heightppkp
        {

            get
            {
                try
                {
                    return Convert.ToInt32(heightPPKPlistBox.SelectedItem.ToString());

                }
                catch { return 20; }

            }
        }
        /// <summary>
        /// Position in TypePPKP and ImagePPKP of the chosen type, 0 after Load until the user picks
        /// another.
        /// </summary>
        public int typePPKPIndex
        {
            get
            {
                try
                {
                    return TypePPKPIndex;

                }
                catch { return 1; }

            }
        }
        /// <summary>
        /// Interval in minutes as mapped by FormationTimePeridControl, with 240 (four hours) as
        /// fallback.
        /// </summary>
        public int TaskTimePeriodic
        {
            get
            {
                try
                {
                    return FormationTimePeridControl();
                }
                catch { return 4*oneHour; }

            }
        }
        public int ObjectProtocol
        {
            get
            {
                return numprotocol;
            }
        }
        /// <summary>
        /// Returns the number as typed; a duplicate only produced a warning while typing.
        /// </summary>
        public string ObjectNumber
        {
            get
            {
                return textBox_NumberObject.Text;
            }
        }
        public string ObjectName
        {
            get
            {
                return textBox_Name.Text;
            } 
        }
        public string ObjectAddress
        {
            get
            {
                return textBox_Address.Text;
            } 
        }
        public string ObjectFone1
        {
            get
            {
                return textBox_Fone1.Text;
            } 
        }
        /// <summary>
        /// Its CheckedChanged handler stores nothing, so this reads the check box directly.
        /// </summary>
        public bool ObjectFone1SendSMS
        {
            get
            {
                return checkBox1.Checked;
            } 
        }
        public string ObjectFone2
        {
            get
            {
                return textBox_Fone2.Text;
            } 
        }
        public bool ObjectFone2SendSMS
        {
            get
            {
                return checkBox2.Checked;
            } 
        }
        public string TypeObject
        {
            get
            {
                return textBox_TypeObject.Text;
            } 
        }
        public string ObjectClass
        {
            get
            {
                return textBox_Class.Text;
            } 
        }
        public string ObjectNote
        {
            get
            {
                return textBox_Note.Text;
            } 
        }
        public string ObjectReserve
        {
            get
            {
                return textBox_Reserve.Text;
            } 
        }
        public bool DeletingPPKP
        {
            get
            {
                return this.DelPPKP;
            }

        }

        /// <summary>
        /// Fills the size lists and the type list; Load calls it after the captions so the type
        /// names use the same language column _il.
        /// </summary>
        private void preparation()
        {
            // Adds 91 values from 100 down to 10 to each size list, so item index i holds 100 - i:
            // index 60 is 40 and index 80 is 20.
            for (int i = 100; i >= 10; i-- )
            {
                widhtPPKPlistBox.Items.Add((i).ToString());
                heightPPKPlistBox.Items.Add((i).ToString());
            }
            for (int i = 0; i < TypePPKP.Length; i++)
            {
                selectTypePPKPcomboBox.Items.Add(FindDictionaryString(TypePPKP[i],this._il));
            }
            // Setting the index raises SelectedIndexChanged, which records 0 and shows
            // ImagePPKP[0]; an empty TypePPKP makes this assignment throw.
            selectTypePPKPcomboBox.SelectedIndex = 0;
            TypePPKPIndex = selectTypePPKPcomboBox.SelectedIndex;
            // Default size 40 wide by 20 high, the same as the middleL button.
            widhtPPKPlistBox.SelectedIndex = 60;
            heightPPKPlistBox.SelectedIndex = 80;
        }

        /// <summary>
        /// Proposes the next object number: the largest number parsed from ArrayObjectNumber plus
        /// one, as four digits. For {"0003", "0010", "x", ""} the maximum is 10 and the result is
        /// "0011"; an empty list, or one starting with an empty string, gives "0001".
        /// </summary>
        private string SortArrayObjectNumber()
        {
            string numberObject="";
            int max_number=0;
            for (int i = 0; i < ArrayObjectNumber.Length; i++)
            {
                if (ArrayObjectNumber[i] == "") break;
                int number = 0;
                try
                {
                    // An entry that does not parse counts as 0 and so never raises the maximum.
                    number = Convert.ToInt32(ArrayObjectNumber[i]);
                }
                catch{ }
                if (number > max_number) max_number = number;
            }
            max_number++;
            // D4 pads with leading zeros, e.g. 7 becomes "0007".
            numberObject = max_number.ToString("D4");
            return numberObject;
        }

        /// <summary>
        /// True when the typed text equals an entry before the first empty string; the comparison
        /// is on exact text, so "12" does not match "0012".
        /// </summary>
        private bool CheckObjectNumber()
        {
           bool MatchObject=false;
            for (int i = 0; i < ArrayObjectNumber.Length; i++)
            {
                if (ArrayObjectNumber[i] == "") break;
                if (ArrayObjectNumber[i] == textBox_NumberObject.Text)  MatchObject = true; 
                if (MatchObject) break;
            }
            return MatchObject;
        }

        private void PropertiesPPKPForm_Load(object sender, EventArgs e)
        {
            // Each caption is looked up by the control's AccessibleDescription, which holds the
            // English key; with no matching row the key itself is shown.
            this.Text = FindDictionaryString(this.AccessibleDescription, _il);   
           
            // ImagePPKP needs at least one picture here.
            PPKP_pictureBox.BackgroundImage = ImagePPKP[0];
            label_ON.Text = FindDictionaryString(label_ON.AccessibleDescription, _il);
            label_Name.Text = FindDictionaryString(label_Name.AccessibleDescription, _il);
            label_address.Text = FindDictionaryString(label_address.AccessibleDescription, _il);
            label_Tel1.Text = FindDictionaryString(label_Tel1.AccessibleDescription, _il);
            label_Tel2.Text = FindDictionaryString(label_Tel2.AccessibleDescription, _il);
            label_OT.Text = FindDictionaryString(label_OT.AccessibleDescription, _il);
            label_Class.Text = FindDictionaryString(label_Class.AccessibleDescription, _il);
            label_Note.Text = FindDictionaryString(label_Note.AccessibleDescription, _il);
            label_Reserve.Text = FindDictionaryString(label_Reserve.AccessibleDescription, _il);
            label_PC.Text = FindDictionaryString(label_PC.AccessibleDescription, _il);
            toolTip1.SetToolTip(this.checkBox1, FindDictionaryString(checkBox1.AccessibleDescription, _il));
            toolTip1.SetToolTip(this.checkBox2, FindDictionaryString(checkBox2.AccessibleDescription, _il));
            toolTip1.SetToolTip(this.button_OT, FindDictionaryString(button_OT.AccessibleDescription, _il));
            toolTip1.SetToolTip(this.button_Address, FindDictionaryString(button_Address.AccessibleDescription, _il));
            toolTip1.SetToolTip(this.button_Class, FindDictionaryString(button_Class.AccessibleDescription, _il));
            widthDetectorlabel.Text = FindDictionaryString(widthDetectorlabel.AccessibleDescription, _il);
            heightDetectorlabel.Text = FindDictionaryString(heightDetectorlabel.AccessibleDescription, _il);
            groupBox1.Text = FindDictionaryString(groupBox1.AccessibleDescription, _il);
            groupBox2.Text =  FindDictionaryString(groupBox2.AccessibleDescription, _il);
            groupBox3.Text =  FindDictionaryString(groupBox3.AccessibleDescription, _il);
            addDetectorbutton.Text =  FindDictionaryString(addDetectorbutton.AccessibleDescription, _il);
            canselDetectorbutton.Text = FindDictionaryString(canselDetectorbutton.AccessibleDescription, _il);
            toolTip1.SetToolTip(this.checkBox1, FindDictionaryString(checkBox1.AccessibleDescription, _il));
            toolTip1.SetToolTip(this.checkBox2, FindDictionaryString(checkBox2.AccessibleDescription, _il));
            
            preparation();
            string on = FindDictionaryString("on -", _il).ToLower();
            string MIN = FindDictionaryString("minute", _il);
            string MINS = FindDictionaryString("minutes", _il);
            string HOURS = FindDictionaryString("hours", _il);
            
            
            // Builds entries such as on + " 1 " + minute, on + " 5 " + minutes and on + " 2 " +
            // hours: index 0 takes the singular word, 1 to 4 the plural minutes, 5 onward hours.
            for (int i = 0; i < MessageText.Length; i++)
            {
                if (i < 1) comboBox_PeriodicControl.Items.Add(on + " " + MessageText[i] + " " + MIN); 
                if(i>=1 && i<5) comboBox_PeriodicControl.Items.Add(on + " " + MessageText[i] + " " + MINS); 
                if(i>=5) comboBox_PeriodicControl.Items.Add(on + " " + MessageText[i] + " " + HOURS); 
            }
            // Clears the designer's "Contact ID" item so the list holds exactly Protocols, in
            // order.
            comboBox_Protocol.Items.Clear();
            for (int i = 0; i < Protocols.Length; i++)
            {
                comboBox_Protocol.Items.Add(Protocols[i]);
            }
            // Raises the handler, which also sets numprotocol to 0; an empty Protocols makes this
            // throw.
            comboBox_Protocol.SelectedIndex = 0;
            numprotocol = 0;
            // Index 7 is 4 hours, matching the 240-minute fallback of FormationTimePeridControl.
            comboBox_PeriodicControl.SelectedIndex = 7;
            // Assigning the text raises TextChanged; the proposed number is above every number
            // parsed from the list, so CheckObjectNumber finds no match and no warning appears.
            textBox_NumberObject.Text = SortArrayObjectNumber();
            listBox_OT.Items.Clear();
            if (TypeObjects.Length > 0)
            {
                // Distinct uses ordinary case-sensitive string equality.
                string[] data=DistinctArray(TypeObjects);
                this.listBox_OT.Items.AddRange(data);
            }
            listBox_Class.Items.Clear();
            if (ClassObjects.Length > 0)
            {
                for (int i = 0; i < ClassObjects.Length; i++)
                {
                    string Klass = "";

                    string[] masred = ClassObjects[i].Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                    // One row per ClassObjects entry, left empty when there is no name at position
                    // _il; "A|B" with _il 1 gives "B". RemoveEmptyEntries drops empty names,
                    // shifting later languages one place left.
                    if (masred.Length > _il) Klass = masred[_il];
                    listBox_Class.Items.Add(Klass); 
                }
                
            }
            //Address Book
            listView_Address.View = View.Details;
            listView_Address.GridLines = true;
            listView_Address.Columns.Add(FindDictionaryString("Object", this._il), 150, HorizontalAlignment.Center);
            listView_Address.Columns.Add(FindDictionaryString("Address", this._il), 200, HorizontalAlignment.Center);
            listView_Address.Columns.Add(FindDictionaryString("Telephone", this._il) + "-1", 100, HorizontalAlignment.Center);
            listView_Address.Columns.Add(FindDictionaryString("Telephone", this._il) + "-2", 100, HorizontalAlignment.Center); 
            listView_Address.Columns.Add("Email", 150, HorizontalAlignment.Center);
            
            // The item added for record j is Items[j] because the list starts empty and every
            // record adds exactly one item.
            if (this.AddressBook.Length > 0)
            {
                for (int j = 0; j < this.AddressBook.Length; j++)
                {
                    // Empty fields are removed, so a record with a blank field moves every later
                    // field one column left.
                    string[] mas = this.AddressBook[j].Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                    string FindAdr_Object = "";
                    string FindAdr_Address = "";
                    string FindAdr_Tel = "";
                    string FindAdr_Tel2 = "";
                    string FindAdr_Email = "";
                    if (mas.Length > 0) FindAdr_Object = mas[0];
                    if (mas.Length > 1) FindAdr_Address = mas[1];
                    if (mas.Length > 3) FindAdr_Tel2 = mas[3];
                    if (mas.Length > 4) FindAdr_Tel = mas[4];
                    if (mas.Length > 2) FindAdr_Email = mas[2];
                    
                    this.listView_Address.Items.Add(FindAdr_Object);
                    this.listView_Address.Items[j].SubItems.Add( FindAdr_Address);
                    this.listView_Address.Items[j].SubItems.Add(FindAdr_Tel2);
                    this.listView_Address.Items[j].SubItems.Add(FindAdr_Tel);
                    this.listView_Address.Items[j].SubItems.Add( FindAdr_Email );
                    
                }
            }
           
        }

        /// <summary>
        /// Scans the rows in order; the first whose first field equals MyName ignoring case
        /// supplies the field at position index, and rows too short for that position are skipped.
        /// With no match, or an empty Dictionary, MyName is returned unchanged. Example: row
        /// "Cancel;X;Y" with index 2 returns "Y".
        /// </summary>
        private string FindDictionaryString(string MyName, int index)
        {
            string word = "";
            // A null key yields "???????"; the loop then stops on its first pass, before
            // MyName.ToLower is reached.
            if (MyName == null) word = "???????";
            for (int i = 0; i < Dictionary.Length; i++)
            {
                if (word != "") break;
                // RemoveEmptyEntries drops empty fields, so a row with an empty translation shifts
                // later languages left by one.
                string[] mastext = Dictionary[i].Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                if (index < mastext.Length)
                {
                    for (int k = 0; k < mastext.Length; k++)
                    {
                        if (mastext[0].ToLower() == MyName.ToLower()) word = mastext[index];
                    }
                }
            }
            if (word == "") word = MyName;
            return  word;

        }
        
        private string[] DistinctArray(string[] mas)
        {
            string[] result = mas.Distinct().ToArray();
            return result;
        }

        /// <summary>
        /// The button also carries DialogResult.Cancel, so a caller using ShowDialog receives
        /// Cancel.
        /// </summary>
        private void canselDetectorbutton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// ImagePPKP must hold a picture at every position the type list can have.
        /// </summary>
        private void selectTypePPKPcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            TypePPKPIndex = selectTypePPKPcomboBox.SelectedIndex;
            PPKP_pictureBox.BackgroundImage = ImagePPKP[TypePPKPIndex];

        }

        /// <summary>
        /// Index 80 is 20 and index 90 is 10, giving 20 wide by 10 high.
        /// </summary>
        private void button_WH_min_Click(object sender, EventArgs e)
        {
            widhtPPKPlistBox.SelectedIndex = 80;
            heightPPKPlistBox.SelectedIndex = 90;

        }

        /// <summary>
        /// Indices 0 and 50: 100 wide by 50 high.
        /// </summary>
        private void button_WH_max_Click(object sender, EventArgs e)
        {
            widhtPPKPlistBox.SelectedIndex = 0;
            heightPPKPlistBox.SelectedIndex = 50;
        }

        /// <summary>
        /// Indices 60 and 80: 40 by 20, the Load default.
        /// </summary>
        private void button_WH_midl_Click(object sender, EventArgs e)
        {
            widhtPPKPlistBox.SelectedIndex = 60;
            heightPPKPlistBox.SelectedIndex = 80;
        }

        /// <summary>
        /// Indices 25 and 50: 75 by 50.
        /// </summary>
        private void button_WH_midh_Click(object sender, EventArgs e)
        {
            widhtPPKPlistBox.SelectedIndex = 25;
            heightPPKPlistBox.SelectedIndex = 50;
        }

        /// <summary>
        /// Nothing is stored here; TaskTimePeriodic reads the selection when asked.
        /// </summary>
        private void comboBox_PeriodicControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Maps the list position to minutes: 0 to 4 give 1, 5, 15, 30 and 60; 5 to 10 give 2, 3,
        /// 4, 5, 12 and 24 hours, e.g. index 9 is 12 * 60 = 720. Any other index, including -1 for
        /// no selection, keeps 240.
        /// </summary>
        private int FormationTimePeridControl()
        {
            int PeriodicControl = 4 * oneHour;
            switch (comboBox_PeriodicControl.SelectedIndex)
            {
                case 0:
                    PeriodicControl = 1;
                    break;
                case 1:
                    PeriodicControl = 5;
                    break;
                case 2:
                    PeriodicControl = 15;
                    break;
                case 3:
                    PeriodicControl = 30;
                    break;
                case 4:
                    PeriodicControl = oneHour;
                    break;
                case 5:
                    PeriodicControl = 2 * oneHour;
                    break;
                case 6:
                    PeriodicControl = 3 * oneHour;
                    break;
                case 7:
                    PeriodicControl = 4 * oneHour;
                    break;
                case 8:
                    PeriodicControl = 5 * oneHour;
                    break;
                case 9:
                    PeriodicControl = 12 * oneHour;
                    break;
                case 10:
                    PeriodicControl = 24 * oneHour;
                    break;
            }
            return PeriodicControl;
        }

       
        private void textBox_NumberObject_TextChanged(object sender, EventArgs e)
        {
            // Only exactly four characters are compared, so partial input while typing raises no
            // warning.
            if (textBox_NumberObject.Text.Length == 4)
            {
                string failure = FindDictionaryString("An object exists already",_il) + "!!!";

                // The warning repeats on every change that reaches a used number, with the number
                // as caption; it does not stop the Add button, whose DialogResult.OK still closes
                // the form.
                if (CheckObjectNumber()) MessageBox.Show(failure, textBox_NumberObject.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }

        private void comboBox_Protocol_SelectedIndexChanged(object sender, EventArgs e)
        {
             numprotocol = comboBox_Protocol.SelectedIndex;
        }

        /// <summary>
        /// Empty; ObjectFone1SendSMS reads the check box itself.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

            
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Drags the selected type name as text. With no selection SelectedIndex is -1, the item
        /// access throws and is ignored, and an empty string is dragged.
        /// </summary>
        private void listBox_OT_MouseDown(object sender, MouseEventArgs e)
        {
            string dragmass = "";
            int idx = listBox_OT.SelectedIndex;
            try
            {
                dragmass = listBox_OT.Items[idx].ToString();
            }
            catch { }
            if (idx < 0) dragmass = "";
            // Copy and Move are both offered; the text boxes accept only Copy, so the list keeps
            // its items.
            listBox_OT.DoDragDrop(dragmass, DragDropEffects.Copy | DragDropEffects.Move);
        }

        /// <summary>
        /// Drags the selected address-book row as its five column texts joined by '|': object,
        /// address, telephone 1, telephone 2 and email. MultiSelect is off, so at most one row
        /// contributes; with none an empty string is dragged.
        /// </summary>
        private void listView_Address_MouseDown(object sender, MouseEventArgs e)
        {
            string dragmass = "";
            string subitem0 = "";
            string subitem1 = "";
            string subitem2 = "";
            string subitem3 = "";
            string subitem4 = "";
            if (listView_Address.SelectedItems != null)
            {
                ListView.SelectedListViewItemCollection collection = listView_Address.SelectedItems;
                foreach (ListViewItem item in collection)
                {
                    subitem0 = subitem0 +item.SubItems[0].Text;
                    subitem1 = subitem1 +item.SubItems[1].Text;
                    subitem2 = subitem2 +item.SubItems[2].Text;
                    subitem3 = subitem3 +item.SubItems[3].Text;
                    subitem4 = subitem4 +item.SubItems[4].Text;
                    dragmass = subitem0 + "|" + subitem1 + "|" + subitem2 + "|" + subitem3 + "|" + subitem4;
                }

            }
            // The drop handlers pick fields 0 to 3 of this string by position.
            listView_Address.DoDragDrop(dragmass, DragDropEffects.Copy | DragDropEffects.Move);

        }

        /// <summary>
        /// Works as listBox_OT_MouseDown does, for the class list.
        /// </summary>
        private void listBox_Class_MouseDown(object sender, MouseEventArgs e)
        {
            string dragmass = "";
            int idx = listBox_Class.SelectedIndex;
            try
            {
                dragmass = listBox_Class.Items[idx].ToString();
            }
            catch { }
            if (idx < 0) dragmass = "";
            listBox_Class.DoDragDrop(dragmass, DragDropEffects.Copy | DragDropEffects.Move);
        }

        /// <summary>
        /// Accepts only text; for anything else Effect stays None and DragDrop is not raised, which
        /// lets the drop handlers cast the data to string. The other DragEnter handlers follow the
        /// same rule.
        /// </summary>
        private void textBox_TypeObject_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void textBox_Address_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void textBox_Name_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void textBox_Fone1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void textBox_Fone2_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void textBox_Class_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text)) 
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// Takes the whole dropped text as the type.
        /// </summary>
        private void textBox_TypeObject_DragDrop(object sender, DragEventArgs e)
        {
            textBox_TypeObject.Text = (string)e.Data.GetData(DataFormats.Text);
        }
        /// <summary>
        /// Keeps field 1, the address, of a dropped row; text without '|' or with an empty address
        /// leaves the box unchanged. Split keeps empty fields here, so positions match the ListView
        /// columns.
        /// </summary>
        private void textBox_Address_DragDrop(object sender, DragEventArgs e)
        {
            string massadr = (string)e.Data.GetData(DataFormats.Text);
            string[] masd = massadr.Split(new char[] { '|' });
            if (masd.Length > 1) massadr = masd[1];
            else massadr = "";
            if (massadr != "") textBox_Address.Text = massadr;
         
        }

        /// <summary>
        /// Field 0, the object column; plain text without '|' is field 0 and is taken whole.
        /// </summary>
        private void textBox_Name_DragDrop(object sender, DragEventArgs e)
        {
            string massadr = (string)e.Data.GetData(DataFormats.Text);
            string[] masd = massadr.Split(new char[] { '|' });
            if (masd.Length > 0) massadr = masd[0];
            else massadr = "";
            if (massadr != "") textBox_Name.Text = massadr;
        }

        /// <summary>
        /// Field 2, the Telephone-1 column.
        /// </summary>
        private void textBox_Fone1_DragDrop(object sender, DragEventArgs e)
        {
            string massadr = (string)e.Data.GetData(DataFormats.Text);
            string[] masd = massadr.Split(new char[] { '|' });
            if (masd.Length > 2) massadr = masd[2];
            else massadr = "";
            if (massadr != "") textBox_Fone1.Text = massadr; 
            
        }

        /// <summary>
        /// Field 3, the Telephone-2 column; the email in field 4 goes to no box.
        /// </summary>
        private void textBox_Fone2_DragDrop(object sender, DragEventArgs e)
        {
            string massadr = (string)e.Data.GetData(DataFormats.Text);
            string[] masd = massadr.Split(new char[] { '|' });
            if (masd.Length > 3) massadr = masd[3];
            else massadr = "";
            if (massadr != "") textBox_Fone2.Text = massadr; 
        }

        /// <summary>
        /// Takes the whole dropped text as the class.
        /// </summary>
        private void textBox_Class_DragDrop(object sender, DragEventArgs e)
        {
            textBox_Class.Text = (string)e.Data.GetData(DataFormats.Text);
        }

        /// <summary>
        /// The three reference lists lie at the same spot; each button first closes any other open
        /// list through Show_Label, then toggles its own. With the class list open, a click here
        /// closes it and opens the type list, hiding every box above except type, note and reserve,
        /// so the type box is the drop target.
        /// </summary>
        private void button_OT_Click(object sender, EventArgs e)
        {
            if (listView_Address.Visible | listBox_Class.Visible) Show_Label();
            if (listBox_OT.Visible)
            {
                listBox_OT.Visible = false;
                Show_Label();
            }
            else
            {
                listBox_OT.Visible = true;
                textBox_Name.Visible = false;
                textBox_Address.Visible = false;
                textBox_Fone1.Visible = false;
                textBox_Fone2.Visible = false;
                textBox_Class.Visible = false;
            }
            
        }

        /// <summary>
        /// Opening the address book hides the type and class boxes, leaving name, address and both
        /// telephones as drop targets.
        /// </summary>
        private void button_Address_Click(object sender, EventArgs e)
        {
            if (listBox_OT.Visible | listBox_Class.Visible) Show_Label();
            if (listView_Address.Visible)
            {
                listView_Address.Visible = false;
                textBox_TypeObject.Visible = true;

                Show_Label();
            }
            else
            {
                listView_Address.Visible = true;
                textBox_TypeObject.Visible = false;
                textBox_Class.Visible = false;
            }
            
        }

        /// <summary>
        /// Opening the class list hides name, address, both telephones and type, leaving the class
        /// box as drop target.
        /// </summary>
        private void button_Class_Click(object sender, EventArgs e)
        {
            if (listView_Address.Visible | listBox_OT.Visible) Show_Label();
            if (listBox_Class.Visible)
            {
                listBox_Class.Visible = false;
                Show_Label();
            }
            else
            {
                listBox_Class.Visible = true;
                textBox_Name.Visible = false;
                textBox_Address.Visible = false;
                textBox_Fone1.Visible = false;
                textBox_Fone2.Visible = false;
                textBox_TypeObject.Visible = false; 
            }
        }

        /// <summary>
        /// Hides the class, note and reserve rows with their labels; Show_Label restores only the
        /// class box of these.
        /// </summary>
        private void Hide_Label()
        {
            label_Class.Visible = false;
            label_Note.Visible = false;
            label_Reserve.Visible = false;
            textBox_Class.Visible = false;
            textBox_Note.Visible = false; 
            textBox_Reserve.Visible = false;
        }

        /// <summary>
        /// Closes all three reference lists and shows the six boxes the buttons hide; labels and
        /// the note and reserve boxes are left as they are.
        /// </summary>
        private void Show_Label()
        {
            listBox_Class.Visible = false;
            listBox_OT.Visible = false;
            listView_Address.Visible = false;
            textBox_Name.Visible = true;
            textBox_Address.Visible = true;
            textBox_Fone1.Visible = true;
            textBox_Fone2.Visible = true;
            textBox_TypeObject.Visible = true;
            textBox_Class.Visible = true;
        }

        
    }

    
}
