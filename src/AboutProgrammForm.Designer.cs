namespace MiveRio
{
    partial class AboutProgrammForm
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
            this.label_Version = new System.Windows.Forms.Label();
            this.label_Windows = new System.Windows.Forms.Label();
            this.button_Close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Name
            // 
            this.label_Name.AccessibleDescription = "Monitoring. MiveRio";
            this.label_Name.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_Name.Location = new System.Drawing.Point(12, 12);
            this.label_Name.Name = "label_Name";
            this.label_Name.Size = new System.Drawing.Size(300, 27);
            this.label_Name.TabIndex = 0;
            this.label_Name.Text = "Monitoring. MiveRio";
            this.label_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Version
            // 
            this.label_Version.AccessibleDescription = "Version";
            this.label_Version.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_Version.Location = new System.Drawing.Point(12, 48);
            this.label_Version.Name = "label_Version";
            this.label_Version.Size = new System.Drawing.Size(300, 18);
            this.label_Version.TabIndex = 1;
            this.label_Version.Text = "Version";
            this.label_Version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Windows
            // 
            this.label_Windows.AccessibleDescription = "Operating system";
            this.label_Windows.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_Windows.Location = new System.Drawing.Point(12, 72);
            this.label_Windows.Name = "label_Windows";
            this.label_Windows.Size = new System.Drawing.Size(300, 18);
            this.label_Windows.TabIndex = 2;
            this.label_Windows.Text = "Operating system";
            this.label_Windows.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_Close
            // 
            this.button_Close.AccessibleDescription = "Close";
            this.button_Close.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button_Close.Location = new System.Drawing.Point(125, 102);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(75, 23);
            this.button_Close.TabIndex = 3;
            this.button_Close.Text = "Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // AboutProgrammForm
            // 
            this.AcceptButton = this.button_Close;
            this.AccessibleDescription = "About the program";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 137);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.label_Windows);
            this.Controls.Add(this.label_Version);
            this.Controls.Add(this.label_Name);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutProgrammForm";
            this.Text = "About the program";
            this.Load += new System.EventHandler(this.AboutProgrammForm_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label_Name;
        private System.Windows.Forms.Label label_Version;
        private System.Windows.Forms.Label label_Windows;
        private System.Windows.Forms.Button button_Close;
    }
}
