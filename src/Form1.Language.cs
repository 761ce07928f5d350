/*
 * Loads account objects from a delimited text file into arrayAccount, rejects duplicate object
 * numbers and logs problems to List_ErrorTCP. It also builds an operating-system description
 * string and translates the form's interface. For translation, ReadDictionary loads rows of
 * ';'-separated terms from a Windows-1251 file into Dictionary and passes them to ppkp.
 * FormationDictionaryFormIndex then stores in each control's Tag the number of the row that
 * matches the control's current text. ChoiceLenguage uses those Tags with a selected language
 * index to rewrite texts and tooltips. The calls must run in that order, because ChoiceLenguage
 * unboxes every Tag as an int and a control whose Tag is still null would throw there.
 */
using System;
using System.IO;
using System.Text;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;

using System.Collections.Generic;


namespace MiveRio
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Read  standard PCN Objects
        /// </summary>
        /// <param name="fn">File name</param>
        private void ReadAccount(string fn)
        {
            string[] Parameters;

            // A null or empty file name returns at once without logging anything; only a name that
            // points to no file produces an error entry.
            if (fn != null && fn != "")
            {

                if (File.Exists(fn))
                {
                    // The file is read with Encoding.Default, the platform's default encoding.
                    // ReadDictionary uses an explicit code page 1251 instead.
                    using (StreamReader Account = new StreamReader(fn, System.Text.Encoding.Default))
                    {
                        string strAC = "";


                        // The loop ends at end of file or at the "#end configuration" marker. The
                        // marker test works on the trimmed, lowercased first field, because strAC
                        // is overwritten with that field at the bottom of each pass, so " #END
                        // CONFIGURATION;x" also stops reading.
                        while (strAC != null && strAC != "#end configuration")
                        {
                            strAC = Account.ReadLine();

                            if (strAC != null && strAC != "")
                            {
                                // '|', ',' and ';' are all treated as separators and runs of them
                                // collapse. For example, "12;Hall,,a|b;c;d;e" gives the seven
                                // fields 12, Hall, a, b, c, d, e.
                                Parameters = strAC.Split(new char[] { '|', ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
                                // A line made only of separators gives no fields. strAC then keeps
                                // the raw line, which cannot equal the end marker, so reading
                                // simply continues.
                                if (Parameters.Length == 0) { continue; }
                                // ------- if shape string
                                string rShape = Parameters[0].Substring(0, 1);


                                // Only lines with exactly seven fields whose first field does not
                                // start with '#' become accounts. Any other field count is skipped
                                // without an error message.
                                if (Parameters.Length == 7 && rShape != "#")
                                {

                                    string MyF = "";

                                    int hh=0;
                                    int ObjectIndex = 0;
                                    try
                                    {
                                        // A first field that is not an integer is caught and
                                        // becomes 0. Zero fails the range check below, so such a
                                        // line is dropped silently.
                                        ObjectIndex = Convert.ToInt32(Parameters[0]);
                                    }
                                    catch
                                    {
                                        ObjectIndex = 0;
                                    }

                                    bool ExitInFor = false;
                                    // Accepted object numbers run from 1 to countAccount.Length -
                                    // 1. For a countAccount of length 100, numbers 1..99 pass and
                                    // 0, 100 or negative numbers are ignored.
                                    if (ObjectIndex > 0 && ObjectIndex < this.countAccount.Length)
                                    {

                                        // Every slot of countAccount is scanned, not just the
                                        // filled part, to see whether this object number was
                                        // already loaded.
                                        for (int i = 0; i < this.countAccount.Length; i++)
                                        {
                                            if (ObjectIndex == this.countAccount[i]) ExitInFor = true;
                                            if (ExitInFor) break;
                                        }
                                        if (!ExitInFor)
                                        {
                                            // The fields are rejoined with '|' whatever separators
                                            // the file used, so every arrayAccount entry has one
                                            // uniform format, for example "12|Hall|a|b|c|d|e".
                                            arrayAccount.Add(Parameters[0] + "|" + Parameters[1] + "|" + Parameters[2] + "|" + Parameters[3] + "|" + Parameters[4] + "|" + Parameters[5] + "|" + Parameters[6]);

                                            // countAccount is paired with arrayAccount by
                                            // position: the number stored at slot k belongs to
                                            // arrayAccount[k]. It is not indexed by the object
                                            // number itself.
                                            hh = arrayAccount.Count-1; 

                                            this.countAccount[hh] = ObjectIndex;

                                        }
                                        else
                                        {
                                            // On a repeated object number the first occurrence is
                                            // kept, and the later line only produces an error
                                            // message.
                                            MyF = "The object  " + Parameters[0] + " exists !!!";
                                            List_ErrorTCP.Add(MyF);
                                        }

                                    }


                                }
                                // The first field replaces the raw line so that the while
                                // condition can recognise the end marker even when it carries
                                // separators or extra fields.
                                strAC = (Parameters[0].Trim()).ToLower();
                            }

                        }
                    }
                }
                else
                {
                    // Missing files are reported through List_ErrorTCP instead of throwing.
                    string MyF = "There is no file  Account PCN " + fn;
                    List_ErrorTCP.Add(MyF);
                }
            }
        
        }

        /// <summary>
        /// Returns "name, service pack, version" from Environment.OSVersion. For example, NT
        /// version 6.1 gives "Windows 7, " followed by the service pack string, ", ", and the full
        /// version. Platforms or versions not matched below keep the name "Unknown".
        /// </summary>
        private string GetOSName()
        {
           
            //проверяет, какая операционная система где представлена
            OperatingSystem os = Environment.OSVersion;
            string name = "Unknown";

            //Проверяем на Win9x
            switch (os.Platform)
            {
                // The 9x family is told apart only by the minor version: 0, 10 and 90. Any other
                // minor value leaves "Unknown".
                case PlatformID.Win32Windows:
                    switch (os.Version.Minor)
                    {
                        case 0:
                            name = "Windows 95";
                            break;
                        case 10:
                            name = "Windows 98";
                            break;
                        case 90:
                            name = "Windows ME";
                            break;
                    }
                    break;

                // The NT family is split by major version first. Inside major 5 the minor value
                // picks the name, and an unmatched minor keeps "Unknown".
                case PlatformID.Win32NT:
                    switch (os.Version.Major)
                    {
                        case 3:
                            name = "Windws NT 3.51";
                            break;

                        case 4:
                            name = "Windows NT 4";
                            break;

                        case 5:
                            if (os.Version.Minor == 0) name = "Windows 2000";
                            if (os.Version.Minor == 1) name = "Windows XP";
                            if (os.Version.Minor == 2) name = "Windows Server 2003";
                            break;

                        // Major version 6 is the only branch that writes the winxp field, setting
                        // it to false. All other branches leave that field as it was.
                        case 6:
                            winxp = false;

                            if (os.Version.Minor == 0) name = "Windows Vista";
                            else if (os.Version.Minor == 3) name = "Windows 8.1";
                            else name = "Windows " + (os.Version.Minor + 6);
                            break;
                    }
                    break;
            }

            //Если нам предоставили ServicePack
            return name + "," + " " + os.ServicePack.ToString() + "," + " " + os.Version.ToString();
        }

        /// <summary>
        /// Handles a click on the language combo box: it swaps the flag image next to the language
        /// menu and retranslates the form for the chosen index.
        /// </summary>
        private void toolStripComboBox_Lenguage_1_Click(object sender, EventArgs e)
        {
            // A SelectedIndex of -1 (nothing chosen) is rejected, so FileNameFlag and
            // ChoiceLenguage are only reached with a valid item position.
            if (toolStripComboBox_Lenguage_1.SelectedIndex >= 0 && toolStripComboBox_Lenguage_1.SelectedIndex < toolStripComboBox_Lenguage_1.Items.Count)
            {
                // FileNameFlag is indexed with the same position as the combo items, so its order
                // must match the combo's item order.
                string MyPathFlag = path + "\\" + FileNameFlag[toolStripComboBox_Lenguage_1.SelectedIndex];

                Image oldFlag = this.toolStripMenuItem_Lenguage_1.Image;
                // The stream from File.OpenRead is not closed here. An Image made by
                // Image.FromStream needs its stream to stay open for the image's whole lifetime.
                this.toolStripMenuItem_Lenguage_1.Image = Image.FromStream(File.OpenRead(MyPathFlag));
                // The old image is disposed only after the new one has been assigned, so the menu
                // item never points at a disposed image.
                if (oldFlag != null) oldFlag.Dispose();
                ChoiceLenguage(toolStripComboBox_Lenguage_1.SelectedIndex);
            
            }

        }

        /// <summary>
        /// Does the same as the combo click handler for an index supplied by the caller. It does
        /// not change the combo's SelectedIndex, and any out-of-range index is ignored.
        /// </summary>
        private void ChoiceLenguageForm(int index)
        {
            if (index >= 0 && index < toolStripComboBox_Lenguage_1.Items.Count)
            {
                string MyPathFlag = path + "\\" + FileNameFlag[index];

                Image oldFlag = this.toolStripMenuItem_Lenguage_1.Image;
                this.toolStripMenuItem_Lenguage_1.Image = Image.FromStream(File.OpenRead(MyPathFlag));
                if (oldFlag != null) oldFlag.Dispose();
                ChoiceLenguage(index);
            }

        }

        /// <summary>
        /// Builds Dictionary in two passes over the same file. The first pass sizes the array and
        /// the second fills it. A file without the end marker loses its last counted line, because
        /// one slot is always reserved for the marker.
        /// </summary>
        private void ReadDictionary()
        {
            // The dictionary file is looked up in the folder held by path, joined with a
            // backslash.
            string fn = path+"\\"+fileNameDictionary;
            
            int CountDictionary = 0;
            string sLine = "";

            if (File.Exists(fn))
            {
                // Code page 1251 is used for both passes. A file saved in another encoding would
                // give garbled terms that no longer match control texts.
                using (StreamReader Source = new StreamReader(fn, Encoding.GetEncoding(1251)))
                {
                    // This pass only counts lines holding a field to size the array.
                    while (sLine != null && sLine != "#end dictionary") 
                    {

                        // As in ReadAccount, the "#end dictionary" test uses the trimmed,
                        // lowercased first field of the previous non-empty line.
                        sLine = Source.ReadLine();

                        if (sLine != null && sLine != "")
                        {
                            string[] Parameters = sLine.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                            if (Parameters.Length == 0) { continue; }
                        
                            sLine = (Parameters[0].Trim()).ToLower();
                            // The end-marker line also has a field and is counted, which is why
                            // the array is sized Count - 1. Three lines "en;de", "File;Datei",
                            // "#end dictionary" give Count 3 and two slots.
                            CountDictionary++;
                        }
                    }
                }
            }

            // Create array dictionary
            Dictionary = new string[Math.Max(CountDictionary - 1, 0)];
            // Slots left as " " (comment or one-field lines) split into a single field, so
            // FindDictionaryIndex never matches them. They still use up an index, so row numbers
            // follow the order of the lines holding a field in the file.
            for (int i = 0; i < Dictionary.Length; i++) Dictionary[i] = " ";
            
            // if exist fil dictionary
            if (File.Exists(fn))
            {
                // The second pass reopens the file so that line positions line up with the count
                // taken in the first pass.
                using (StreamReader Source = new StreamReader(fn, Encoding.GetEncoding(1251)))
                {
                    sLine = "";
                    CountDictionary = 0;
                    // The loop also stops when every slot is filled. That happens just before the
                    // marker line would be read, so the marker never lands in the array.
                    while (CountDictionary < Dictionary.Length && (sLine != null && sLine != "#end dictionary"))
                    {
                        sLine = Source.ReadLine();

                        if (sLine != null && sLine != "")
                        {
                            string[] Parameters = sLine.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                            if (Parameters.Length == 0) { continue; }


                            string rShape = Parameters[0].Substring(0, 1);
                            // Only rows with at least two fields that are not commented with '#'
                            // are stored. Other counted lines leave their slot as " ".
                            if (Parameters.Length > 1 && rShape != "#")
                            {
                                for (int i = 0; i < Parameters.Length; i++)
                                {
                                    // The whole raw line is stored with its ';' separators.
                                    // FindDictionaryIndex splits it again on every lookup.
                                    Dictionary[CountDictionary] = sLine;
                                }
                            }

                            sLine = (Parameters[0].Trim()).ToLower();
                            // Every line that has a field advances the slot, stored or not, so
                            // slot numbers match those counted in the first pass.
                            CountDictionary++;
                        }
                    }
                }

                // ppkp receives the same array through the delegate, and only when the file
                // exists.
                MyDelegateArrayDictionaryPPKP ReadDictionaryPPKP = new MyDelegateArrayDictionaryPPKP(ppkp.ArrayDictionary);
                ReadDictionaryPPKP(Dictionary);
              
            }
            else
            {
                    // Without a file, Dictionary gets one placeholder row with a single field.
                    // That row can never match, so every FindDictionaryIndex call returns -1 and
                    // ChoiceLenguage leaves every text unchanged.
                    Dictionary = new string[1];
                    for (int i = 0; i < Dictionary.Length; i++) Dictionary[i] = "?????????????????????????";
                
            }

 

        }

        /// <summary>
        /// Stores in each control's Tag the dictionary row matching its current caption. Every
        /// control read later by ChoiceLenguage must get an int Tag here. FindDictionaryIndex
        /// matches any column, so this still finds the same rows after a language change, as long
        /// as each term is unique across rows.
        /// </summary>
        private void FormationDictionaryFormIndex()
        {
            // The form title gets a Tag here, but ChoiceLenguage does not use it.
            this.Tag = FindDictionaryIndex(this.Text); // Main name form

            this.File_toolStripMenuItem.Tag = FindDictionaryIndex(this.File_toolStripMenuItem.Text);
            this.New_toolStripMenuItem.Tag = FindDictionaryIndex(this.New_toolStripMenuItem.Text);
            this.Open_toolStripMenuItem.Tag = FindDictionaryIndex(this.Open_toolStripMenuItem.Text);
            this.Save_toolStripMenuItem.Tag = FindDictionaryIndex(this.Save_toolStripMenuItem.Text);
            this.SaveAS_toolStripMenuItem.Tag = FindDictionaryIndex(this.SaveAS_toolStripMenuItem.Text);
            this.Exit_toolStripMenuItem.Tag = FindDictionaryIndex(this.Exit_toolStripMenuItem.Text);

            this.NewtoolStripButton.Tag = FindDictionaryIndex(this.NewtoolStripButton.Text);
            this.OpentoolStripButton.Tag = FindDictionaryIndex(this.OpentoolStripButton.Text);
            this.SavetoolStripButton.Tag = FindDictionaryIndex(this.SavetoolStripButton.Text);
            this.SaveAstoolStripButton.Tag = FindDictionaryIndex(this.SaveAstoolStripButton.Text);

            this.toolStripButton_autoStart.Tag = FindDictionaryIndex(this.toolStripButton_autoStart.Text);
            this.toolStripButtonTableAlarm.Tag = FindDictionaryIndex(this.toolStripButtonTableAlarm.Text);
            this.toolStripButtonPlayStop.Tag = FindDictionaryIndex(this.toolStripButtonPlayStop.Text);
            this.toolStripButtonTableMessage.Tag = FindDictionaryIndex(this.toolStripButtonTableMessage.Text);
            this.toolStripButtonTableGeneral.Tag = FindDictionaryIndex(this.toolStripButtonTableGeneral.Text);
            this.toolStripButton_ViewTableObject.Tag = FindDictionaryIndex(this.toolStripButton_ViewTableObject.Text);
            this.toolStripButtonTableFire.Tag = FindDictionaryIndex(this.toolStripButtonTableFire.Text);
            this.toolStripButtonPlan.Tag = FindDictionaryIndex(this.toolStripButtonPlan.Text);
            this.HelptoolStripButton.Tag = FindDictionaryIndex(this.HelptoolStripButton.Text);

            this.toolStripMenuItem_Administration.Tag = FindDictionaryIndex(this.toolStripMenuItem_Administration.Text);
            this.toolStripMenuItem_ObjectRepair.Tag = FindDictionaryIndex(this.toolStripMenuItem_ObjectRepair.Text);
            this.toolStripMenuItemMode.Tag = FindDictionaryIndex(this.toolStripMenuItemMode.Text);
            this.toolStripMenuItemMonitoring.Tag = FindDictionaryIndex(this.toolStripMenuItemMonitoring.Text);
            this.toolStripMenuItemProjectant.Tag = FindDictionaryIndex(this.toolStripMenuItemProjectant.Text);
            this.toolStripMenuItem_ChangeObject.Tag = FindDictionaryIndex(this.toolStripMenuItem_ChangeObject.Text);
            this.toolStripMenuItemPassvvord.Tag = FindDictionaryIndex(this.toolStripMenuItemPassvvord.Text);
            this.toolStripMenuItem_Access.Tag = FindDictionaryIndex(this.toolStripMenuItem_Access.Text);
            this.toolStripMenuItem_OffObjectRepairs.Tag = FindDictionaryIndex(this.toolStripMenuItem_OffObjectRepairs.Text);
            
            this.ToolStripMenuItem_Communication.Tag = FindDictionaryIndex(this.ToolStripMenuItem_Communication.Text);
            this.ToolStripMenuItem_FindPort.Tag = FindDictionaryIndex(this.ToolStripMenuItem_FindPort.Text);

            this.toolStripMenuItem_Objects.Tag = FindDictionaryIndex(this.toolStripMenuItem_Objects.Text);
            this.toolStripMenuItem_Codes.Tag = FindDictionaryIndex(this.toolStripMenuItem_Codes.Text);
            this.ToolStripMenuItem_Arhive.Tag = FindDictionaryIndex(this.ToolStripMenuItem_Arhive.Text);
            this.toolStripMenuItem_Lenguage_1.Tag = FindDictionaryIndex(this.toolStripMenuItem_Lenguage_1.Text);

            this.toolStripMenuItem_TypeObjects.Tag = FindDictionaryIndex(this.toolStripMenuItem_TypeObjects.Text);
            this.toolStripMenuItem_AddressBook.Tag = FindDictionaryIndex(this.toolStripMenuItem_AddressBook.Text);
            this.toolStripMenuItem_Backup.Tag = FindDictionaryIndex(this.toolStripMenuItem_Backup.Text);
            this.toolStripMenuItem_Renewal.Tag = FindDictionaryIndex(this.toolStripMenuItem_Renewal.Text);

            this.Information_toolStripMenuItem.Tag = FindDictionaryIndex(this.Information_toolStripMenuItem.Text);
            this.ToolStripMenuItemAboutProgramm.Tag = FindDictionaryIndex(this.ToolStripMenuItemAboutProgramm.Text);
            this.ToolStripMenuItem_Spravka.Tag = FindDictionaryIndex(this.ToolStripMenuItem_Spravka.Text);
            this.ToolStripMenuItem_Site.Tag = FindDictionaryIndex(this.ToolStripMenuItem_Site.Text);
            this.toolStripMenuItem_PCN.Tag = FindDictionaryIndex(this.toolStripMenuItem_PCN.Text);

            // For the label and the panels below, the key is AccessibleDescription rather than
            // Text. That property must hold a dictionary term, otherwise the Tag is -1 and the
            // control keeps its text.
            this.label_COMPORT.Tag = FindDictionaryIndex(this.label_COMPORT.AccessibleDescription);

            this.panel1.Tag = FindDictionaryIndex(this.panel1.AccessibleDescription);
            this.panelElverel.Tag = FindDictionaryIndex(this.panelElverel.AccessibleDescription);
            this.panelElverel4.Tag = FindDictionaryIndex(this.panelElverel4.AccessibleDescription);
            this.panelElverel8.Tag = FindDictionaryIndex(this.panelElverel8.AccessibleDescription);
            this.panelElverel832.Tag = FindDictionaryIndex(this.panelElverel832.AccessibleDescription);
            this.panelElverelAddress.Tag = FindDictionaryIndex(this.panelElverelAddress.AccessibleDescription);
            this.panelElverelU1.Tag = FindDictionaryIndex(this.panelElverelU1.AccessibleDescription);
            this.panelElverelU8.Tag = FindDictionaryIndex(this.panelElverelU8.AccessibleDescription);
            this.panelPPKP.Tag = FindDictionaryIndex(this.panelPPKP.AccessibleDescription);
            this.textBoxTools.Tag = FindDictionaryIndex(this.textBoxTools.AccessibleDescription);

            // Captions of these labels are both the lookup key and the text that ChoiceLenguage
            // later replaces.
            this.labelFire.Tag = FindDictionaryIndex(this.labelFire.Text);
            this.labelAllarm.Tag = FindDictionaryIndex(this.labelAllarm.Text);
            this.labelOxpana.Tag = FindDictionaryIndex(this.labelOxpana.Text);

            this.toolStripStatusLabel_Operator.Tag = FindDictionaryIndex(this.toolStripStatusLabel_Operator.Text);

            this.toolStripStatusLabel_Start.Tag = FindDictionaryIndex(this.toolStripStatusLabel_Start.Text);
            this.toolStripStatusLabel_Time.Tag = FindDictionaryIndex(this.toolStripStatusLabel_Time.Text);
            this.toolStripStatusLabel_AllAlarms.Tag = FindDictionaryIndex(this.toolStripStatusLabel_AllAlarms.Text);
            this.toolStripStatusLabel_Alarms.Tag = FindDictionaryIndex(this.toolStripStatusLabel_Alarms.Text);
            this.toolStripStatusLabel_Fires.Tag = FindDictionaryIndex(this.toolStripStatusLabel_Fires.Text);
            this.toolStripStatusLabel_Messages.Tag = FindDictionaryIndex(this.toolStripStatusLabel_AllAlarms.Text);
            this.toolStripStatusLabel_ObjectNum.Tag = FindDictionaryIndex(this.toolStripStatusLabel_ObjectNum.Text);
            this.toolStripStatusLabel_ObjectAllarms.Tag = FindDictionaryIndex(this.toolStripStatusLabel_ObjectAllarms.Text);
            this.toolStripStatusLabel_Progress.Tag = FindDictionaryIndex(this.toolStripStatusLabel_Progress.Text);
            // This assignment is the one that remains in toolStripStatusLabel_Messages.Tag.
            this.toolStripStatusLabel_Messages.Tag = FindDictionaryIndex(this.toolStripStatusLabel_Messages.Text);

            this.label_IPAddressFARS.Tag = FindDictionaryIndex(this.label_IPAddressFARS.Text);
            this.label_NamePortCOM.Tag = FindDictionaryIndex(this.label_NamePortCOM.Text);
            this.label_NamePortSMS.Tag = FindDictionaryIndex(this.label_NamePortSMS.Text);
            this.label_NameSMS.Tag = FindDictionaryIndex(this.label_NameSMS.Text);
        }

        /// <summary>
        /// Returns the number of the first Dictionary row holding MyName in any of its
        /// ';'-separated fields, compared case-insensitively, or -1 when no row does. With rows
        /// "en;de" and "File;Datei", "FILE" and "datei" both give 1.
        /// </summary>
        private int FindDictionaryIndex(string MyName)
        {
            int MyIndex = -1;

            for (int i = 0; i < Dictionary.Length; i++)
            {
                // Once a match is found, the outer loop stops at the start of the next row. The
                // inner loop does not break, but it can only set the same row number again.
                if (MyIndex >= 0) break;
                string tekDict = Dictionary[i];

                string[] myStr = tekDict.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

                // Rows with a single field, such as the " " placeholders or a one-term line, are
                // never matched. A null MyName throws at the first row with two fields, because
                // ToLower is called on it.
                if (myStr.Length > 1)
                {
                    for (int j = 0; j < myStr.Length; j++)
                    {
                        // Every column is compared, including the language-name columns of the
                        // first row.
                        if (myStr[j].ToLower() == MyName.ToLower())
                        {
                            MyIndex = i;
                        }
                    }
                }
            }
            // -1 is the "not found" signal that ChoiceLenguage tests for before it touches a
            // control.
            return MyIndex;
        }
        /// <summary>
        /// Rewrites the captions of every tagged control for language column index. Each Tag is
        /// unboxed as int, so FormationDictionaryFormIndex must have run first. A Tag of -1 leaves
        /// that control's text untouched, and SelectDictionaryString produces the text from the row
        /// and the language index.
        /// </summary>
        private void ChoiceLenguage(int index)
        {
            // Every line follows the same pattern: skip when no dictionary row was found,
            // otherwise take the text for this row and language.
            if ((int)this.File_toolStripMenuItem.Tag >= 0) this.File_toolStripMenuItem.Text = SelectDictionaryString((int)this.File_toolStripMenuItem.Tag, index);
            if ((int)this.New_toolStripMenuItem.Tag >= 0) this.New_toolStripMenuItem.Text = SelectDictionaryString((int)this.New_toolStripMenuItem.Tag, index);
            if ((int)this.Open_toolStripMenuItem.Tag >= 0) this.Open_toolStripMenuItem.Text = SelectDictionaryString((int)this.Open_toolStripMenuItem.Tag, index);
            if ((int)this.Save_toolStripMenuItem.Tag >= 0) this.Save_toolStripMenuItem.Text = SelectDictionaryString((int)this.Save_toolStripMenuItem.Tag, index);
            if ((int)this.SaveAS_toolStripMenuItem.Tag >= 0) this.SaveAS_toolStripMenuItem.Text = SelectDictionaryString((int)this.SaveAS_toolStripMenuItem.Tag, index);
            if ((int)this.Exit_toolStripMenuItem.Tag >= 0) this.Exit_toolStripMenuItem.Text = SelectDictionaryString((int)this.Exit_toolStripMenuItem.Tag, index);

            if ((int)this.NewtoolStripButton.Tag >= 0) this.NewtoolStripButton.Text = SelectDictionaryString((int)this.NewtoolStripButton.Tag, index);
            if ((int)this.OpentoolStripButton.Tag >= 0) this.OpentoolStripButton.Text = SelectDictionaryString((int)this.OpentoolStripButton.Tag, index);
            if ((int)this.SavetoolStripButton.Tag >= 0) this.SavetoolStripButton.Text = SelectDictionaryString((int)this.SavetoolStripButton.Tag, index);
            if ((int)this.SaveAstoolStripButton.Tag >= 0) this.SaveAstoolStripButton.Text = SelectDictionaryString((int)this.SaveAstoolStripButton.Tag, index);

            if ((int)this.toolStripButton_autoStart.Tag >= 0) this.toolStripButton_autoStart.Text = SelectDictionaryString((int)this.toolStripButton_autoStart.Tag, index);
            if ((int)this.toolStripButtonTableAlarm.Tag >= 0) this.toolStripButtonTableAlarm.Text = SelectDictionaryString((int)this.toolStripButtonTableAlarm.Tag, index);
            if ((int)this.toolStripButtonPlayStop.Tag >= 0) this.toolStripButtonPlayStop.Text = SelectDictionaryString((int)this.toolStripButtonPlayStop.Tag, index);
            if ((int)this.toolStripButtonTableMessage.Tag >= 0) this.toolStripButtonTableMessage.Text = SelectDictionaryString((int)this.toolStripButtonTableMessage.Tag, index);
            // For this button and the next, the tooltip is copied from the new text so both change
            // language together.
            if ((int)this.toolStripButtonTableGeneral.Tag >= 0)
            {
                this.toolStripButtonTableGeneral.Text = SelectDictionaryString((int)this.toolStripButtonTableGeneral.Tag, index);
                this.toolStripButtonTableGeneral.ToolTipText = this.toolStripButtonTableGeneral.Text;
            }
            if ((int)this.toolStripButton_ViewTableObject.Tag >= 0) 
            {
                this.toolStripButton_ViewTableObject.Text = SelectDictionaryString((int)this.toolStripButton_ViewTableObject.Tag, index);
                this.toolStripButton_ViewTableObject.ToolTipText = this.toolStripButton_ViewTableObject.Text;
            }
            if ((int)this.toolStripButtonTableFire.Tag >= 0) this.toolStripButtonTableFire.Text = SelectDictionaryString((int)this.toolStripButtonTableFire.Tag, index);
            if ((int)this.toolStripButtonPlan.Tag >= 0) this.toolStripButtonPlan.Text = SelectDictionaryString((int)this.toolStripButtonPlan.Tag, index);
            if ((int)this.HelptoolStripButton.Tag >= 0) this.HelptoolStripButton.Text = SelectDictionaryString((int)this.HelptoolStripButton.Tag, index);

            if ((int)this.toolStripMenuItem_Administration.Tag >= 0) this.toolStripMenuItem_Administration.Text = SelectDictionaryString((int)this.toolStripMenuItem_Administration.Tag, index);
            if ((int)this.toolStripMenuItem_ObjectRepair.Tag >= 0) this.toolStripMenuItem_ObjectRepair.Text = SelectDictionaryString((int)this.toolStripMenuItem_ObjectRepair.Tag, index);
            if ((int)this.toolStripMenuItemMode.Tag >= 0) this.toolStripMenuItemMode.Text = SelectDictionaryString((int)this.toolStripMenuItemMode.Tag, index);
            if ((int)this.toolStripMenuItemMonitoring.Tag >= 0) this.toolStripMenuItemMonitoring.Text = SelectDictionaryString((int)this.toolStripMenuItemMonitoring.Tag, index);
            if ((int)this.toolStripMenuItemProjectant.Tag >= 0) this.toolStripMenuItemProjectant.Text = SelectDictionaryString((int)this.toolStripMenuItemProjectant.Tag, index);
            if ((int)this.toolStripMenuItem_ChangeObject.Tag >= 0) this.toolStripMenuItem_ChangeObject.Text = SelectDictionaryString((int)this.toolStripMenuItem_ChangeObject.Tag, index);
            if ((int)this.toolStripMenuItemPassvvord.Tag >= 0) this.toolStripMenuItemPassvvord.Text = SelectDictionaryString((int)this.toolStripMenuItemPassvvord.Tag, index);
            if ((int)this.toolStripMenuItem_Access.Tag >= 0) this.toolStripMenuItem_Access.Text = SelectDictionaryString((int)this.toolStripMenuItem_Access.Tag, index);
            if ((int)this.toolStripMenuItem_OffObjectRepairs.Tag >= 0) this.toolStripMenuItem_OffObjectRepairs.Text = SelectDictionaryString((int)this.toolStripMenuItem_OffObjectRepairs.Tag, index);
            
            if ((int)this.ToolStripMenuItem_Communication.Tag >= 0) this.ToolStripMenuItem_Communication.Text = SelectDictionaryString((int)this.ToolStripMenuItem_Communication.Tag, index);
            if ((int)this.ToolStripMenuItem_FindPort.Tag >= 0) this.ToolStripMenuItem_FindPort.Text = SelectDictionaryString((int)this.ToolStripMenuItem_FindPort.Tag, index);

            if ((int)this.toolStripMenuItem_Objects.Tag >= 0) this.toolStripMenuItem_Objects.Text = SelectDictionaryString((int)this.toolStripMenuItem_Objects.Tag, index);
            if ((int)this.toolStripMenuItem_Codes.Tag >= 0) this.toolStripMenuItem_Codes.Text = SelectDictionaryString((int)this.toolStripMenuItem_Codes.Tag, index);
            if ((int)this.ToolStripMenuItem_Arhive.Tag >= 0) this.ToolStripMenuItem_Arhive.Text = SelectDictionaryString((int)this.ToolStripMenuItem_Arhive.Tag, index);
            if ((int)this.toolStripMenuItem_Lenguage_1.Tag >= 0) this.toolStripMenuItem_Lenguage_1.Text = SelectDictionaryString((int)this.toolStripMenuItem_Lenguage_1.Tag, index);

            if ((int)this.toolStripMenuItem_TypeObjects.Tag >= 0) this.toolStripMenuItem_TypeObjects.Text = SelectDictionaryString((int)this.toolStripMenuItem_TypeObjects.Tag, index);
            if ((int)this.toolStripMenuItem_AddressBook.Tag >= 0) this.toolStripMenuItem_AddressBook.Text = SelectDictionaryString((int)this.toolStripMenuItem_AddressBook.Tag, index);
            if ((int)this.toolStripMenuItem_Backup.Tag >= 0) this.toolStripMenuItem_Backup.Text = SelectDictionaryString((int)this.toolStripMenuItem_Backup.Tag, index);
            if ((int)this.toolStripMenuItem_Renewal.Tag >= 0) this.toolStripMenuItem_Renewal.Text = SelectDictionaryString((int)this.toolStripMenuItem_Renewal.Tag, index);

            if ((int)this.Information_toolStripMenuItem.Tag >= 0) this.Information_toolStripMenuItem.Text = SelectDictionaryString((int)this.Information_toolStripMenuItem.Tag, index);
            if ((int)this.ToolStripMenuItemAboutProgramm.Tag >= 0) this.ToolStripMenuItemAboutProgramm.Text = SelectDictionaryString((int)this.ToolStripMenuItemAboutProgramm.Tag, index);
            if ((int)this.ToolStripMenuItem_Spravka.Tag >= 0) this.ToolStripMenuItem_Spravka.Text = SelectDictionaryString((int)this.ToolStripMenuItem_Spravka.Tag, index);
            if ((int)this.ToolStripMenuItem_Site.Tag >= 0) this.ToolStripMenuItem_Site.Text = SelectDictionaryString((int)this.ToolStripMenuItem_Site.Tag, index);
            if ((int)this.toolStripMenuItem_PCN.Tag >= 0) this.toolStripMenuItem_PCN.Text = SelectDictionaryString((int)this.toolStripMenuItem_PCN.Tag, index);

            // For the panels and textBoxTools, the tooltip is set from Text even when the Tag is
            // -1. In that case the tooltip shows the untranslated text.
            if ((int)panel1.Tag >= 0)
            {
                this.panel1.Text = SelectDictionaryString((int)panel1.Tag, index);
            }
            this.toolTip1.SetToolTip(this.panel1, this.panel1.Text);


            if ((int)panelElverel.Tag >= 0)
            {
                this.panelElverel.Text = SelectDictionaryString((int)panelElverel.Tag, index);
            }
            this.toolTip1.SetToolTip(this.panelElverel, this.panelElverel.Text);

            if ((int)panelElverel4.Tag >= 0)
            {
                this.panelElverel4.Text = SelectDictionaryString((int)panelElverel4.Tag, index);
            }
            this.toolTip1.SetToolTip(this.panelElverel4, this.panelElverel4.Text);

            if ((int)panelElverel8.Tag >= 0)
            {
                this.panelElverel8.Text = SelectDictionaryString((int)panelElverel8.Tag, index);
            }
            this.toolTip1.SetToolTip(this.panelElverel8, this.panelElverel8.Text);

            if ((int)panelElverel832.Tag >= 0)
            {
                this.panelElverel832.Text = SelectDictionaryString((int)panelElverel832.Tag, index);
            }
            this.toolTip1.SetToolTip(this.panelElverel832, this.panelElverel832.Text);

            if ((int)panelElverelAddress.Tag >= 0)
            {
                this.panelElverelAddress.Text = SelectDictionaryString((int)panelElverelAddress.Tag, index);
            }
            this.toolTip1.SetToolTip(this.panelElverelAddress, this.panelElverelAddress.Text);

            if ((int)panelElverelU1.Tag >= 0)
            {
                this.panelElverelU1.Text = SelectDictionaryString((int)panelElverelU1.Tag, index);
            }
            this.toolTip1.SetToolTip(this.panelElverelU1, this.panelElverelU1.Text);

            if ((int)panelElverelU8.Tag >= 0)
            {
                this.panelElverelU8.Text = SelectDictionaryString((int)panelElverelU8.Tag, index);
            }
            this.toolTip1.SetToolTip(this.panelElverelU8, this.panelElverelU8.Text);

            if ((int)panelPPKP.Tag >= 0)
            {
                this.panelPPKP.Text = SelectDictionaryString((int)panelPPKP.Tag, index);
            }
            this.toolTip1.SetToolTip(this.panelPPKP, this.panelPPKP.Text);

            if ((int)textBoxTools.Tag >= 0)
            {
                textBoxTools.Text = SelectDictionaryString((int)textBoxTools.Tag, index);
            }
            this.toolTip1.SetToolTip(this.textBoxTools, this.textBoxTools.Text);

            // label_COMPORT keeps its Text, and only its tooltip is translated from the dictionary
            // row.
            if ((int)label_COMPORT.Tag >= 0)
            {
                this.toolTip1.SetToolTip(this.label_COMPORT, SelectDictionaryString((int)this.label_COMPORT.Tag, index));
            }

            if ((int)this.labelFire.Tag >= 0) this.labelFire.Text = SelectDictionaryString((int)this.labelFire.Tag, index);
            if ((int)this.labelAllarm.Tag >= 0) this.labelAllarm.Text = SelectDictionaryString((int)this.labelAllarm.Tag, index);
            if ((int)this.labelOxpana.Tag >= 0) this.labelOxpana.Text = SelectDictionaryString((int)this.labelOxpana.Tag, index);

            if ((int)this.toolStripStatusLabel_Operator.Tag >= 0) this.toolStripStatusLabel_Operator.Text = SelectDictionaryString((int)this.toolStripStatusLabel_Operator.Tag, index);

            if ((int)this.toolStripStatusLabel_Start.Tag >= 0) this.toolStripStatusLabel_Start.Text = SelectDictionaryString((int)this.toolStripStatusLabel_Start.Tag, index);
            if ((int)this.toolStripStatusLabel_Time.Tag >= 0) this.toolStripStatusLabel_Time.Text = SelectDictionaryString((int)this.toolStripStatusLabel_Time.Tag, index);
            if ((int)this.toolStripStatusLabel_AllAlarms.Tag >= 0) this.toolStripStatusLabel_AllAlarms.Text = SelectDictionaryString((int)this.toolStripStatusLabel_AllAlarms.Tag, index);
            if ((int)this.toolStripStatusLabel_Alarms.Tag >= 0) this.toolStripStatusLabel_Alarms.Text = SelectDictionaryString((int)this.toolStripStatusLabel_Alarms.Tag, index);
            if ((int)this.toolStripStatusLabel_Fires.Tag >= 0) this.toolStripStatusLabel_Fires.Text = SelectDictionaryString((int)this.toolStripStatusLabel_Fires.Tag, index);
            if ((int)this.toolStripStatusLabel_Messages.Tag >= 0) this.toolStripStatusLabel_Messages.Text = SelectDictionaryString((int)this.toolStripStatusLabel_Messages.Tag, index);
            if ((int)this.toolStripStatusLabel_ObjectNum.Tag >= 0) this.toolStripStatusLabel_ObjectNum.Text = SelectDictionaryString((int)this.toolStripStatusLabel_ObjectNum.Tag, index);
            if ((int)this.toolStripStatusLabel_ObjectAllarms.Tag >= 0) this.toolStripStatusLabel_ObjectAllarms.Text = SelectDictionaryString((int)this.toolStripStatusLabel_ObjectAllarms.Tag, index);
            if ((int)this.toolStripStatusLabel_Progress.Tag >= 0) this.toolStripStatusLabel_Progress.Text = SelectDictionaryString((int)this.toolStripStatusLabel_Progress.Tag, index);

            if ((int)this.label_IPAddressFARS.Tag >= 0) this.label_IPAddressFARS.Text = SelectDictionaryString((int)this.label_IPAddressFARS.Tag, index);
            if ((int)this.label_NamePortCOM.Tag >= 0) this.label_NamePortCOM.Text = SelectDictionaryString((int)this.label_NamePortCOM.Tag, index);
            if ((int)this.label_NamePortSMS.Tag >= 0) this.label_NamePortSMS.Text = SelectDictionaryString((int)this.label_NamePortSMS.Tag, index);
            if ((int)this.label_NameSMS.Tag >= 0) this.label_NameSMS.Text = SelectDictionaryString((int)this.label_NameSMS.Tag, index);

            // The list boxes have no Tag lookup. Their tooltips come from FindDictionaryString,
            // called with AccessibleDescription and the language index on every language change.
            toolTip1.SetToolTip(listBox1, FindDictionaryString(this.listBox1.AccessibleDescription, index));
            toolTip1.SetToolTip(listBox2, FindDictionaryString(this.listBox2.AccessibleDescription, index));
            // The access menu item's colour follows FullAccess: lime for full access, yellow for
            // limited. Its text is looked up by the fixed keys "Full access" and "Limit access"
            // instead of through its Tag, so this overrides the text set from its Tag above.
            if (FullAccess)
            {
                this.toolStripMenuItem_Access.BackColor = System.Drawing.Color.Lime;
                this.toolStripMenuItem_Access.Text = FindDictionaryString("Full access", index);
            }
            else
            {
                this.toolStripMenuItem_Access.BackColor = System.Drawing.Color.Yellow;
                this.toolStripMenuItem_Access.Text = FindDictionaryString("Limit access", index); 
            }
        }
    }
}
