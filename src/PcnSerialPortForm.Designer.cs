namespace MiveRio
{
    partial class PcnSerialPortForm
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
            this.components = new System.ComponentModel.Container();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timer_Read = new System.Windows.Forms.Timer(this.components);
            this.label_Port = new System.Windows.Forms.Label();
            this.label_State = new System.Windows.Forms.Label();
            this.textBox_Error = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // timer_Read
            // 
            this.timer_Read.Tick += new System.EventHandler(this.timer_Read_Tick);
            // 
            // label_Port
            // 
            this.label_Port.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_Port.Location = new System.Drawing.Point(4, 4);
            this.label_Port.Name = "label_Port";
            this.label_Port.Size = new System.Drawing.Size(170, 21);
            this.label_Port.TabIndex = 0;
            this.label_Port.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_State
            // 
            this.label_State.BackColor = System.Drawing.Color.LightGray;
            this.label_State.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_State.Location = new System.Drawing.Point(180, 4);
            this.label_State.Name = "label_State";
            this.label_State.Size = new System.Drawing.Size(70, 21);
            this.label_State.TabIndex = 1;
            this.label_State.Text = "Closed";
            this.label_State.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_Error
            // 
            this.textBox_Error.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_Error.Location = new System.Drawing.Point(4, 30);
            this.textBox_Error.Multiline = true;
            this.textBox_Error.Name = "textBox_Error";
            this.textBox_Error.ReadOnly = true;
            this.textBox_Error.Size = new System.Drawing.Size(246, 36);
            this.textBox_Error.TabIndex = 2;
            // 
            // PcnSerialPortForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(254, 70);
            this.ControlBox = false;
            this.Controls.Add(this.textBox_Error);
            this.Controls.Add(this.label_State);
            this.Controls.Add(this.label_Port);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "PcnSerialPortForm";
            this.ShowInTaskbar = false;
            this.Text = "COM";
            this.Load += new System.EventHandler(this.PcnSerialPortForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Timer timer_Read;
        private System.Windows.Forms.Label label_Port;
        private System.Windows.Forms.Label label_State;
        private System.Windows.Forms.TextBox textBox_Error;
    }
}
