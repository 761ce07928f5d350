/*
 * Shows a localized dialog that backs up a data folder into a backup folder. The caller fills the
 * public fields (data folder, default backup subfolder name, six file names, column _il) before
 * the form loads. Load translates captions through Dictionary and derives the target FolderBackup,
 * which the folder button can replace. Begin checks the target against the data folder, empties it
 * in three delete passes, then mirrors every subfolder of the data folder but only the six listed
 * files from its top level. The outcome appears in label_Result, PowderBlue on success and Tomato
 * on failure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiveRio
{
    public partial class BackupForm : Form
    {
        /// <summary>
        /// Translation table: each entry is a ';'-separated row whose first field is the lookup key
        /// and whose later fields are texts, one per language column.
        /// </summary>
        public string[] Dictionary;
        /// <summary>
        /// Column picked from each Dictionary row; column 0 yields the key itself.
        /// </summary>
        public int _il;
        /// <summary>
        /// Load copies this and the fields below into the controls and into ListFileBackup, so they
        /// must be set before the form is shown.
        /// </summary>
        public string _path;
        public string _pathBackup;
        /// <summary>
        /// Also skipped as a subfolder name at every depth of the copy.
        /// </summary>
        public string _fileNameBackup;
        /// <summary>
        /// This name and the five below are the only files copied from the top level of _path.
        /// </summary>
        public string _fileNameCodeContactID;
        public string _fileNameTypeObjects;
        public string _fileNameTypeObjectsUsers;
        public string _fileNameClassObjects;
        public string _fileNameAddressBook;
        public string _fileNameAccount;
        /// <summary>
        /// Real copy target of Begin; it starts as _path\_fileNameBackup and is reset to that
        /// default each time the folder dialog opens.
        /// </summary>
        string FolderBackup;
        string[] ListFileBackup;
        public BackupForm(string[] Dictionary)
        {
            this.Dictionary = Dictionary;
            // InitializeComponent then sets its own title, and Load replaces that with the
            // translated one.
            this.Text = "Dialog Window";
            this.StartPosition = FormStartPosition.CenterParent;
            InitializeComponent();
        }
        //----------------------------------------------------------------
        public string Getpath()
        {
            // The form never writes _path or the other fields these getters return, so they give
            // back what the caller set.
            return _path;
        }
        public string GetpathBackup()
        {
            return _pathBackup;
        }
        public string GetfileNameBackup()
        {
            return _fileNameBackup;
        }
        public string GetfileNameCodeContactID()
        {
            return _fileNameCodeContactID;
        }
        public string GetfileNameTypeObjects()
        {
            return _fileNameTypeObjects;
        }
        public string GetfileNameTypeObjectsUsers()
        {
            return _fileNameTypeObjectsUsers;
        }
        public string GetfileNameClassObjects()
        {
            return _fileNameClassObjects;
        }
        public string GetfileNameAddressBook()
        {
            return _fileNameAddressBook;
        }
        public string GetfileNameAccount()
        {
            return _fileNameAccount;
        }
        private void BackupForm_Load(object sender, EventArgs e)
        {
            // Each control's AccessibleDescription holds its English key; an unmatched key is
            // shown as it is.
            this.Text = FindDictionaryString(this.AccessibleDescription, _il);
            label_source.Text = FindDictionaryString(label_source.AccessibleDescription, _il);
            label_Destination.Text = FindDictionaryString(label_Destination.AccessibleDescription, _il);
            button_begin.Text = FindDictionaryString(button_begin.AccessibleDescription, _il);
            // button_path has no caption, so its translated key is used only as a tooltip.
            toolTip1.SetToolTip(button_path, FindDictionaryString(button_path.AccessibleDescription, _il));
            this.textBox_source.Text = _path;
            this.textBox_Destination.Text = _pathBackup;
            // Example: _path "D:\Data" and _fileNameBackup "Backup" give "D:\Data\Backup".
            this.FolderBackup = this._path + "\\" + this._fileNameBackup;
            this.label_Result.Text = "";
            ListFileBackup = new string[] { _fileNameCodeContactID, _fileNameTypeObjects, _fileNameTypeObjectsUsers, _fileNameClassObjects, _fileNameAddressBook, _fileNameAccount };
        }
        //----------------------------------------------------------------
        private string FindDictionaryString(string MyName, int index)
        {
            // Stays empty until a row matches; a non-empty value ends the row loop on the next
            // pass, so the first matching row wins.
            string stroka = "";
            // A null key gives a placeholder of question marks, which ends the loop before any row
            // is read and is returned.
            if (MyName == null) { stroka = "???????"; } // не найдено
            for (int i = 0; i < Dictionary.Length; i++)
            {
                if (stroka != "") { break; }
                // RemoveEmptyEntries drops empty fields, so in "Key;;Text" the text is at column 1
                // and a found text is never empty.
                string[] allWords = Dictionary[i].Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                // Rows too short for the column are skipped, letting a later row with the same key
                // supply the text; with index 2, the row "To begin;Начать" has only 2 fields and
                // is skipped.
                if (index < allWords.Length)
                {
                    for (int j = 0; j < allWords.Length; j++)
                    {
                        // Keys match regardless of case, so "to begin" finds "To begin".
                        if (allWords[0].ToLower() == MyName.ToLower())
                        {
                            stroka = allWords[index];
                        }
                    }
                }
            }
            // No row matched, so the English key doubles as the displayed text.
            if (stroka == "") { stroka = MyName; } // не найдено
            return stroka;
        }
        //----------------------------------------------------------------
        private void delete_AllFiles(string backup_dir)
        {
            // Only an exactly equal string is refused here; the path-aware checks are in
            // button_begin_Click.
            if (backup_dir != _path)
            {
                System.IO.DirectoryInfo Folder = new System.IO.DirectoryInfo(backup_dir);
                try
                {
                    // A missing folder throws DirectoryNotFoundException, an IOException, so the
                    // first backup into a new folder ends here quietly; any IOException also stops
                    // the remaining siblings at this level.
                    System.IO.DirectoryInfo[] delete_directory = Folder.GetDirectories();
                    string delete_backup_dir;
                    foreach (System.IO.DirectoryInfo d_d in delete_directory)
                    {
                        delete_backup_dir = d_d.Name;
                        // Files of each subfolder go before recursing into it; the emptied folders
                        // themselves are removed by delete_AllFolder.
                        delete_files(backup_dir + "\\" + delete_backup_dir);
                        delete_AllFiles(backup_dir + "\\" + delete_backup_dir);
                    }
                }
                catch (System.IO.IOException)
                {
                }
                finally { }
            }
        }
        //---------------------------------------------------------------
        private void delete_files(string folder_name)
        {
            try
            {
                // Covers only the top level of folder_name; an IOException, including a missing
                // folder, stops the loop and leaves the remaining files.
                foreach (string f in System.IO.Directory.GetFiles(folder_name))
                {
                    System.IO.File.Delete(f);
                }
            }
            catch (System.IO.IOException)
            {
            }
            finally { }
        }
        //---------------------------------------------------------------
        private void delete_AllFolder(string folder)
        {
            try
            {
                // Empties folder but keeps folder itself; every exception is swallowed, so a
                // failure ends only the current level.
                System.IO.DirectoryInfo DInfo = new System.IO.DirectoryInfo(folder);
                System.IO.DirectoryInfo[] Fol = DInfo.GetDirectories();
                System.IO.FileInfo[] Fils = DInfo.GetFiles();
                foreach (System.IO.FileInfo f in Fils) f.Delete();
                foreach (System.IO.DirectoryInfo d in Fol)
                {
                    delete_AllFolder(d.FullName);
                    // A subfolder is removed only if empty after its own pass, so one undeletable
                    // file keeps all its parent folders.
                    if (d.GetDirectories().Length == 0 && d.GetFiles().Length == 0)
                    {
                        d.Delete();
                    }
                }
            }
            catch (System.IO.DirectoryNotFoundException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
            catch (Exception)
            {
            }
            finally { }
        }
        //----------------------------------------------------------------
        private void perebor_updates(string source_dir, string backup_dir)
        {
            // Mirrors source_dir into backup_dir recursively; only the call for _path filters its
            // files by ListFileBackup.
            System.IO.DirectoryInfo reserv_dir = new System.IO.DirectoryInfo(source_dir);
            this.label_Result.Text = "";
            int bad_folder = 0;
            try
            {
                // Does nothing if the folder exists, so the target may already be there.
                System.IO.Directory.CreateDirectory(backup_dir);
                foreach (System.IO.DirectoryInfo d in reserv_dir.GetDirectories())
                {
                    // Names are compared at every depth, so a subfolder named like the backup
                    // folder is skipped anywhere in the tree, which keeps the default backup from
                    // copying itself.
                    if (d.Name != this._fileNameBackup) // исключаем папку с резервной копией
                    {
                        if (!System.IO.Directory.Exists(backup_dir + "\\" + d.Name))
                        {
                            System.IO.Directory.CreateDirectory(backup_dir + "\\" + d.Name);
                        }
                        else
                        {
                            string s = d.Name; // для проверки
                            bad_folder++;
                        }
                        // Subfolders come before this level's files, so a nested failure also
                        // leaves the top-level files uncopied.
                        perebor_updates(d.FullName, backup_dir + "\\" + d.Name);
                    }
                }
                foreach (string f in System.IO.Directory.GetFiles(source_dir))
                {
                    // path_el keeps the leading separator ('/' under Mono). For example, "C:\d\a.txt" gives
                    // "\a.txt" and nameFile "a.txt", and the destination path gets a doubled
                    // separator.
                    string path_el = f.Substring(f.LastIndexOfAny(new char[] { '\\', '/' }), f.Length - f.LastIndexOfAny(new char[] { '\\', '/' }));
                    // With _path "D:\Data", files directly in D:\Data are filtered while every
                    // file in D:\Data\Docs is copied.
                    if (source_dir != _path)
                    {
                        // Overwrite is on, replacing any file the delete passes left behind.
                        System.IO.File.Copy(f, backup_dir + "\\" + path_el, true);
                    }
                    else
                    {
                        string nameFile = path_el.Substring(1);
                        for (int i = 0; i < this.ListFileBackup.Length; i++)
                        {
                            // Exact, case-sensitive match; a file whose name differs only in case
                            // is not copied.
                            if (this.ListFileBackup[i] == nameFile)
                            {
                                System.IO.File.Copy(f, backup_dir + "\\" + path_el, true);
                            }
                        }
                    }
                }
                // Each recursive call sets this label itself; the outermost call writes last, and a
                // failure below is passed up to it, so its outcome is what stays on screen.
                this.label_Result.Text = FindDictionaryString("The reserve printing-down of data came to an end successfully", this._il);
                this.label_Result.BackColor = Color.PowderBlue;
            }
            catch
            {
                // Nested calls rethrow, so the first error aborts the whole copy and only the call
                // for _path reports it.
                if (source_dir != _path) throw;
                this.label_Result.Text = FindDictionaryString("The reserve printing-down of data came to an end abortively", this._il);
                this.label_Result.BackColor = Color.Tomato;
            }
        }        
        //----------------------------------------------------------------
        private void button_path_Click(object sender, EventArgs e)
        {
            // Clears the previous outcome before a new choice.
            this.label_Result.Text = "";
            this.InitializeFolderBrowserDialog1();
        }
        private void button_begin_Click(object sender, EventArgs e)
        {
            // A rejected target leaves this label empty, with nothing deleted or copied.
            this.label_Result.Text = "";
            // The target is FolderBackup, not the textbox text. The delete steps empty it, so it
            // must not be the data folder, hold it, or lie in it outside the backup folder.
            if (this.FolderBackup != this._path && this.FolderBackup != null && this.FolderBackup != ""
                && !Inside(this._path, this.FolderBackup)
                && (!Inside(this.FolderBackup, this._path) || Inside(this.FolderBackup, this._path + "\\" + this._fileNameBackup)))
            {
                // With _path "D:\Data" and _fileNameBackup "Backup", "D:\Data\Backup\Old" and
                // "E:\Copy" pass while "D:\Data\Docs" and "D:\" are refused; the three delete
                // passes then clear the old copy so files gone from the source don't remain.
                delete_files(this.FolderBackup);
                delete_AllFiles(this.FolderBackup);
                delete_AllFolder(this.FolderBackup);
                perebor_updates(this._path, this.FolderBackup);
            }
        }
        // True when folder is parent or lies in it; both are compared as full paths ending in one
        // separator, so "D:\Data2" is not taken as lying in "D:\Data".
        private static bool Inside(string folder, string parent)
        {
            // GetFullPath resolves relative parts, so "D:\Data\..\Data" becomes "D:\Data\" before
            // comparing.
            string f = System.IO.Path.GetFullPath(folder).TrimEnd('\\', '/') + System.IO.Path.DirectorySeparatorChar;
            string p = System.IO.Path.GetFullPath(parent).TrimEnd('\\', '/') + System.IO.Path.DirectorySeparatorChar;
            // Case is ignored, so "d:\data" lies in "D:\Data".
            return f.StartsWith(p, StringComparison.OrdinalIgnoreCase);
        }
        private void InitializeFolderBrowserDialog1()
        {
            // Reset before showing the dialog, so cancelling leaves the default target.
            this.FolderBackup = this._path + "\\" + this._fileNameBackup;
            this.folderBrowserDialog1.Description = FindDictionaryString("Reserve Copy of data", this._il);
            this.folderBrowserDialog1.ShowNewFolderButton = true;
            if (this.folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The chosen folder is not checked here; the guard in button_begin_Click does that
                // on Begin.
                this.FolderBackup = this.folderBrowserDialog1.SelectedPath;
                this.textBox_Destination.Text = this.FolderBackup;
            }
        }
        private void InitializeSaveFileDialog1()
        {
            DateTime now = DateTime.Now;
            int rr = now.Day;
            int mm = now.Month;
            int yyyy = now.Year;
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialog1.InitialDirectory = this.FolderBackup;
            this.saveFileDialog1.Title = FindDictionaryString("Reserve Copy of data", this._il);
            // Day, month and year are joined as plain integers without padding, so month 3 appears
            // as "3"; the prefix is a dictionary key so it can be translated.
            this.saveFileDialog1.FileName = FindDictionaryString("Reserve_Copy_" + "MiveRio", this._il) + "__" + yyyy + "_" + mm + "_" + rr;
            this.saveFileDialog1.InitialDirectory = FindDictionaryString("Reserve_Copy_" + "MiveRio", this._il) + "__" + yyyy + "_" + mm + "_" + rr;
            if (this.saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK && this.saveFileDialog1.FileName != null && this.saveFileDialog1.FileName != "")
            {
                // The chosen file name is used as a folder path and created as a directory if
                // missing.
                this.FolderBackup = this.saveFileDialog1.FileName;
                if (!System.IO.Directory.Exists(this.FolderBackup))
                {
                    // A creation error is only shown; the path still becomes the target and fills
                    // the textbox below.
                    try { System.IO.Directory.CreateDirectory(this.FolderBackup); }
                    catch (Exception ex) { System.Windows.Forms.MessageBox.Show(ex.Message); }
                }
                this.textBox_Destination.Text = this.FolderBackup;
            }
        }
        private void InitializeOpenFileDialog1()
        {
            // Same default reset as the folder dialog, so cancelling keeps _path\_fileNameBackup.
            this.FolderBackup = this._path + "\\" + this._fileNameBackup;
            DateTime now = DateTime.Now;
            int rr = now.Day;
            int mm = now.Month;
            int yyyy = now.Year;
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog1.InitialDirectory = this.FolderBackup;
            this.openFileDialog1.Title = FindDictionaryString("Reserve Copy of data", this._il);          
            this.openFileDialog1.FileName = FindDictionaryString("Reserve_Copy_" + "MiveRio", this._il) + "__" + yyyy + "_" + mm + "_" + rr;
            this.openFileDialog1.InitialDirectory = FindDictionaryString("Reserve_Copy_" + "MiveRio", this._il) + "__" + yyyy + "_" + mm + "_" + rr;
            if (this.openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK && this.openFileDialog1.FileName != null && this.openFileDialog1.FileName != "")
            {
                // As with the save dialog, the picked file name is treated as a folder path.
                this.FolderBackup = this.openFileDialog1.FileName;
                if (!System.IO.Directory.Exists(this.FolderBackup))
                {
                    try { System.IO.Directory.CreateDirectory(this.FolderBackup); }
                    catch (Exception ex) { System.Windows.Forms.MessageBox.Show(ex.Message); }
                }
                this.textBox_Destination.Text = this.FolderBackup;
            }
        }
        //-----------------------------------------------------------------
    }
}
