/*
 * Copies a saved data set from a chosen backup folder back into the program's data folder, and
 * reports the outcome in a coloured banner. The caller sets the language index, the paths and the
 * file and folder names. Load then translates the captions through FindDictionaryString and builds
 * two lists from those names. The begin button passes the source path to restore_data, which first
 * counts which listed items exist in the source. If any exist, it copies the listed files and
 * hands each listed folder to copy_folder, which copies it recursively.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiveRio
{
    public partial class RestoreForm : Form
    {
        public string[] Dictionary;
        public int _il;
        /// <summary>
        /// Root folder the backup is restored into; it is also shown as the destination and is the
        /// base of the default source path.
        /// </summary>
        public string _path;
        public string _pathBackup;
        public string _fileNameBackup;
        public string _fileNameCodeContactID;
        public string _fileNameTypeObjects;
        public string _fileNameTypeObjectsUsers;
        public string _fileNameClassObjects;
        public string _fileNameAddressBook;
        public string _fileNameAccount;
        public string _MyFolderImage;
        public string _MyFolderLog;
        public string _MyFolderProg;
        public string _MyFolderTmp;
        public string _MyFolderSound;
        public string _MyFolderPcn;
        public string _MyFolderConf;
        public string _MyFolderObjects;
        public string _MyFolderData;
        public string _MyFolderArchive;
        public string _MyFolderJornals;
        /// <summary>
        /// Null until Load fills them from the name fields above; restore_data walks both lists.
        /// </summary>
        string[] ListFileRestore;
        string[] ListFolderRestore;
        public RestoreForm(string[] Dictionary)
        {
            this.Dictionary = Dictionary;
            this.Text = "Dialog Window";
            this.StartPosition = FormStartPosition.CenterParent;
            InitializeComponent();
        }
        //----------------------------------------------------------------
        private void RestoreForm_Load(object sender, EventArgs e)
        {
            // _il, the paths and the names must be set before the form loads, because they are
            // read only here.
            this.Text = FindDictionaryString(this.AccessibleDescription, _il);
            label_source.Text = FindDictionaryString(label_source.AccessibleDescription, _il);
            label_Destination.Text = FindDictionaryString(label_Destination.AccessibleDescription, _il);
            button_begin.Text = FindDictionaryString(button_begin.AccessibleDescription, _il);
            toolTip1.SetToolTip(button_path, FindDictionaryString(button_path.AccessibleDescription, _il));
            // The default source is the folder BackupForm writes to by default.
            this.textBox_source.Text = this._path + "\\" + this._fileNameBackup;
            this.textBox_Destination.Text = _path;
            this.label_Result.Text = "";
            // The same top-level files that BackupForm copies, and the working folders of Form1.
            ListFileRestore = new string[] { _fileNameCodeContactID, _fileNameTypeObjects, _fileNameTypeObjectsUsers, _fileNameClassObjects, _fileNameAddressBook, _fileNameAccount };
            ListFolderRestore = new string[] { _MyFolderImage, _MyFolderLog, _MyFolderProg, _MyFolderTmp, _MyFolderSound, _MyFolderPcn, _MyFolderConf, _MyFolderObjects, _MyFolderData, _MyFolderArchive, _MyFolderJornals };
        }
        //----------------------------------------------------------------
        private string FindDictionaryString(string MyName, int index)
        {
            // Each Dictionary entry is split on ';' with empty parts dropped, and the first entry
            // whose first part equals MyName, ignoring case, supplies its part at index. For
            // example, with index 2 the entry "Cancel;x;y" gives "y", and with index 3 that entry
            // is skipped as too short. If nothing matches, MyName itself is returned.
            string s = "";
            // A null MyName sets s at once, so the loop breaks on its first pass and "???????" is
            // returned.
            if (MyName == null) { s = "???????"; }
            for (int i = 0; i < Dictionary.Length; i++)
            {
                // Once a match has set s, later entries are not looked at, so the first matching
                // entry wins.
                if (s != "") break;
                {
                    string[] AGoal = Dictionary[i].Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    if (index >= AGoal.Length) { }
                    else
                    {
                        for (int k = 0; k < AGoal.Length; k++)
                        {
                            if (AGoal[0].ToLower() == MyName.ToLower())
                            {
                                s = AGoal[index];
                            }
                        }
                    }
                }
            }
            if (s == "") s = MyName;
            return s;
        }
        //----------------------------------------------------------------
        private void copy_folder(string source_dir, string target_dir)
        {
            // Copies the whole tree, overwriting existing files; nothing in target_dir is deleted.
            if (!System.IO.Directory.Exists(target_dir))
            {
                System.IO.Directory.CreateDirectory(target_dir);
            }
            // Subfolders are copied by recursion before the files of this level, and each target
            // path keeps the leaf name, so source\Image\a.png lands in target\Image\a.png.
            foreach (string d in System.IO.Directory.GetDirectories(source_dir))
            {
                copy_folder(d, target_dir + "\\" + System.IO.Path.GetFileName(d));
            }
            foreach (string f in System.IO.Directory.GetFiles(source_dir))
            {
                System.IO.File.Copy(f, target_dir + "\\" + System.IO.Path.GetFileName(f), true);
            }
        }
        //----------------------------------------------------------------
        private void restore_data(string backup_dir)
        {
            // count adds one for each listed file and each listed folder found in the source, and
            // a missing backup_dir leaves it at 0.
            int count = 0;
            // First count what the folder holds, so that a wrong folder changes nothing.
            if (System.IO.Directory.Exists(backup_dir))
            {
                for (int i = 0; i < ListFileRestore.Length; i++)
                {
                    if (System.IO.File.Exists(backup_dir + "\\" + ListFileRestore[i])) count++;
                }
                for (int i = 0; i < ListFolderRestore.Length; i++)
                {
                    if (System.IO.Directory.Exists(backup_dir + "\\" + ListFolderRestore[i])) count++;
                }
            }
            if (count == 0)
            {
                // The message texts are dictionary keys, so a key with no translation is shown as
                // written.
                this.label_Result.Text = FindDictionaryString("There is no reserve copy of data in the folder", this._il);
                this.label_Result.BackColor = Color.Tomato;
                return;
            }
            try
            {
                // Files are copied first, then folders. An exception stops the copy where it is,
                // and whatever was already copied stays overwritten.
                for (int i = 0; i < ListFileRestore.Length; i++)
                {
                    if (System.IO.File.Exists(backup_dir + "\\" + ListFileRestore[i]))
                    {
                        System.IO.File.Copy(backup_dir + "\\" + ListFileRestore[i], this._path + "\\" + ListFileRestore[i], true);
                    }
                }
                for (int i = 0; i < ListFolderRestore.Length; i++)
                {
                    if (System.IO.Directory.Exists(backup_dir + "\\" + ListFolderRestore[i]))
                    {
                        copy_folder(backup_dir + "\\" + ListFolderRestore[i], this._path + "\\" + ListFolderRestore[i]);
                    }
                }
                // Form1 has no hook to reload these files, so the program must be restarted.
                this.label_Result.Text = FindDictionaryString("The data are restored. Restart the program", this._il);
                // The colour is set again because an earlier failure may have left it Tomato.
                this.label_Result.BackColor = Color.PowderBlue;
            }
            catch
            {
                this.label_Result.Text = FindDictionaryString("The restore of data came to an end abortively", this._il);
                this.label_Result.BackColor = Color.Tomato;
            }
        }
        //----------------------------------------------------------------
        private void button_path_Click(object sender, EventArgs e)
        {
            this.label_Result.Text = "";
            this.folderBrowserDialog1.Description = FindDictionaryString("Reserve Copy of data", this._il);
            // The source must already hold a backup, so the dialog offers no button for making a
            // new folder.
            this.folderBrowserDialog1.ShowNewFolderButton = false;
            if (this.folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.textBox_source.Text = this.folderBrowserDialog1.SelectedPath;
            }
        }
        private void button_begin_Click(object sender, EventArgs e)
        {
            // The banner is cleared first, so an empty or refused source leaves no message at all.
            this.label_Result.Text = "";
            // The source is the textbox text. Restoring _path onto itself is refused, as in
            // BackupForm.
            if (this.textBox_source.Text != this._path && this.textBox_source.Text != "")
            {
                restore_data(this.textBox_source.Text);
            }
        }
        //-----------------------------------------------------------------
    }
}
