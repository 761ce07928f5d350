namespace MiveRio
{
    partial class PropertiesPlanForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Name = new System.Windows.Forms.Label();
            this.textBox_Name = new System.Windows.Forms.TextBox();
            this.label_NameExt = new System.Windows.Forms.Label();
            this.textBox_NameExt = new System.Windows.Forms.TextBox();
            this.pictureBox_Plan = new System.Windows.Forms.PictureBox();
            this.button_Image = new System.Windows.Forms.Button();
            this.checkBox_Delete = new System.Windows.Forms.CheckBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Plan)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Name
            // 
            this.label_Name.AccessibleDescription = "Name";
            this.label_Name.AutoSize = true;
            this.label_Name.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_Name.Location = new System.Drawing.Point(9, 9);
            this.label_Name.Name = "label_Name";
            this.label_Name.Size = new System.Drawing.Size(38, 15);
            this.label_Name.TabIndex = 0;
            this.label_Name.Text = "Name";
            // 
            // textBox_Name
            // 
            this.textBox_Name.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_Name.Location = new System.Drawing.Point(12, 27);
            this.textBox_Name.Name = "textBox_Name";
            this.textBox_Name.Size = new System.Drawing.Size(396, 22);
            this.textBox_Name.TabIndex = 1;
            // 
            // label_NameExt
            // 
            this.label_NameExt.AccessibleDescription = "The extended description of the plan";
            this.label_NameExt.AutoSize = true;
            this.label_NameExt.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_NameExt.Location = new System.Drawing.Point(9, 58);
            this.label_NameExt.Name = "label_NameExt";
            this.label_NameExt.Size = new System.Drawing.Size(214, 15);
            this.label_NameExt.TabIndex = 2;
            this.label_NameExt.Text = "The extended description of the plan";
            // 
            // textBox_NameExt
            // 
            this.textBox_NameExt.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_NameExt.Location = new System.Drawing.Point(12, 76);
            this.textBox_NameExt.Name = "textBox_NameExt";
            this.textBox_NameExt.Size = new System.Drawing.Size(396, 22);
            this.textBox_NameExt.TabIndex = 3;
            // 
            // pictureBox_Plan
            // 
            this.pictureBox_Plan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox_Plan.Location = new System.Drawing.Point(12, 110);
            this.pictureBox_Plan.Name = "pictureBox_Plan";
            this.pictureBox_Plan.Size = new System.Drawing.Size(270, 180);
            this.pictureBox_Plan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_Plan.TabIndex = 4;
            this.pictureBox_Plan.TabStop = false;
            // 
            // button_Image
            // 
            this.button_Image.AccessibleDescription = "Choice of the plan";
            this.button_Image.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button_Image.Location = new System.Drawing.Point(292, 110);
            this.button_Image.Name = "button_Image";
            this.button_Image.Size = new System.Drawing.Size(116, 40);
            this.button_Image.TabIndex = 5;
            this.button_Image.Text = "Choice of the plan";
            this.button_Image.UseVisualStyleBackColor = true;
            this.button_Image.Click += new System.EventHandler(this.button_Image_Click);
            // 
            // checkBox_Delete
            // 
            this.checkBox_Delete.AccessibleDescription = "Delete the plan";
            this.checkBox_Delete.AutoSize = true;
            this.checkBox_Delete.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkBox_Delete.Location = new System.Drawing.Point(292, 162);
            this.checkBox_Delete.Name = "checkBox_Delete";
            this.checkBox_Delete.Size = new System.Drawing.Size(106, 19);
            this.checkBox_Delete.TabIndex = 6;
            this.checkBox_Delete.Text = "Delete the plan";
            this.checkBox_Delete.UseVisualStyleBackColor = true;
            // 
            // button_OK
            // 
            this.button_OK.AccessibleDescription = "OK";
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button_OK.Location = new System.Drawing.Point(252, 302);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 7;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            // 
            // button_Cancel
            // 
            this.button_Cancel.AccessibleDescription = "Cancel";
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button_Cancel.Location = new System.Drawing.Point(333, 302);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 8;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Images (*.BMP;*.JPG;*.GIF;*.PNG;*.TIFF)|*.BMP;*.JPG;*.GIF;*.PNG;*.TIFF| All files (*.*)|*.*";
            // 
            // PropertiesPlanForm
            // 
            this.AcceptButton = this.button_OK;
            this.AccessibleDescription = "Properties of the plan";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(420, 337);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.checkBox_Delete);
            this.Controls.Add(this.button_Image);
            this.Controls.Add(this.pictureBox_Plan);
            this.Controls.Add(this.textBox_NameExt);
            this.Controls.Add(this.label_NameExt);
            this.Controls.Add(this.textBox_Name);
            this.Controls.Add(this.label_Name);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PropertiesPlanForm";
            this.ShowInTaskbar = false;
            this.Text = "Properties of the plan";
            this.Load += new System.EventHandler(this.PropertiesPlanForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Plan)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Name;
        private System.Windows.Forms.TextBox textBox_Name;
        private System.Windows.Forms.Label label_NameExt;
        private System.Windows.Forms.TextBox textBox_NameExt;
        private System.Windows.Forms.PictureBox pictureBox_Plan;
        private System.Windows.Forms.Button button_Image;
        private System.Windows.Forms.CheckBox checkBox_Delete;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
