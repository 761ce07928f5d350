namespace MiveRio
{
    partial class ViewPortsForm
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
            this.label_IP = new System.Windows.Forms.Label();
            this.textBox_IP = new System.Windows.Forms.TextBox();
            this.label_TCPPort = new System.Windows.Forms.Label();
            this.textBox_TCPPort = new System.Windows.Forms.TextBox();
            this.label_UDPPort = new System.Windows.Forms.Label();
            this.textBox_UDPPort = new System.Windows.Forms.TextBox();
            this.label_ClientPort = new System.Windows.Forms.Label();
            this.textBox_ClientPort = new System.Windows.Forms.TextBox();
            this.label_COMPort = new System.Windows.Forms.Label();
            this.comboBox_COMPort = new System.Windows.Forms.ComboBox();
            this.label_BaundRate = new System.Windows.Forms.Label();
            this.comboBox_BaundRate = new System.Windows.Forms.ComboBox();
            this.label_COMPortSMS = new System.Windows.Forms.Label();
            this.comboBox_COMPortSMS = new System.Windows.Forms.ComboBox();
            this.label_BaundRateSMS = new System.Windows.Forms.Label();
            this.comboBox_BaundRateSMS = new System.Windows.Forms.ComboBox();
            this.label_ResiverType = new System.Windows.Forms.Label();
            this.comboBox_ResiverType = new System.Windows.Forms.ComboBox();
            this.label_Result = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_IP
            // 
            this.label_IP.AccessibleDescription = "IP address";
            this.label_IP.AutoSize = true;
            this.label_IP.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_IP.Location = new System.Drawing.Point(12, 15);
            this.label_IP.Name = "label_IP";
            this.label_IP.Size = new System.Drawing.Size(70, 15);
            this.label_IP.TabIndex = 0;
            this.label_IP.Text = "IP address";
            // 
            // textBox_IP
            // 
            this.textBox_IP.Location = new System.Drawing.Point(150, 12);
            this.textBox_IP.Name = "textBox_IP";
            this.textBox_IP.Size = new System.Drawing.Size(165, 21);
            this.textBox_IP.TabIndex = 1;
            // 
            // label_TCPPort
            // 
            this.label_TCPPort.AccessibleDescription = "TCP port";
            this.label_TCPPort.AutoSize = true;
            this.label_TCPPort.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_TCPPort.Location = new System.Drawing.Point(12, 43);
            this.label_TCPPort.Name = "label_TCPPort";
            this.label_TCPPort.Size = new System.Drawing.Size(56, 15);
            this.label_TCPPort.TabIndex = 2;
            this.label_TCPPort.Text = "TCP port";
            // 
            // textBox_TCPPort
            // 
            this.textBox_TCPPort.Location = new System.Drawing.Point(150, 40);
            this.textBox_TCPPort.Name = "textBox_TCPPort";
            this.textBox_TCPPort.Size = new System.Drawing.Size(165, 21);
            this.textBox_TCPPort.TabIndex = 3;
            // 
            // label_UDPPort
            // 
            this.label_UDPPort.AccessibleDescription = "UDP port";
            this.label_UDPPort.AutoSize = true;
            this.label_UDPPort.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_UDPPort.Location = new System.Drawing.Point(12, 71);
            this.label_UDPPort.Name = "label_UDPPort";
            this.label_UDPPort.Size = new System.Drawing.Size(56, 15);
            this.label_UDPPort.TabIndex = 4;
            this.label_UDPPort.Text = "UDP port";
            // 
            // textBox_UDPPort
            // 
            this.textBox_UDPPort.Location = new System.Drawing.Point(150, 68);
            this.textBox_UDPPort.Name = "textBox_UDPPort";
            this.textBox_UDPPort.Size = new System.Drawing.Size(165, 21);
            this.textBox_UDPPort.TabIndex = 5;
            // 
            // label_ClientPort
            // 
            this.label_ClientPort.AccessibleDescription = "Client port";
            this.label_ClientPort.AutoSize = true;
            this.label_ClientPort.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_ClientPort.Location = new System.Drawing.Point(12, 99);
            this.label_ClientPort.Name = "label_ClientPort";
            this.label_ClientPort.Size = new System.Drawing.Size(77, 15);
            this.label_ClientPort.TabIndex = 6;
            this.label_ClientPort.Text = "Client port";
            // 
            // textBox_ClientPort
            // 
            this.textBox_ClientPort.Location = new System.Drawing.Point(150, 96);
            this.textBox_ClientPort.Name = "textBox_ClientPort";
            this.textBox_ClientPort.Size = new System.Drawing.Size(165, 21);
            this.textBox_ClientPort.TabIndex = 7;
            // 
            // label_COMPort
            // 
            this.label_COMPort.AccessibleDescription = "COM port";
            this.label_COMPort.AutoSize = true;
            this.label_COMPort.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_COMPort.Location = new System.Drawing.Point(12, 127);
            this.label_COMPort.Name = "label_COMPort";
            this.label_COMPort.Size = new System.Drawing.Size(56, 15);
            this.label_COMPort.TabIndex = 8;
            this.label_COMPort.Text = "COM port";
            // 
            // comboBox_COMPort
            // 
            this.comboBox_COMPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_COMPort.FormattingEnabled = true;
            this.comboBox_COMPort.Location = new System.Drawing.Point(150, 124);
            this.comboBox_COMPort.Name = "comboBox_COMPort";
            this.comboBox_COMPort.Size = new System.Drawing.Size(165, 21);
            this.comboBox_COMPort.TabIndex = 9;
            // 
            // label_BaundRate
            // 
            this.label_BaundRate.AccessibleDescription = "Baud rate";
            this.label_BaundRate.AutoSize = true;
            this.label_BaundRate.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_BaundRate.Location = new System.Drawing.Point(12, 155);
            this.label_BaundRate.Name = "label_BaundRate";
            this.label_BaundRate.Size = new System.Drawing.Size(63, 15);
            this.label_BaundRate.TabIndex = 10;
            this.label_BaundRate.Text = "Baud rate";
            // 
            // comboBox_BaundRate
            // 
            this.comboBox_BaundRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BaundRate.FormattingEnabled = true;
            this.comboBox_BaundRate.Location = new System.Drawing.Point(150, 152);
            this.comboBox_BaundRate.Name = "comboBox_BaundRate";
            this.comboBox_BaundRate.Size = new System.Drawing.Size(165, 21);
            this.comboBox_BaundRate.TabIndex = 11;
            // 
            // label_COMPortSMS
            // 
            this.label_COMPortSMS.AccessibleDescription = "COM port SMS";
            this.label_COMPortSMS.AutoSize = true;
            this.label_COMPortSMS.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_COMPortSMS.Location = new System.Drawing.Point(12, 183);
            this.label_COMPortSMS.Name = "label_COMPortSMS";
            this.label_COMPortSMS.Size = new System.Drawing.Size(84, 15);
            this.label_COMPortSMS.TabIndex = 12;
            this.label_COMPortSMS.Text = "COM port SMS";
            // 
            // comboBox_COMPortSMS
            // 
            this.comboBox_COMPortSMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_COMPortSMS.FormattingEnabled = true;
            this.comboBox_COMPortSMS.Location = new System.Drawing.Point(150, 180);
            this.comboBox_COMPortSMS.Name = "comboBox_COMPortSMS";
            this.comboBox_COMPortSMS.Size = new System.Drawing.Size(165, 21);
            this.comboBox_COMPortSMS.TabIndex = 13;
            // 
            // label_BaundRateSMS
            // 
            this.label_BaundRateSMS.AccessibleDescription = "Baud rate SMS";
            this.label_BaundRateSMS.AutoSize = true;
            this.label_BaundRateSMS.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_BaundRateSMS.Location = new System.Drawing.Point(12, 211);
            this.label_BaundRateSMS.Name = "label_BaundRateSMS";
            this.label_BaundRateSMS.Size = new System.Drawing.Size(91, 15);
            this.label_BaundRateSMS.TabIndex = 14;
            this.label_BaundRateSMS.Text = "Baud rate SMS";
            // 
            // comboBox_BaundRateSMS
            // 
            this.comboBox_BaundRateSMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BaundRateSMS.FormattingEnabled = true;
            this.comboBox_BaundRateSMS.Location = new System.Drawing.Point(150, 208);
            this.comboBox_BaundRateSMS.Name = "comboBox_BaundRateSMS";
            this.comboBox_BaundRateSMS.Size = new System.Drawing.Size(165, 21);
            this.comboBox_BaundRateSMS.TabIndex = 15;
            // 
            // label_ResiverType
            // 
            this.label_ResiverType.AccessibleDescription = "Receiver type";
            this.label_ResiverType.AutoSize = true;
            this.label_ResiverType.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_ResiverType.Location = new System.Drawing.Point(12, 239);
            this.label_ResiverType.Name = "label_ResiverType";
            this.label_ResiverType.Size = new System.Drawing.Size(91, 15);
            this.label_ResiverType.TabIndex = 16;
            this.label_ResiverType.Text = "Receiver type";
            // 
            // comboBox_ResiverType
            // 
            this.comboBox_ResiverType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ResiverType.FormattingEnabled = true;
            this.comboBox_ResiverType.Location = new System.Drawing.Point(150, 236);
            this.comboBox_ResiverType.Name = "comboBox_ResiverType";
            this.comboBox_ResiverType.Size = new System.Drawing.Size(165, 21);
            this.comboBox_ResiverType.TabIndex = 17;
            // 
            // label_Result
            // 
            this.label_Result.AutoSize = true;
            this.label_Result.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_Result.ForeColor = System.Drawing.Color.Red;
            this.label_Result.Location = new System.Drawing.Point(12, 268);
            this.label_Result.Name = "label_Result";
            this.label_Result.Size = new System.Drawing.Size(0, 15);
            this.label_Result.TabIndex = 18;
            // 
            // button_OK
            // 
            this.button_OK.AccessibleDescription = "OK";
            this.button_OK.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button_OK.Location = new System.Drawing.Point(150, 292);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(80, 23);
            this.button_OK.TabIndex = 19;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.AccessibleDescription = "Cancel";
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button_Cancel.Location = new System.Drawing.Point(235, 292);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(80, 23);
            this.button_Cancel.TabIndex = 20;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // ViewPortsForm
            // 
            this.AcceptButton = this.button_OK;
            this.AccessibleDescription = "Communication settings";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(330, 327);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.label_Result);
            this.Controls.Add(this.label_ResiverType);
            this.Controls.Add(this.comboBox_ResiverType);
            this.Controls.Add(this.label_BaundRateSMS);
            this.Controls.Add(this.comboBox_BaundRateSMS);
            this.Controls.Add(this.label_COMPortSMS);
            this.Controls.Add(this.comboBox_COMPortSMS);
            this.Controls.Add(this.label_BaundRate);
            this.Controls.Add(this.comboBox_BaundRate);
            this.Controls.Add(this.label_COMPort);
            this.Controls.Add(this.comboBox_COMPort);
            this.Controls.Add(this.label_ClientPort);
            this.Controls.Add(this.textBox_ClientPort);
            this.Controls.Add(this.label_UDPPort);
            this.Controls.Add(this.textBox_UDPPort);
            this.Controls.Add(this.label_TCPPort);
            this.Controls.Add(this.textBox_TCPPort);
            this.Controls.Add(this.label_IP);
            this.Controls.Add(this.textBox_IP);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ViewPortsForm";
            this.Text = "Communication settings";
            this.Load += new System.EventHandler(this.ViewPortsForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_IP;
        private System.Windows.Forms.TextBox textBox_IP;
        private System.Windows.Forms.Label label_TCPPort;
        private System.Windows.Forms.TextBox textBox_TCPPort;
        private System.Windows.Forms.Label label_UDPPort;
        private System.Windows.Forms.TextBox textBox_UDPPort;
        private System.Windows.Forms.Label label_ClientPort;
        private System.Windows.Forms.TextBox textBox_ClientPort;
        private System.Windows.Forms.Label label_COMPort;
        private System.Windows.Forms.ComboBox comboBox_COMPort;
        private System.Windows.Forms.Label label_BaundRate;
        private System.Windows.Forms.ComboBox comboBox_BaundRate;
        private System.Windows.Forms.Label label_COMPortSMS;
        private System.Windows.Forms.ComboBox comboBox_COMPortSMS;
        private System.Windows.Forms.Label label_BaundRateSMS;
        private System.Windows.Forms.ComboBox comboBox_BaundRateSMS;
        private System.Windows.Forms.Label label_ResiverType;
        private System.Windows.Forms.ComboBox comboBox_ResiverType;
        private System.Windows.Forms.Label label_Result;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
    }
}
