namespace MiveRio
{
    partial class WindowFireForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView_Fire = new System.Windows.Forms.DataGridView();
            this.Column_DataTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Account = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Object = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Partition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Zone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_AlarmDefinition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_PTR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Pr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_SubGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Protocol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Repair = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Hide = new System.Windows.Forms.Panel();
            this.comboBox_HideTime = new System.Windows.Forms.ComboBox();
            this.button_Hide = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Fire)).BeginInit();
            this.panel_Hide.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView_Fire
            // 
            this.dataGridView_Fire.AllowUserToAddRows = false;
            this.dataGridView_Fire.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Blue;
            this.dataGridView_Fire.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_Fire.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Fire.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_DataTime,
            this.Column_Account,
            this.Column_Object,
            this.Column_Code,
            this.Column_Partition,
            this.Column_Zone,
            this.Column_AlarmDefinition,
            this.Column_PTR,
            this.Column_Pr,
            this.Column_SubGroup,
            this.Column_Protocol,
            this.Column_Note,
            this.Column_Repair});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FloralWhite;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DarkBlue;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dataGridView_Fire.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_Fire.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Fire.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_Fire.Name = "dataGridView_Fire";
            this.dataGridView_Fire.ReadOnly = true;
            this.dataGridView_Fire.RowHeadersVisible = false;
            this.dataGridView_Fire.Size = new System.Drawing.Size(1100, 264);
            this.dataGridView_Fire.TabIndex = 0;
            // 
            // Column_DataTime
            // 
            this.Column_DataTime.HeaderText = "Data/Time";
            this.Column_DataTime.Name = "Column_DataTime";
            this.Column_DataTime.ReadOnly = true;
            this.Column_DataTime.ToolTipText = "Data/Time";
            this.Column_DataTime.Width = 115;
            // 
            // Column_Account
            // 
            this.Column_Account.HeaderText = "Account";
            this.Column_Account.Name = "Column_Account";
            this.Column_Account.ReadOnly = true;
            this.Column_Account.ToolTipText = "Object number";
            this.Column_Account.Width = 60;
            // 
            // Column_Object
            // 
            this.Column_Object.HeaderText = "Object";
            this.Column_Object.Name = "Column_Object";
            this.Column_Object.ReadOnly = true;
            this.Column_Object.ToolTipText = "Object Name";
            this.Column_Object.Width = 180;
            // 
            // Column_Code
            // 
            this.Column_Code.HeaderText = "Code";
            this.Column_Code.Name = "Column_Code";
            this.Column_Code.ReadOnly = true;
            this.Column_Code.ToolTipText = "Code";
            this.Column_Code.Width = 55;
            // 
            // Column_Partition
            // 
            this.Column_Partition.HeaderText = "Partition";
            this.Column_Partition.Name = "Column_Partition";
            this.Column_Partition.ReadOnly = true;
            this.Column_Partition.ToolTipText = "Partition";
            this.Column_Partition.Width = 60;
            // 
            // Column_Zone
            // 
            this.Column_Zone.HeaderText = "Zone";
            this.Column_Zone.Name = "Column_Zone";
            this.Column_Zone.ReadOnly = true;
            this.Column_Zone.ToolTipText = "Zone";
            this.Column_Zone.Width = 50;
            // 
            // Column_AlarmDefinition
            // 
            this.Column_AlarmDefinition.HeaderText = "Alarm Definition";
            this.Column_AlarmDefinition.Name = "Column_AlarmDefinition";
            this.Column_AlarmDefinition.ReadOnly = true;
            this.Column_AlarmDefinition.ToolTipText = "Alarm Definition";
            this.Column_AlarmDefinition.Width = 230;
            // 
            // Column_PTR
            // 
            this.Column_PTR.HeaderText = "PTR";
            this.Column_PTR.Name = "Column_PTR";
            this.Column_PTR.ReadOnly = true;
            this.Column_PTR.ToolTipText = "Periodic test report (minutes)";
            this.Column_PTR.Width = 45;
            // 
            // Column_Pr
            // 
            this.Column_Pr.HeaderText = "Pr";
            this.Column_Pr.Name = "Column_Pr";
            this.Column_Pr.ReadOnly = true;
            this.Column_Pr.ToolTipText = "Priority";
            this.Column_Pr.Width = 35;
            // 
            // Column_SubGroup
            // 
            this.Column_SubGroup.HeaderText = "Sub-group";
            this.Column_SubGroup.Name = "Column_SubGroup";
            this.Column_SubGroup.ReadOnly = true;
            this.Column_SubGroup.ToolTipText = "Sub-group";
            this.Column_SubGroup.Width = 65;
            // 
            // Column_Protocol
            // 
            this.Column_Protocol.HeaderText = "Protocol";
            this.Column_Protocol.Name = "Column_Protocol";
            this.Column_Protocol.ReadOnly = true;
            this.Column_Protocol.ToolTipText = "Protocol";
            this.Column_Protocol.Width = 90;
            // 
            // Column_Note
            // 
            this.Column_Note.HeaderText = "Note";
            this.Column_Note.Name = "Column_Note";
            this.Column_Note.ReadOnly = true;
            this.Column_Note.ToolTipText = "Note";
            this.Column_Note.Width = 120;
            // 
            // Column_Repair
            // 
            this.Column_Repair.HeaderText = "Repair";
            this.Column_Repair.Name = "Column_Repair";
            this.Column_Repair.ReadOnly = true;
            this.Column_Repair.ToolTipText = "Object under repair";
            this.Column_Repair.Width = 55;
            // 
            // panel_Hide
            // 
            this.panel_Hide.Controls.Add(this.comboBox_HideTime);
            this.panel_Hide.Controls.Add(this.button_Hide);
            this.panel_Hide.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Hide.Location = new System.Drawing.Point(0, 264);
            this.panel_Hide.Name = "panel_Hide";
            this.panel_Hide.Size = new System.Drawing.Size(1100, 36);
            this.panel_Hide.TabIndex = 1;
            // 
            // comboBox_HideTime
            // 
            this.comboBox_HideTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_HideTime.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.comboBox_HideTime.FormattingEnabled = true;
            this.comboBox_HideTime.Location = new System.Drawing.Point(8, 7);
            this.comboBox_HideTime.Name = "comboBox_HideTime";
            this.comboBox_HideTime.Size = new System.Drawing.Size(121, 23);
            this.comboBox_HideTime.TabIndex = 0;
            // 
            // button_Hide
            // 
            this.button_Hide.AccessibleDescription = "Hide";
            this.button_Hide.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button_Hide.Location = new System.Drawing.Point(137, 6);
            this.button_Hide.Name = "button_Hide";
            this.button_Hide.Size = new System.Drawing.Size(100, 25);
            this.button_Hide.TabIndex = 1;
            this.button_Hide.Text = "Hide";
            this.button_Hide.UseVisualStyleBackColor = true;
            this.button_Hide.Click += new System.EventHandler(this.button_Hide_Click);
            // 
            // WindowFireForm
            // 
            this.AccessibleDescription = "Magazine of fires";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 300);
            this.Controls.Add(this.dataGridView_Fire);
            this.Controls.Add(this.panel_Hide);
            this.Name = "WindowFireForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Magazine of fires";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.WindowFireForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Fire)).EndInit();
            this.panel_Hide.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dataGridView_Fire;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_DataTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Account;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Object;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Partition;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Zone;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_AlarmDefinition;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_PTR;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Pr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_SubGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Protocol;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Note;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Repair;
        private System.Windows.Forms.Panel panel_Hide;
        private System.Windows.Forms.ComboBox comboBox_HideTime;
        private System.Windows.Forms.Button button_Hide;
    }
}
