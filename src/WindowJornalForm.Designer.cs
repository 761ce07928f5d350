namespace MiveRio
{
    partial class WindowJornalForm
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
            this.dataGridView_Jornal = new System.Windows.Forms.DataGridView();
            this.Column_DataTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ObjectNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ObjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Message = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_PTR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Hide = new System.Windows.Forms.Panel();
            this.comboBox_HideTime = new System.Windows.Forms.ComboBox();
            this.button_Hide = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Jornal)).BeginInit();
            this.panel_Hide.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView_Jornal
            // 
            this.dataGridView_Jornal.AllowUserToAddRows = false;
            this.dataGridView_Jornal.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Blue;
            this.dataGridView_Jornal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_Jornal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Jornal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_DataTime,
            this.Column_ObjectNumber,
            this.Column_ObjectName,
            this.Column_Message,
            this.Column_PTR});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FloralWhite;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DarkBlue;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dataGridView_Jornal.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_Jornal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Jornal.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_Jornal.Name = "dataGridView_Jornal";
            this.dataGridView_Jornal.ReadOnly = true;
            this.dataGridView_Jornal.RowHeadersVisible = false;
            this.dataGridView_Jornal.Size = new System.Drawing.Size(780, 264);
            this.dataGridView_Jornal.TabIndex = 0;
            // 
            // Column_DataTime
            // 
            this.Column_DataTime.HeaderText = "Data/Time";
            this.Column_DataTime.Name = "Column_DataTime";
            this.Column_DataTime.ReadOnly = true;
            this.Column_DataTime.ToolTipText = "Data/Time";
            this.Column_DataTime.Width = 130;
            // 
            // Column_ObjectNumber
            // 
            this.Column_ObjectNumber.HeaderText = "Object number";
            this.Column_ObjectNumber.Name = "Column_ObjectNumber";
            this.Column_ObjectNumber.ReadOnly = true;
            this.Column_ObjectNumber.ToolTipText = "Object number";
            this.Column_ObjectNumber.Width = 90;
            // 
            // Column_ObjectName
            // 
            this.Column_ObjectName.HeaderText = "Object Name";
            this.Column_ObjectName.Name = "Column_ObjectName";
            this.Column_ObjectName.ReadOnly = true;
            this.Column_ObjectName.ToolTipText = "Object Name";
            this.Column_ObjectName.Width = 220;
            // 
            // Column_Message
            // 
            this.Column_Message.HeaderText = "Alarm Definition";
            this.Column_Message.Name = "Column_Message";
            this.Column_Message.ReadOnly = true;
            this.Column_Message.ToolTipText = "Alarm Definition";
            this.Column_Message.Width = 280;
            // 
            // Column_PTR
            // 
            this.Column_PTR.HeaderText = "PTR";
            this.Column_PTR.Name = "Column_PTR";
            this.Column_PTR.ReadOnly = true;
            this.Column_PTR.ToolTipText = "Periodic test report (minutes)";
            this.Column_PTR.Width = 50;
            // 
            // panel_Hide
            // 
            this.panel_Hide.Controls.Add(this.comboBox_HideTime);
            this.panel_Hide.Controls.Add(this.button_Hide);
            this.panel_Hide.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Hide.Location = new System.Drawing.Point(0, 264);
            this.panel_Hide.Name = "panel_Hide";
            this.panel_Hide.Size = new System.Drawing.Size(780, 36);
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
            // WindowJornalForm
            // 
            this.AccessibleDescription = "Periodic control";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 300);
            this.Controls.Add(this.dataGridView_Jornal);
            this.Controls.Add(this.panel_Hide);
            this.Name = "WindowJornalForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Periodic control";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.WindowJornalForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Jornal)).EndInit();
            this.panel_Hide.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dataGridView_Jornal;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_DataTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ObjectNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ObjectName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Message;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_PTR;
        private System.Windows.Forms.Panel panel_Hide;
        private System.Windows.Forms.ComboBox comboBox_HideTime;
        private System.Windows.Forms.Button button_Hide;
    }
}
