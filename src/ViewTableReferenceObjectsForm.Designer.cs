namespace MiveRio
{
    partial class ViewTableReferenceObjectsForm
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
            this.SavetoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.dataGridViewAddressBook = new System.Windows.Forms.DataGridView();
            this.ColumnObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFone1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFone2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAddressBook)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_Close,
            this.SavetoolStripButton});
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
            // SavetoolStripButton
            // 
            this.SavetoolStripButton.AccessibleDescription = "Save";
            this.SavetoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.SavetoolStripButton.Name = "SavetoolStripButton";
            this.SavetoolStripButton.Size = new System.Drawing.Size(35, 22);
            this.SavetoolStripButton.Text = "Save";
            this.SavetoolStripButton.Click += new System.EventHandler(this.SavetoolStripButton_Click);
            // 
            // dataGridViewAddressBook
            // 
            this.dataGridViewAddressBook.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewAddressBook.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewAddressBook.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnObject,
            this.ColumnAddress,
            this.ColumnEmail,
            this.ColumnFone1,
            this.ColumnFone2});
            this.dataGridViewAddressBook.Location = new System.Drawing.Point(0, 28);
            this.dataGridViewAddressBook.Name = "dataGridViewAddressBook";
            this.dataGridViewAddressBook.Size = new System.Drawing.Size(824, 454);
            this.dataGridViewAddressBook.TabIndex = 1;
            // 
            // ColumnObject
            // 
            this.ColumnObject.HeaderText = "Object";
            this.ColumnObject.Name = "ColumnObject";
            this.ColumnObject.Width = 160;
            // 
            // ColumnAddress
            // 
            this.ColumnAddress.HeaderText = "Address";
            this.ColumnAddress.Name = "ColumnAddress";
            this.ColumnAddress.Width = 250;
            // 
            // ColumnEmail
            // 
            this.ColumnEmail.HeaderText = "Email";
            this.ColumnEmail.Name = "ColumnEmail";
            this.ColumnEmail.Width = 150;
            // 
            // ColumnFone1
            // 
            this.ColumnFone1.HeaderText = "Telephone 1";
            this.ColumnFone1.Name = "ColumnFone1";
            this.ColumnFone1.Width = 110;
            // 
            // ColumnFone2
            // 
            this.ColumnFone2.HeaderText = "Telephone 2";
            this.ColumnFone2.Name = "ColumnFone2";
            this.ColumnFone2.Width = 110;
            // 
            // ViewTableReferenceObjectsForm
            // 
            this.AccessibleDescription = "Address book";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 482);
            this.Controls.Add(this.dataGridViewAddressBook);
            this.Controls.Add(this.toolStrip1);
            this.Name = "ViewTableReferenceObjectsForm";
            this.Text = "Address book";
            this.Load += new System.EventHandler(this.ViewTableReferenceObjectsForm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAddressBook)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton_Close;
        private System.Windows.Forms.ToolStripButton SavetoolStripButton;
        private System.Windows.Forms.DataGridView dataGridViewAddressBook;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnObject;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFone1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFone2;
    }
}
