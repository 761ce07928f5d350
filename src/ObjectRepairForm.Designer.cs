namespace MiveRio
{
    partial class ObjectRepairForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Objects = new System.Windows.Forms.Label();
            this.checkedListBox_Objects = new System.Windows.Forms.CheckedListBox();
            this.label_End = new System.Windows.Forms.Label();
            this.dateTimePicker_End = new System.Windows.Forms.DateTimePicker();
            this.checkBox_BeforeNotification = new System.Windows.Forms.CheckBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Objects
            // 
            this.label_Objects.AccessibleDescription = "Choose objects";
            this.label_Objects.AutoSize = true;
            this.label_Objects.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_Objects.Location = new System.Drawing.Point(9, 9);
            this.label_Objects.Name = "label_Objects";
            this.label_Objects.Size = new System.Drawing.Size(90, 15);
            this.label_Objects.TabIndex = 0;
            this.label_Objects.Text = "Choose objects";
            // 
            // checkedListBox_Objects
            // 
            this.checkedListBox_Objects.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedListBox_Objects.CheckOnClick = true;
            this.checkedListBox_Objects.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkedListBox_Objects.FormattingEnabled = true;
            this.checkedListBox_Objects.Location = new System.Drawing.Point(12, 27);
            this.checkedListBox_Objects.Name = "checkedListBox_Objects";
            this.checkedListBox_Objects.Size = new System.Drawing.Size(400, 225);
            this.checkedListBox_Objects.TabIndex = 1;
            // 
            // label_End
            // 
            this.label_End.AccessibleDescription = "End of repair";
            this.label_End.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_End.AutoSize = true;
            this.label_End.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_End.Location = new System.Drawing.Point(9, 265);
            this.label_End.Name = "label_End";
            this.label_End.Size = new System.Drawing.Size(80, 15);
            this.label_End.TabIndex = 2;
            this.label_End.Text = "End of repair";
            // 
            // dateTimePicker_End
            // 
            this.dateTimePicker_End.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dateTimePicker_End.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dateTimePicker_End.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_End.Location = new System.Drawing.Point(120, 262);
            this.dateTimePicker_End.Name = "dateTimePicker_End";
            this.dateTimePicker_End.Size = new System.Drawing.Size(140, 20);
            this.dateTimePicker_End.TabIndex = 3;
            // 
            // checkBox_BeforeNotification
            // 
            this.checkBox_BeforeNotification.AccessibleDescription = "Before notification";
            this.checkBox_BeforeNotification.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox_BeforeNotification.AutoSize = true;
            this.checkBox_BeforeNotification.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkBox_BeforeNotification.Location = new System.Drawing.Point(275, 263);
            this.checkBox_BeforeNotification.Name = "checkBox_BeforeNotification";
            this.checkBox_BeforeNotification.Size = new System.Drawing.Size(130, 19);
            this.checkBox_BeforeNotification.TabIndex = 4;
            this.checkBox_BeforeNotification.Text = "Before notification";
            this.checkBox_BeforeNotification.UseVisualStyleBackColor = true;
            // 
            // button_OK
            // 
            this.button_OK.AccessibleDescription = "OK";
            this.button_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button_OK.Location = new System.Drawing.Point(256, 297);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 5;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.AccessibleDescription = "Cancel";
            this.button_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button_Cancel.Location = new System.Drawing.Point(337, 297);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 6;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // ObjectRepairForm
            // 
            this.AcceptButton = this.button_OK;
            this.AccessibleDescription = "Putting of objects on repair";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(424, 332);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.checkBox_BeforeNotification);
            this.Controls.Add(this.dateTimePicker_End);
            this.Controls.Add(this.label_End);
            this.Controls.Add(this.checkedListBox_Objects);
            this.Controls.Add(this.label_Objects);
            this.Name = "ObjectRepairForm";
            this.Text = "Putting of objects on repair";
            this.Load += new System.EventHandler(this.ObjectRepairForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_Objects;
        private System.Windows.Forms.CheckedListBox checkedListBox_Objects;
        private System.Windows.Forms.Label label_End;
        private System.Windows.Forms.DateTimePicker dateTimePicker_End;
        private System.Windows.Forms.CheckBox checkBox_BeforeNotification;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
    }
}
