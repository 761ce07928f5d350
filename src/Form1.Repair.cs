/*
 * Handles marking objects as under repair. Two menu handlers check access, then open forms that
 * list the objects reached through indexppkp. ReadObjectsRepair reads a pipe-delimited repair file
 * into ObjectsRepair and sets the _Repairs flag of each object the file names. CheckObjectRepear
 * decides that flag from an entry's third field. When it finds an expired entry it calls
 * ChangeFileObjectRepear, which blanks the entry in ObjectsRepair and rewrites the file from the
 * rest. ObjectsRepair is shared, so ReadObjectsRepair must fill it before CheckObjectRepear reads
 * it, and the check may blank entries while the loader is still looping over them.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace MiveRio
{
    public partial class Form1 : Form
    {
        private static int MaxCountObjects = 65535;
        private static int MaxCountPlan = 256;

        // Делегаты для управления из потоков
	    public delegate void ShowMessage(String message);
	    public delegate void ShowMessageTCP(String message);
        // определение делегата обновления отображения клиента и получения
	    protected delegate void UpdateClientsDisplayDelegate();
	    protected delegate void UpdateReceiveDisplayDelegate( int clientcount, String message );

        private int MaxRowsTables = 10000;
        private static int CountTextBox = 10000;

        private void toolStripMenuItem_ObjectRepair_Click(object sender, EventArgs e)
        {
            ObjectRepairForm ORF;
            int il = toolStripComboBox_Lenguage_1.SelectedIndex;
            int j;
            String[] ObjectsPipesShow;
            int index = 0;
            String message1, message2;
            PasswordForm m_password = new PasswordForm( 4, Dictionary);
            m_password._il = il;
            String m_Password = "";
            // Without full access the password dialog is shown; if it is not confirmed with OK,
            // m_Password is not taken from it and the comparison below decides alone.
            if (FullAccess==false && m_password.ShowDialog() == DialogResult.OK)
            {
                m_Password = m_password.Passvord;
            }
            if (FullAccess==true || m_Password == Password)
            {
                // Counts the leading non-negative entries of indexppkp. The scan stops at the
                // first negative value or at the last element, which is never counted: {3, 7, -1}
                // gives 2, and {3, 7, 9} also gives 2.
                j = 0;
                while (indexppkp[j] >= 0 && j < indexppkp.Length - 1) j++;
                ObjectsPipesShow = new string[j];
                j = 0;
                // Uses the same condition as the counting loop, so exactly j rows are filled; each
                // row holds seven pipe-separated fields of the object at shmdet[indexppkp[j]].
                while (indexppkp[j] >= 0 && j < indexppkp.Length - 1)
                {
                    index = indexppkp[j];
                    ObjectsPipesShow[j] = shmdet[index].ObjectNumber + '|' + shmdet[index].ObjectName + '|' +
                    shmdet[index].ObjectFone1 + '|' + shmdet[index].ObjectFone2 + '|' + shmdet[index].ObjectClass + '|' +
                    shmdet[index].TypeObject + '|' + shmdet[index].ObjectAddress;
                    j++;
                }
                // Show is modeless, so this handler returns while the form stays open; the form
                // gets the same folder and file name that RepairsObjects combines into the repair
                // file path.
                ORF = new ObjectRepairForm(ObjectsPipesShow, Dictionary);
                ORF._il = toolStripComboBox_Lenguage_1.SelectedIndex;
                ORF._pathObjects = pathObjects; 
                ORF._fileNameObjectRepair = fileNameObjectRepair;
                ORF.Show();
                Application.DoEvents();
            }
            else
            {
                // Both texts are lookup keys translated for the language selected in
                // toolStripComboBox_Lenguage_1.
                message1 = "You have entered the wrong password";
                message2 = "Input of the password";
                MessageBox.Show(FindDictionaryString(message1, il), FindDictionaryString(message2, il),
                System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Loads the repair list from fn and refreshes the _Repairs flag of each object it names; a
        /// null or empty fn changes nothing, and a missing file empties ObjectsRepair without
        /// touching any flag.
        /// </summary>
        private void ReadObjectsRepair(string fn)
        {
            if (fn != null && fn != "")
            {
                if (System.IO.File.Exists(fn))
                {
                    arrayObjectsRepair.Clear();
                    // Lines are decoded as Windows-1251 text.
                    using (StreamReader fileConfig = new StreamReader(fn, System.Text.Encoding.GetEncoding(1251)))
                    {
                        string redakor = "";
                        while (redakor != null)
                        {
                            redakor = fileConfig.ReadLine();
                            if (redakor != null)
                            {
                                // Empty fields are dropped before counting, so a line is kept only
                                // when it has exactly three non-empty fields, and it is stored
                                // re-joined without the empty ones: "0012||A|B" becomes
                                // "0012|A|B".
                                string[] sn = redakor.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                                if (sn.Length == 3)
                                {
                                    arrayObjectsRepair.Add(sn[0] + '|' + sn[1] + '|' + sn[2]);                                
                                }
                            }
                        }
                    }
                    try
                    {
                        ObjectsRepair = arrayObjectsRepair.ToArray(typeof(string)) as string[];
                    }
                    catch { }
                    // Only objects named in the file are updated; an object absent from it keeps
                    // the _Repairs value it already had. CheckObjectRepear may blank expired
                    // entries in this array during the loop, and a blanked entry splits into one
                    // field and is skipped.
                    if (ObjectsRepair.Length > 0)
                    {
                        int j;
                        for (j = 0; j < ObjectsRepair.Length ; j++)
                        {
                            string[] s4;
                            s4 = ObjectsRepair[j].Split('|');
                            if (s4.Length == 3)
                            {
                                int ind = -1;
                                // The first field is the object number; a negative index means no
                                // such object, and the entry is ignored.
                                ind = FindIndexObject(s4[0]);
                                if (ind >= 0)
                                {
                                    shmdet[ind]._Repairs = CheckObjectRepear(s4[0]);
                                }
                            }
                        }
                    }
                }
                else
                {
                    arrayObjectsRepair.Clear();
                    try
                    {
                        ObjectsRepair = arrayObjectsRepair.ToArray(typeof(string)) as string[];
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Reloads repair flags from the file in pathObjects only when repear is true; false does
        /// nothing.
        /// </summary>
        private void RepairsObjects(bool repear)
        {
            String fr;
            if (repear)
            {
                fr = pathObjects + "\\" + fileNameObjectRepair;
                ReadObjectsRepair(fr);
            }
        }

        /// <summary>
        /// Returns true if any entry for ObjectNum marks the object as under repair, stopping at
        /// the first such entry; expired entries met before it are deleted from the file along the
        /// way.
        /// </summary>
        private bool CheckObjectRepear(String ObjectNum)
        {
            bool underRepair = false;
            DateTime t = DateTime.Now;
            if (ObjectsRepair.Length > 0)
            {
                int i;
                
                for (i = 0; i < ObjectsRepair.Length; i++)
                {
                    String sp = "";
                    // An entry matches when its first four characters equal ObjectNum, so a
                    // non-empty ObjectNum matches only if it has four characters; "0012|A|B"
                    // matches "0012". Entries of four characters or fewer leave sp empty.
                    if (ObjectsRepair[i].Length > 4)
                    {
                        sp = ObjectsRepair[i].Substring(0, 4);
                    }
                    if (sp == ObjectNum) 
                    {
                        {
                            string[] s4 = ObjectsRepair[i].Split('|'); 
                            if (s4.Length > 2)
                            {
                                // A third field equal to Before_notification marks the object as
                                // under repair with no end date.
                                if (s4[2] == Before_notification)
                                {
                                    underRepair = true;
                                }
                                else
                                {
                                    // Otherwise the third field is read as an end date; if it
                                    // cannot be parsed, v stays equal to now, which is not later
                                    // than now, so the entry counts as expired and is removed.
                                    DateTime v = t;
                                    try
                                    {
                                        v = Convert.ToDateTime(s4[2]);
                                    }
                                    catch { }
                                    // For example, at noon an end time of 18:00 that day keeps the
                                    // object under repair, while an end time of 9:00 is past and
                                    // the entry is deleted from the file.
                                    if (v > t) 
                                    {
                                        underRepair = true; 
                                    }
                                    else
                                    {
                                        // Removes this expired entry from the file; later entries
                                        // for the object stay.
                                        ChangeFileObjectRepear(ObjectsRepair[i]);
                                    }
                                }
                            }
                        }
                    }
                    if (underRepair)
                    {
                        break;
                    }
                }
        }
            return underRepair;
        }

        /// <summary>
        /// Marks the object as under repair in memory only; the repair file is not written, and an
        /// unknown ObjectNum is ignored.
        /// </summary>
        private void SetObjectRepear(String ObjectNum)
        {
            int ind = -1;
            ind = FindIndexObject(ObjectNum);
            if (ind >= 0)
            {
                shmdet[ind]._Repairs = true;
            }
        }

        /// <summary>
        /// Removes the entries equal to the whole line Entry. Entries that do not split into three
        /// fields are neither removed nor counted.
        /// </summary>
        void ChangeFileObjectRepear(String Entry)
        {
            // Every three-field entry equal to Entry, duplicates included, is set to an empty
            // string in ObjectsRepair itself, so callers looping over the array see it blanked;
            // count is the number of three-field entries left.
            if (ObjectsRepair.Length > 0)
            {
                int i, count = 0;
                for (i = 0; i < ObjectsRepair.Length; i++)
                {
                    string[] s4;
                    s4 = ObjectsRepair[i].Split('|');
                    if (s4.Length == 3)
                    {
                        if (ObjectsRepair[i] == Entry)
                        {
                            ObjectsRepair[i] = "";
                        }
                        else
                        {
                            count++;
                        }
                    }
                }
                String[] fn;
                // With nothing left, a one-element array holding an empty string is written rather
                // than an empty array.
                if(count == 0)
                {
                    fn = new string[1];
                    fn[0] = "";
                }
                else
                {
                    fn = new string[count];
                    // The copy takes non-empty entries in order, and the j < count check keeps
                    // writes within fn.
                    int j = 0;
                    for(i = 0;i < ObjectsRepair.Length; i++)
                    {
                        if (ObjectsRepair[i] != "")
                        {
                            if (j < count)
                            {
                                fn[j] = ObjectsRepair[i];
                            }
                            j++;
                        }
                    }
                };
                // The path is rebuilt from pathObjects and fileNameObjectRepair, the same path
                // RepairsObjects reads, not taken from the file name ReadObjectsRepair was given.
                String fnn = pathObjects + "\\" + fileNameObjectRepair;
                WriteTextFile(fnn, fn);
            }
        }

        /// <summary>
        /// Works like the repair menu handler, but each row gets an eighth field, R when the
        /// object's _Repairs flag is set and N otherwise, and the list opens in
        /// OffObjectRepairForm.
        /// </summary>
        private void toolStripMenuItem_OffObjectRepairs_Click(object sender, EventArgs e)
        {
            OffObjectRepairForm ORF;
            int il = toolStripComboBox_Lenguage_1.SelectedIndex;
            int j;
            String[] ObjectsPipesShow;
            int index = 0;
            String message1, message2;
            bool ors;
            String s1;
            PasswordForm m_password = new PasswordForm( 4, Dictionary);
            m_password._il = il;
            String m_Password = "";
            if (FullAccess == false && m_password.ShowDialog() == DialogResult.OK)
            {
                m_Password = m_password.Passvord;
            }
            if (FullAccess==true || m_Password == Password)
            {
                j = 0;
                while (indexppkp[j] >= 0 && j < indexppkp.Length - 1) j++;
                ObjectsPipesShow = new string[j];
                j = 0;
                while (indexppkp[j] >= 0 && j < indexppkp.Length - 1)
                {
                    index = indexppkp[j];
                    ors = shmdet[index]._Repairs;
                    s1 = "N";
                    if (ors)
                    {
                        s1 = "R";
                    }
                    ObjectsPipesShow[j] = shmdet[index].ObjectNumber + '|' + shmdet[index].ObjectName + '|' +
                    shmdet[index].ObjectFone1 + '|' + shmdet[index].ObjectFone2 + '|' + shmdet[index].ObjectClass + '|' +
                    shmdet[index].TypeObject + '|' + shmdet[index].ObjectAddress + '|' + s1;
                    j++;
                }
                ORF = new OffObjectRepairForm(ObjectsPipesShow, Dictionary);
                ORF._il = toolStripComboBox_Lenguage_1.SelectedIndex;
                ORF._pathObjects = pathObjects; 
                ORF._fileNameObjectRepair = fileNameObjectRepair;
                ORF.Show();
                Application.DoEvents();
            }
            else
            {
                message1 = "You have entered the wrong password";
                message2 = "Input of the password";
                MessageBox.Show(FindDictionaryString(message1, il), FindDictionaryString(message2, il),
                System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
        }

    }
}
