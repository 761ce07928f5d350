/*
 * Progress dialog with no control box, centered on its parent, showing a caption and message above
 * a progress bar. Callers supply rows of semicolon-separated text, set _il as the column index and
 * optionally NameForm and NameText, then drive the bar through ProgressMax and ProgressValue. On
 * Load, each text is looked up by key in those rows.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace MiveRio
{
    public class WriteProgectsForm : Form
    {
        private System.ComponentModel.IContainer components;
        private ProgressBar progressBar1;
        public string[] Dictionary;
        public int _il;
        /// <summary>
        /// Dictionary keys of the caption and the label. When set (DownloadProgectsForm), Load
        /// uses them in place of the AccessibleDescription keys.
        /// </summary>
        public string NameForm;
        public string NameText;
        private Label label1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof (WriteProgectsForm));
            progressBar1 = new ProgressBar();
            label1 = new Label();
            SuspendLayout();
            //
            // progressBar1
            //
            progressBar1.Location = new Point(11, 54);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(566, 18);
            progressBar1.TabIndex = 5;
            //
            // label1
            //
            label1.AccessibleDescription = "Wait please. There is a record of the project";
            label1.BorderStyle = BorderStyle.Fixed3D;
            label1.Font = new Font("Times New Roman", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (204)));
            label1.Location = new Point(41, 11);
            label1.Name = "label1";
            label1.Size = new Size(498, 27);
            label1.TabIndex = 4;
            label1.Text = "Wait please. There is a record of the project";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            //
            // WriteProgectsForm
            //
            AccessibleDescription = "Record of project";
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(589, 82);
            Controls.Add(progressBar1);
            Controls.Add(label1);
            Icon = ((Icon) (resources.GetObject("$this.Icon")));
            Name = "WriteProgectsForm";
            Text = "Record of project";
            Load += WriteProgectsForm_Load;
            ResumeLayout(false);
        }

        public WriteProgectsForm(string[] Dictionary)
        {
            this.Dictionary = Dictionary;

            Text = "Dialog Window";
            ControlBox = false;
            StartPosition = FormStartPosition.CenterParent;

            // Runs after Text is set, so the designer caption replaces "Dialog Window"; Load then
            // replaces it again.
            InitializeComponent();

            progressBar1.Minimum = 0;
            progressBar1.Maximum = 100;
        }

        public int ProgressMax
        {
            get { return progressBar1.Maximum; }
            set { progressBar1.Maximum = value; }
        }

        public int ProgressValue
        {
            get { return progressBar1.Value; }
            set { progressBar1.Value = value; }
        }

        public int GetIndexLenguage()
        {
            return _il;
        }

        private void WriteProgectsForm_Load(object sender, EventArgs e)
        {
            Text = FindDictionaryString(NameForm ?? AccessibleDescription, _il);
            label1.Text = FindDictionaryString(NameText ?? label1.AccessibleDescription, _il);
            progressBar1.Value = 0;
            // Assigns Maximum to itself, so a ProgressMax set before showing is kept while Value
            // restarts at zero.
            progressBar1.Maximum = ProgressMax;
        }

        /// <summary>
        /// Returns column index of the first row whose first field equals MyName ignoring case. For
        /// example, row "save;Save;Guardar" with index 2 gives "Guardar", while index 3 skips that
        /// row. With no match, MyName itself is returned.
        /// </summary>
        private string FindDictionaryString(string MyName, int index)
        {
            string s = "";
            if (MyName == null) { s = "???????"; }
            for (int i = 0; i < Dictionary.Length; i++)
            {
                if (s != "") break;
                {
                    // RemoveEmptyEntries drops empty fields, so in "a;;b" the "b" moves to column
                    // 1.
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
    }
}
