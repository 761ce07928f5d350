namespace MiveRio
{
    partial class PasswordChangeForm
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
            this.label_Password = new System.Windows.Forms.Label();
            this.textBox_Password = new System.Windows.Forms.TextBox();
            this.label_PasswordNew = new System.Windows.Forms.Label();
            this.textBox_PasswordNew = new System.Windows.Forms.TextBox();
            this.label_PasswordNew2 = new System.Windows.Forms.Label();
            this.textBox_PasswordNew2 = new System.Windows.Forms.TextBox();
            this.label_Result = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Password
            // 
            this.label_Password.AccessibleDescription = "Current password";
            this.label_Password.AutoSize = true;
            this.label_Password.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_Password.Location = new System.Drawing.Point(12, 12);
            this.label_Password.Name = "label_Password";
            this.label_Password.Size = new System.Drawing.Size(100, 15);
            this.label_Password.TabIndex = 0;
            this.label_Password.Text = "Current password";
            // 
            // textBox_Password
            // 
            this.textBox_Password.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_Password.Location = new System.Drawing.Point(15, 30);
            this.textBox_Password.MaxLength = 4;
            this.textBox_Password.Name = "textBox_Password";
            this.textBox_Password.PasswordChar = '*';
            this.textBox_Password.Size = new System.Drawing.Size(257, 22);
            this.textBox_Password.TabIndex = 1;
            // 
            // label_PasswordNew
            // 
            this.label_PasswordNew.AccessibleDescription = "New password";
            this.label_PasswordNew.AutoSize = true;
            this.label_PasswordNew.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_PasswordNew.Location = new System.Drawing.Point(12, 60);
            this.label_PasswordNew.Name = "label_PasswordNew";
            this.label_PasswordNew.Size = new System.Drawing.Size(140, 15);
            this.label_PasswordNew.TabIndex = 2;
            this.label_PasswordNew.Text = "New password";
            // 
            // textBox_PasswordNew
            // 
            this.textBox_PasswordNew.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_PasswordNew.Location = new System.Drawing.Point(15, 78);
            this.textBox_PasswordNew.MaxLength = 4;
            this.textBox_PasswordNew.Name = "textBox_PasswordNew";
            this.textBox_PasswordNew.PasswordChar = '*';
            this.textBox_PasswordNew.Size = new System.Drawing.Size(257, 22);
            this.textBox_PasswordNew.TabIndex = 3;
            // 
            // label_PasswordNew2
            // 
            this.label_PasswordNew2.AccessibleDescription = "Repeat the new password";
            this.label_PasswordNew2.AutoSize = true;
            this.label_PasswordNew2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_PasswordNew2.Location = new System.Drawing.Point(12, 108);
            this.label_PasswordNew2.Name = "label_PasswordNew2";
            this.label_PasswordNew2.Size = new System.Drawing.Size(140, 15);
            this.label_PasswordNew2.TabIndex = 4;
            this.label_PasswordNew2.Text = "Repeat the new password";
            // 
            // textBox_PasswordNew2
            // 
            this.textBox_PasswordNew2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_PasswordNew2.Location = new System.Drawing.Point(15, 126);
            this.textBox_PasswordNew2.MaxLength = 4;
            this.textBox_PasswordNew2.Name = "textBox_PasswordNew2";
            this.textBox_PasswordNew2.PasswordChar = '*';
            this.textBox_PasswordNew2.Size = new System.Drawing.Size(257, 22);
            this.textBox_PasswordNew2.TabIndex = 5;
            // 
            // label_Result
            // 
            this.label_Result.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_Result.ForeColor = System.Drawing.Color.Red;
            this.label_Result.Location = new System.Drawing.Point(12, 156);
            this.label_Result.Name = "label_Result";
            this.label_Result.Size = new System.Drawing.Size(260, 36);
            this.label_Result.TabIndex = 6;
            this.label_Result.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_OK
            // 
            this.button_OK.AccessibleDescription = "OK";
            this.button_OK.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button_OK.Location = new System.Drawing.Point(116, 198);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 7;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.AccessibleDescription = "Cancel";
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button_Cancel.Location = new System.Drawing.Point(197, 198);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 8;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // PasswordChangeForm
            // 
            this.AcceptButton = this.button_OK;
            this.AccessibleDescription = "Change of the password";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(284, 233);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.label_Result);
            this.Controls.Add(this.textBox_PasswordNew2);
            this.Controls.Add(this.label_PasswordNew2);
            this.Controls.Add(this.textBox_PasswordNew);
            this.Controls.Add(this.label_PasswordNew);
            this.Controls.Add(this.textBox_Password);
            this.Controls.Add(this.label_Password);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PasswordChangeForm";
            this.ShowInTaskbar = false;
            this.Text = "Change of the password";
            this.Load += new System.EventHandler(this.PasswordChangeForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_Password;
        private System.Windows.Forms.TextBox textBox_Password;
        private System.Windows.Forms.Label label_PasswordNew;
        private System.Windows.Forms.TextBox textBox_PasswordNew;
        private System.Windows.Forms.Label label_PasswordNew2;
        private System.Windows.Forms.TextBox textBox_PasswordNew2;
        private System.Windows.Forms.Label label_Result;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
    }
}
