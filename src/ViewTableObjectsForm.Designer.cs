namespace MiveRio
{
    partial class ViewTableObjectsForm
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_Close = new System.Windows.Forms.ToolStripButton();
            this.dataGridViewObjects = new System.Windows.Forms.DataGridView();
            this.ColumnNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFone1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFone2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnClass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_Objects = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_Count = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewObjects)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_Close});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(824, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton_Close
            // 
            this.toolStripButton_Close.AccessibleDescription = "Exit";
            this.toolStripButton_Close.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_Close.Name = "toolStripButton_Close";
            this.toolStripButton_Close.Size = new System.Drawing.Size(31, 22);
            this.toolStripButton_Close.Text = "Exit";
            this.toolStripButton_Close.Click += new System.EventHandler(this.toolStripButton_Close_Click);
            // 
            // dataGridViewObjects
            // 
            this.dataGridViewObjects.AllowUserToAddRows = false;
            this.dataGridViewObjects.AllowUserToDeleteRows = false;
            this.dataGridViewObjects.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewObjects.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewObjects.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnNumber,
            this.ColumnName,
            this.ColumnFone1,
            this.ColumnFone2,
            this.ColumnClass,
            this.ColumnType,
            this.ColumnAddress});
            this.dataGridViewObjects.Location = new System.Drawing.Point(0, 28);
            this.dataGridViewObjects.Name = "dataGridViewObjects";
            this.dataGridViewObjects.ReadOnly = true;
            this.dataGridViewObjects.Size = new System.Drawing.Size(824, 638);
            this.dataGridViewObjects.TabIndex = 1;
            // 
            // ColumnNumber
            // 
            this.ColumnNumber.HeaderText = "Object number";
            this.ColumnNumber.Name = "ColumnNumber";
            this.ColumnNumber.ReadOnly = true;
            this.ColumnNumber.Width = 70;
            // 
            // ColumnName
            // 
            this.ColumnName.HeaderText = "Object Name";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            this.ColumnName.Width = 160;
            // 
            // ColumnFone1
            // 
            this.ColumnFone1.HeaderText = "Telephone 1";
            this.ColumnFone1.Name = "ColumnFone1";
            this.ColumnFone1.ReadOnly = true;
            // 
            // ColumnFone2
            // 
            this.ColumnFone2.HeaderText = "Telephone 2";
            this.ColumnFone2.Name = "ColumnFone2";
            this.ColumnFone2.ReadOnly = true;
            // 
            // ColumnClass
            // 
            this.ColumnClass.HeaderText = "Class";
            this.ColumnClass.Name = "ColumnClass";
            this.ColumnClass.ReadOnly = true;
            // 
            // ColumnType
            // 
            this.ColumnType.HeaderText = "Object Type";
            this.ColumnType.Name = "ColumnType";
            this.ColumnType.ReadOnly = true;
            // 
            // ColumnAddress
            // 
            this.ColumnAddress.HeaderText = "Address";
            this.ColumnAddress.Name = "ColumnAddress";
            this.ColumnAddress.ReadOnly = true;
            this.ColumnAddress.Width = 200;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_Objects,
            this.toolStripStatusLabel_Count});
            this.statusStrip1.Location = new System.Drawing.Point(0, 668);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(824, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel_Objects
            // 
            this.toolStripStatusLabel_Objects.AccessibleDescription = "Amount Objects";
            this.toolStripStatusLabel_Objects.Name = "toolStripStatusLabel_Objects";
            this.toolStripStatusLabel_Objects.Size = new System.Drawing.Size(86, 17);
            this.toolStripStatusLabel_Objects.Text = "Amount Objects";
            // 
            // toolStripStatusLabel_Count
            // 
            this.toolStripStatusLabel_Count.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.toolStripStatusLabel_Count.ForeColor = System.Drawing.Color.Blue;
            this.toolStripStatusLabel_Count.Name = "toolStripStatusLabel_Count";
            this.toolStripStatusLabel_Count.Size = new System.Drawing.Size(14, 17);
            this.toolStripStatusLabel_Count.Text = "0";
            // 
            // ViewTableObjectsForm
            // 
            this.AccessibleDescription = "Table of objects";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 690);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.dataGridViewObjects);
            this.Controls.Add(this.toolStrip1);
            this.Name = "ViewTableObjectsForm";
            this.Text = "Table of objects";
            this.Load += new System.EventHandler(this.ViewTableObjectsForm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewObjects)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton_Close;
        private System.Windows.Forms.DataGridView dataGridViewObjects;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFone1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFone2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnClass;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAddress;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Objects;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Count;
    }
}
