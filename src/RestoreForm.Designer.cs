namespace MiveRio
{
    partial class RestoreForm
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
            this.components = new System.ComponentModel.Container();
            this.label_source = new System.Windows.Forms.Label();
            this.textBox_source = new System.Windows.Forms.TextBox();
            this.button_path = new System.Windows.Forms.Button();
            this.label_Destination = new System.Windows.Forms.Label();
            this.textBox_Destination = new System.Windows.Forms.TextBox();
            this.button_begin = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.label_Result = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // label_source
            // 
            this.label_source.AccessibleDescription = "Reserve Copy of data";
            this.label_source.AutoSize = true;
            this.label_source.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_source.Location = new System.Drawing.Point(2, 26);
            this.label_source.Name = "label_source";
            this.label_source.Size = new System.Drawing.Size(123, 15);
            this.label_source.TabIndex = 0;
            this.label_source.Text = "Reserve Copy of data";
            // 
            // textBox_source
            // 
            this.textBox_source.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_source.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_source.Location = new System.Drawing.Point(147, 24);
            this.textBox_source.Name = "textBox_source";
            this.textBox_source.Size = new System.Drawing.Size(454, 20);
            this.textBox_source.TabIndex = 1;
            // 
            // button_path
            // 
            this.button_path.AccessibleDescription = "To choose a folder";
            this.button_path.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_path.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button_path.Location = new System.Drawing.Point(607, 22);
            this.button_path.Name = "button_path";
            this.button_path.Size = new System.Drawing.Size(27, 23);
            this.button_path.TabIndex = 2;
            this.button_path.Text = "...";
            this.button_path.UseVisualStyleBackColor = true;
            this.button_path.Click += new System.EventHandler(this.button_path_Click);
            // 
            // label_Destination
            // 
            this.label_Destination.AccessibleDescription = "Folder Destination";
            this.label_Destination.AutoSize = true;
            this.label_Destination.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_Destination.Location = new System.Drawing.Point(2, 57);
            this.label_Destination.Name = "label_Destination";
            this.label_Destination.Size = new System.Drawing.Size(106, 15);
            this.label_Destination.TabIndex = 3;
            this.label_Destination.Text = "Folder Destination";
            // 
            // textBox_Destination
            // 
            this.textBox_Destination.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Destination.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_Destination.Location = new System.Drawing.Point(147, 55);
            this.textBox_Destination.Name = "textBox_Destination";
            this.textBox_Destination.ReadOnly = true;
            this.textBox_Destination.Size = new System.Drawing.Size(406, 20);
            this.textBox_Destination.TabIndex = 4;
            // 
            // button_begin
            // 
            this.button_begin.AccessibleDescription = "To begin";
            this.button_begin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_begin.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button_begin.Location = new System.Drawing.Point(559, 53);
            this.button_begin.Name = "button_begin";
            this.button_begin.Size = new System.Drawing.Size(75, 23);
            this.button_begin.TabIndex = 5;
            this.button_begin.Text = "To begin";
            this.button_begin.UseVisualStyleBackColor = true;
            this.button_begin.Click += new System.EventHandler(this.button_begin_Click);
            // 
            // label_Result
            // 
            this.label_Result.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Result.BackColor = System.Drawing.Color.PowderBlue;
            this.label_Result.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_Result.Location = new System.Drawing.Point(0, 0);
            this.label_Result.Name = "label_Result";
            this.label_Result.Size = new System.Drawing.Size(649, 21);
            this.label_Result.TabIndex = 6;
            this.label_Result.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RestoreForm
            // 
            this.AccessibleDescription = "Restore of data";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(646, 88);
            this.Controls.Add(this.label_Result);
            this.Controls.Add(this.button_begin);
            this.Controls.Add(this.textBox_Destination);
            this.Controls.Add(this.label_Destination);
            this.Controls.Add(this.button_path);
            this.Controls.Add(this.textBox_source);
            this.Controls.Add(this.label_source);
            this.Name = "RestoreForm";
            this.Text = "Restore of data";
            this.Load += new System.EventHandler(this.RestoreForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_source;
        private System.Windows.Forms.TextBox textBox_source;
        private System.Windows.Forms.Button button_path;
        private System.Windows.Forms.Label label_Destination;
        private System.Windows.Forms.TextBox textBox_Destination;
        private System.Windows.Forms.Button button_begin;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Label label_Result;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
