namespace MiveRio
{
    partial class InputObjectNumber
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
            this.label_NumObject = new System.Windows.Forms.Label();
            this.textBox_NumObject = new System.Windows.Forms.TextBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_NumObject
            // 
            this.label_NumObject.AccessibleDescription = "Object number";
            this.label_NumObject.AutoSize = true;
            this.label_NumObject.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_NumObject.Location = new System.Drawing.Point(12, 12);
            this.label_NumObject.Name = "label_NumObject";
            this.label_NumObject.Size = new System.Drawing.Size(86, 15);
            this.label_NumObject.TabIndex = 0;
            this.label_NumObject.Text = "Object number";
            // 
            // textBox_NumObject
            // 
            this.textBox_NumObject.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_NumObject.Location = new System.Drawing.Point(15, 33);
            this.textBox_NumObject.Name = "textBox_NumObject";
            this.textBox_NumObject.Size = new System.Drawing.Size(197, 22);
            this.textBox_NumObject.TabIndex = 1;
            this.textBox_NumObject.TextChanged += new System.EventHandler(this.textBox_NumObject_TextChanged);
            // 
            // button_OK
            // 
            this.button_OK.AccessibleDescription = "OK";
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button_OK.Location = new System.Drawing.Point(56, 67);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 2;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            // 
            // button_Cancel
            // 
            this.button_Cancel.AccessibleDescription = "Cancel";
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button_Cancel.Location = new System.Drawing.Point(137, 67);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 3;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // InputObjectNumber
            // 
            this.AcceptButton = this.button_OK;
            this.AccessibleDescription = "Input of Number of Object";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(224, 102);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.textBox_NumObject);
            this.Controls.Add(this.label_NumObject);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputObjectNumber";
            this.ShowInTaskbar = false;
            this.Text = "Input of Number of Object";
            this.Load += new System.EventHandler(this.InputObjectNumber_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_NumObject;
        private System.Windows.Forms.TextBox textBox_NumObject;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
    }
}
