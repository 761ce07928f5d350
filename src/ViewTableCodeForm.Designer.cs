namespace MiveRio
{
    partial class ViewTableCodeForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewTableCodeForm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_Close = new System.Windows.Forms.ToolStripButton();
            this.OpentoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.SavetoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.SaveAstoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_ReadFile_xml = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Save_xml = new System.Windows.Forms.ToolStripButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dataGridViewAlarms = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Class = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_Accounts = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_Account = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_AF = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_ACF = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
            this.toolStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAlarms)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(30, 30);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_Close,
            this.OpentoolStripButton,
            this.SavetoolStripButton,
            this.SaveAstoolStripButton,
            this.toolStripButton_ReadFile_xml,
            this.toolStripButton_Save_xml});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(224, 37);
            this.toolStrip1.TabIndex = 62;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton_Close
            // 
            this.toolStripButton_Close.AccessibleDescription = "Exit";
            this.toolStripButton_Close.AutoSize = false;
            this.toolStripButton_Close.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Close.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Close.Image")));
            this.toolStripButton_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Close.Name = "toolStripButton_Close";
            this.toolStripButton_Close.Size = new System.Drawing.Size(30, 30);
            this.toolStripButton_Close.Text = "Exit";
            this.toolStripButton_Close.Click += new System.EventHandler(this.toolStripButton_Close_Click);
            // 
            // OpentoolStripButton
            // 
            this.OpentoolStripButton.AccessibleDescription = "Load Table of codes";
            this.OpentoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.OpentoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("OpentoolStripButton.Image")));
            this.OpentoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.OpentoolStripButton.Name = "OpentoolStripButton";
            this.OpentoolStripButton.Size = new System.Drawing.Size(34, 34);
            this.OpentoolStripButton.Text = "Load Table of codes";
            this.OpentoolStripButton.Click += new System.EventHandler(this.OpentoolStripButton_Click);
            // 
            // SavetoolStripButton
            // 
            this.SavetoolStripButton.AccessibleDescription = "Save Codes";
            this.SavetoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SavetoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("SavetoolStripButton.Image")));
            this.SavetoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SavetoolStripButton.Name = "SavetoolStripButton";
            this.SavetoolStripButton.Size = new System.Drawing.Size(34, 34);
            this.SavetoolStripButton.Text = "Save Codes";
            this.SavetoolStripButton.Click += new System.EventHandler(this.SavetoolStripButton_Click);
            // 
            // SaveAstoolStripButton
            // 
            this.SaveAstoolStripButton.AccessibleDescription = "Save As Codes";
            this.SaveAstoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SaveAstoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("SaveAstoolStripButton.Image")));
            this.SaveAstoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SaveAstoolStripButton.Name = "SaveAstoolStripButton";
            this.SaveAstoolStripButton.Size = new System.Drawing.Size(34, 34);
            this.SaveAstoolStripButton.Text = "Save As Codes";
            this.SaveAstoolStripButton.Click += new System.EventHandler(this.SaveAstoolStripButton_Click);
            // 
            // toolStripButton_ReadFile_xml
            // 
            this.toolStripButton_ReadFile_xml.AccessibleDescription = "To load a table of Codes from a file";
            this.toolStripButton_ReadFile_xml.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_ReadFile_xml.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_ReadFile_xml.Image")));
            this.toolStripButton_ReadFile_xml.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_ReadFile_xml.Name = "toolStripButton_ReadFile_xml";
            this.toolStripButton_ReadFile_xml.Size = new System.Drawing.Size(34, 34);
            this.toolStripButton_ReadFile_xml.Text = "To load a table of Codes from a file";
            this.toolStripButton_ReadFile_xml.Click += new System.EventHandler(this.toolStripButton_ReadFile_Click);
            // 
            // toolStripButton_Save_xml
            // 
            this.toolStripButton_Save_xml.AccessibleDescription = "To save a table of Codes in a file";
            this.toolStripButton_Save_xml.AutoSize = false;
            this.toolStripButton_Save_xml.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Save_xml.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Save_xml.Image")));
            this.toolStripButton_Save_xml.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Save_xml.Name = "toolStripButton_Save_xml";
            this.toolStripButton_Save_xml.Size = new System.Drawing.Size(30, 30);
            this.toolStripButton_Save_xml.Text = "To save a table of Codes in a file";
            this.toolStripButton_Save_xml.Click += new System.EventHandler(this.toolStripButton_Save_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Location = new System.Drawing.Point(1, 40);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(823, 621);
            this.tabControl1.TabIndex = 63;
            // 
            // tabPage1
            // 
            this.tabPage1.AccessibleDescription = "Table of codes";
            this.tabPage1.Controls.Add(this.dataGridViewAlarms);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(815, 595);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Table of codes";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dataGridViewAlarms
            // 
            this.dataGridViewAlarms.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewAlarms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewAlarms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewTextBoxColumn24,
            this.dataGridViewTextBoxColumn25,
            this.dataGridViewTextBoxColumn26,
            this.Class,
            this.Type,
            this.Address});
            this.dataGridViewAlarms.Location = new System.Drawing.Point(6, 6);
            this.dataGridViewAlarms.Name = "dataGridViewAlarms";
            this.dataGridViewAlarms.Size = new System.Drawing.Size(802, 583);
            this.dataGridViewAlarms.TabIndex = 74;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.HeaderText = "Number";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.HeaderText = "Name";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.HeaderText = "Phone";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.HeaderText = "Fax";
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            // 
            // Class
            // 
            this.Class.HeaderText = "Class";
            this.Class.Name = "Class";
            this.Class.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Type
            // 
            this.Type.HeaderText = "Type";
            this.Type.Name = "Type";
            this.Type.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Address
            // 
            this.Address.HeaderText = "Address";
            this.Address.Name = "Address";
            // 
            // tabPage6
            // 
            this.tabPage6.AccessibleDescription = "Codes  from a file";
            this.tabPage6.Controls.Add(this.dataGridView1);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(815, 595);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Codes  from a file";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(812, 606);
            this.dataGridView1.TabIndex = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_Accounts,
            this.toolStripStatusLabel_Account,
            this.toolStripStatusLabel_AF,
            this.toolStripStatusLabel_ACF});
            this.statusStrip1.Location = new System.Drawing.Point(0, 668);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(824, 22);
            this.statusStrip1.TabIndex = 81;
            this.statusStrip1.Text = "statusStrip5";
            // 
            // toolStripStatusLabel_Accounts
            // 
            this.toolStripStatusLabel_Accounts.AccessibleDescription = "Amount Codes";
            this.toolStripStatusLabel_Accounts.Name = "toolStripStatusLabel_Accounts";
            this.toolStripStatusLabel_Accounts.Size = new System.Drawing.Size(77, 17);
            this.toolStripStatusLabel_Accounts.Text = "Amount Codes";
            // 
            // toolStripStatusLabel_Account
            // 
            this.toolStripStatusLabel_Account.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.toolStripStatusLabel_Account.ForeColor = System.Drawing.Color.Blue;
            this.toolStripStatusLabel_Account.Name = "toolStripStatusLabel_Account";
            this.toolStripStatusLabel_Account.Size = new System.Drawing.Size(14, 17);
            this.toolStripStatusLabel_Account.Text = "0";
            // 
            // toolStripStatusLabel_AF
            // 
            this.toolStripStatusLabel_AF.AccessibleDescription = "Amount Codes from file";
            this.toolStripStatusLabel_AF.Name = "toolStripStatusLabel_AF";
            this.toolStripStatusLabel_AF.Size = new System.Drawing.Size(119, 17);
            this.toolStripStatusLabel_AF.Text = "Amount Codes from file";
            // 
            // toolStripStatusLabel_ACF
            // 
            this.toolStripStatusLabel_ACF.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel_ACF.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.toolStripStatusLabel_ACF.ForeColor = System.Drawing.Color.Blue;
            this.toolStripStatusLabel_ACF.Name = "toolStripStatusLabel_ACF";
            this.toolStripStatusLabel_ACF.Size = new System.Drawing.Size(14, 17);
            this.toolStripStatusLabel_ACF.Text = "0";
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // openFileDialog2
            // 
            this.openFileDialog2.FileName = "openFileDialog2";
            // 
            // ViewTableCodeForm
            // 
            this.AccessibleDescription = "Table of Codes";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 690);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ViewTableCodeForm";
            this.Text = "Table of Codes";
            this.Load += new System.EventHandler(this.ViewTableCodeForm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAlarms)).EndInit();
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton_Close;
        private System.Windows.Forms.ToolStripButton toolStripButton_ReadFile_xml;
        private System.Windows.Forms.ToolStripButton toolStripButton_Save_xml;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView dataGridViewAlarms;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private System.Windows.Forms.DataGridViewTextBoxColumn Class;
        private System.Windows.Forms.DataGridViewTextBoxColumn Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn Address;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Accounts;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Account;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_AF;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_ACF;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripButton SavetoolStripButton;
        private System.Windows.Forms.ToolStripButton SaveAstoolStripButton;
        private System.Windows.Forms.SaveFileDialog saveFileDialog2;
        private System.Windows.Forms.OpenFileDialog openFileDialog2;
        private System.Windows.Forms.ToolStripButton OpentoolStripButton;
    }
}
