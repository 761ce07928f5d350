namespace MiveRio
{
    partial class ViewObject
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
            this.components = new System.ComponentModel.Container();
            this.PPKP_pictureBox = new System.Windows.Forms.PictureBox();
            this.label_ON = new System.Windows.Forms.Label();
            this.textBox_NumberObject = new System.Windows.Forms.TextBox();
            this.label_Protocol = new System.Windows.Forms.Label();
            this.textBox_Protocol = new System.Windows.Forms.TextBox();
            this.label_Device = new System.Windows.Forms.Label();
            this.textBox_TypePPKP = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_Name = new System.Windows.Forms.Label();
            this.textBox_Name = new System.Windows.Forms.TextBox();
            this.label_address = new System.Windows.Forms.Label();
            this.textBox_Address = new System.Windows.Forms.TextBox();
            this.label_Tel1 = new System.Windows.Forms.Label();
            this.textBox_Fone1 = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label_Tel2 = new System.Windows.Forms.Label();
            this.textBox_Fone2 = new System.Windows.Forms.TextBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.label_OT = new System.Windows.Forms.Label();
            this.textBox_TypeObject = new System.Windows.Forms.TextBox();
            this.label_Class = new System.Windows.Forms.Label();
            this.textBox_Class = new System.Windows.Forms.TextBox();
            this.label_Note = new System.Windows.Forms.Label();
            this.textBox_Note = new System.Windows.Forms.TextBox();
            this.label_Reserve = new System.Windows.Forms.Label();
            this.textBox_Reserve = new System.Windows.Forms.TextBox();
            this.label_Code = new System.Windows.Forms.Label();
            this.textBox_Code = new System.Windows.Forms.TextBox();
            this.label_Group = new System.Windows.Forms.Label();
            this.textBox_Group = new System.Windows.Forms.TextBox();
            this.label_Zone = new System.Windows.Forms.Label();
            this.textBox_Zone = new System.Windows.Forms.TextBox();
            this.label_Event = new System.Windows.Forms.Label();
            this.textBox_Event = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button_Close = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PPKP_pictureBox)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // PPKP_pictureBox
            // 
            this.PPKP_pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PPKP_pictureBox.Location = new System.Drawing.Point(2, 6);
            this.PPKP_pictureBox.Name = "PPKP_pictureBox";
            this.PPKP_pictureBox.Size = new System.Drawing.Size(117, 105);
            this.PPKP_pictureBox.TabIndex = 1;
            this.PPKP_pictureBox.TabStop = false;
            // 
            // label_ON
            // 
            this.label_ON.AccessibleDescription = "Object number";
            this.label_ON.AutoSize = true;
            this.label_ON.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_ON.Location = new System.Drawing.Point(132, 9);
            this.label_ON.Name = "label_ON";
            this.label_ON.Size = new System.Drawing.Size(74, 14);
            this.label_ON.TabIndex = 2;
            this.label_ON.Text = "Object number";
            // 
            // textBox_NumberObject
            // 
            this.textBox_NumberObject.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_NumberObject.Location = new System.Drawing.Point(280, 5);
            this.textBox_NumberObject.Name = "textBox_NumberObject";
            this.textBox_NumberObject.ReadOnly = true;
            this.textBox_NumberObject.Size = new System.Drawing.Size(87, 22);
            this.textBox_NumberObject.TabIndex = 3;
            // 
            // label_Protocol
            // 
            this.label_Protocol.AccessibleDescription = "Protocol";
            this.label_Protocol.AutoSize = true;
            this.label_Protocol.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_Protocol.Location = new System.Drawing.Point(132, 36);
            this.label_Protocol.Name = "label_Protocol";
            this.label_Protocol.Size = new System.Drawing.Size(48, 14);
            this.label_Protocol.TabIndex = 4;
            this.label_Protocol.Text = "Protocol";
            // 
            // textBox_Protocol
            // 
            this.textBox_Protocol.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_Protocol.Location = new System.Drawing.Point(220, 33);
            this.textBox_Protocol.Name = "textBox_Protocol";
            this.textBox_Protocol.ReadOnly = true;
            this.textBox_Protocol.Size = new System.Drawing.Size(147, 20);
            this.textBox_Protocol.TabIndex = 5;
            // 
            // label_Device
            // 
            this.label_Device.AccessibleDescription = "Device";
            this.label_Device.AutoSize = true;
            this.label_Device.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_Device.Location = new System.Drawing.Point(132, 62);
            this.label_Device.Name = "label_Device";
            this.label_Device.Size = new System.Drawing.Size(38, 14);
            this.label_Device.TabIndex = 6;
            this.label_Device.Text = "Device";
            // 
            // textBox_TypePPKP
            // 
            this.textBox_TypePPKP.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_TypePPKP.Location = new System.Drawing.Point(220, 59);
            this.textBox_TypePPKP.Name = "textBox_TypePPKP";
            this.textBox_TypePPKP.ReadOnly = true;
            this.textBox_TypePPKP.Size = new System.Drawing.Size(147, 20);
            this.textBox_TypePPKP.TabIndex = 7;
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = "Object Parameters";
            this.groupBox1.Controls.Add(this.label_Name);
            this.groupBox1.Controls.Add(this.textBox_Name);
            this.groupBox1.Controls.Add(this.label_address);
            this.groupBox1.Controls.Add(this.textBox_Address);
            this.groupBox1.Controls.Add(this.label_Tel1);
            this.groupBox1.Controls.Add(this.textBox_Fone1);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.label_Tel2);
            this.groupBox1.Controls.Add(this.textBox_Fone2);
            this.groupBox1.Controls.Add(this.checkBox2);
            this.groupBox1.Controls.Add(this.label_OT);
            this.groupBox1.Controls.Add(this.textBox_TypeObject);
            this.groupBox1.Controls.Add(this.label_Class);
            this.groupBox1.Controls.Add(this.textBox_Class);
            this.groupBox1.Controls.Add(this.label_Note);
            this.groupBox1.Controls.Add(this.textBox_Note);
            this.groupBox1.Controls.Add(this.label_Reserve);
            this.groupBox1.Controls.Add(this.textBox_Reserve);
            this.groupBox1.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox1.Location = new System.Drawing.Point(7, 119);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(367, 195);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Object Parameters";
            // 
            // label_Name
            // 
            this.label_Name.AccessibleDescription = "Name";
            this.label_Name.AutoSize = true;
            this.label_Name.Location = new System.Drawing.Point(5, 16);
            this.label_Name.Name = "label_Name";
            this.label_Name.Size = new System.Drawing.Size(34, 14);
            this.label_Name.TabIndex = 9;
            this.label_Name.Text = "Name";
            // 
            // textBox_Name
            // 
            this.textBox_Name.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_Name.Location = new System.Drawing.Point(81, 13);
            this.textBox_Name.Name = "textBox_Name";
            this.textBox_Name.ReadOnly = true;
            this.textBox_Name.Size = new System.Drawing.Size(250, 20);
            this.textBox_Name.TabIndex = 10;
            // 
            // label_address
            // 
            this.label_address.AccessibleDescription = "Address";
            this.label_address.AutoSize = true;
            this.label_address.Location = new System.Drawing.Point(5, 38);
            this.label_address.Name = "label_address";
            this.label_address.Size = new System.Drawing.Size(42, 14);
            this.label_address.TabIndex = 11;
            this.label_address.Text = "Address";
            // 
            // textBox_Address
            // 
            this.textBox_Address.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_Address.Location = new System.Drawing.Point(81, 35);
            this.textBox_Address.Name = "textBox_Address";
            this.textBox_Address.ReadOnly = true;
            this.textBox_Address.Size = new System.Drawing.Size(250, 20);
            this.textBox_Address.TabIndex = 12;
            // 
            // label_Tel1
            // 
            this.label_Tel1.AccessibleDescription = "Telephone 1";
            this.label_Tel1.AutoSize = true;
            this.label_Tel1.Location = new System.Drawing.Point(5, 60);
            this.label_Tel1.Name = "label_Tel1";
            this.label_Tel1.Size = new System.Drawing.Size(66, 14);
            this.label_Tel1.TabIndex = 13;
            this.label_Tel1.Text = "Telephone 1";
            // 
            // textBox_Fone1
            // 
            this.textBox_Fone1.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_Fone1.Location = new System.Drawing.Point(81, 57);
            this.textBox_Fone1.Name = "textBox_Fone1";
            this.textBox_Fone1.ReadOnly = true;
            this.textBox_Fone1.Size = new System.Drawing.Size(223, 20);
            this.textBox_Fone1.TabIndex = 14;
            // 
            // checkBox1
            // 
            this.checkBox1.AccessibleDescription = "Send SMS";
            this.checkBox1.AutoCheck = false;
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(310, 60);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 15;
            this.toolTip1.SetToolTip(this.checkBox1, "Send SMS");
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // label_Tel2
            // 
            this.label_Tel2.AccessibleDescription = "Telephone 2";
            this.label_Tel2.AutoSize = true;
            this.label_Tel2.Location = new System.Drawing.Point(5, 82);
            this.label_Tel2.Name = "label_Tel2";
            this.label_Tel2.Size = new System.Drawing.Size(66, 14);
            this.label_Tel2.TabIndex = 16;
            this.label_Tel2.Text = "Telephone 2";
            // 
            // textBox_Fone2
            // 
            this.textBox_Fone2.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_Fone2.Location = new System.Drawing.Point(81, 79);
            this.textBox_Fone2.Name = "textBox_Fone2";
            this.textBox_Fone2.ReadOnly = true;
            this.textBox_Fone2.Size = new System.Drawing.Size(223, 20);
            this.textBox_Fone2.TabIndex = 17;
            // 
            // checkBox2
            // 
            this.checkBox2.AccessibleDescription = "Send SMS";
            this.checkBox2.AutoCheck = false;
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(310, 82);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(15, 14);
            this.checkBox2.TabIndex = 18;
            this.toolTip1.SetToolTip(this.checkBox2, "Send SMS");
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // label_OT
            // 
            this.label_OT.AccessibleDescription = "Object Type";
            this.label_OT.AutoSize = true;
            this.label_OT.Location = new System.Drawing.Point(5, 104);
            this.label_OT.Name = "label_OT";
            this.label_OT.Size = new System.Drawing.Size(65, 14);
            this.label_OT.TabIndex = 19;
            this.label_OT.Text = "Object Type";
            // 
            // textBox_TypeObject
            // 
            this.textBox_TypeObject.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_TypeObject.Location = new System.Drawing.Point(81, 101);
            this.textBox_TypeObject.Name = "textBox_TypeObject";
            this.textBox_TypeObject.ReadOnly = true;
            this.textBox_TypeObject.Size = new System.Drawing.Size(250, 20);
            this.textBox_TypeObject.TabIndex = 20;
            // 
            // label_Class
            // 
            this.label_Class.AccessibleDescription = "Class";
            this.label_Class.AutoSize = true;
            this.label_Class.Location = new System.Drawing.Point(5, 126);
            this.label_Class.Name = "label_Class";
            this.label_Class.Size = new System.Drawing.Size(30, 14);
            this.label_Class.TabIndex = 21;
            this.label_Class.Text = "Class";
            // 
            // textBox_Class
            // 
            this.textBox_Class.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_Class.Location = new System.Drawing.Point(81, 123);
            this.textBox_Class.Name = "textBox_Class";
            this.textBox_Class.ReadOnly = true;
            this.textBox_Class.Size = new System.Drawing.Size(250, 20);
            this.textBox_Class.TabIndex = 22;
            // 
            // label_Note
            // 
            this.label_Note.AccessibleDescription = "Note";
            this.label_Note.AutoSize = true;
            this.label_Note.Location = new System.Drawing.Point(5, 148);
            this.label_Note.Name = "label_Note";
            this.label_Note.Size = new System.Drawing.Size(30, 14);
            this.label_Note.TabIndex = 23;
            this.label_Note.Text = "Note";
            // 
            // textBox_Note
            // 
            this.textBox_Note.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_Note.Location = new System.Drawing.Point(81, 145);
            this.textBox_Note.Name = "textBox_Note";
            this.textBox_Note.ReadOnly = true;
            this.textBox_Note.Size = new System.Drawing.Size(250, 20);
            this.textBox_Note.TabIndex = 24;
            // 
            // label_Reserve
            // 
            this.label_Reserve.AccessibleDescription = "Reserve";
            this.label_Reserve.AutoSize = true;
            this.label_Reserve.Location = new System.Drawing.Point(5, 170);
            this.label_Reserve.Name = "label_Reserve";
            this.label_Reserve.Size = new System.Drawing.Size(43, 14);
            this.label_Reserve.TabIndex = 25;
            this.label_Reserve.Text = "Reserve";
            // 
            // textBox_Reserve
            // 
            this.textBox_Reserve.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_Reserve.Location = new System.Drawing.Point(81, 167);
            this.textBox_Reserve.Name = "textBox_Reserve";
            this.textBox_Reserve.ReadOnly = true;
            this.textBox_Reserve.Size = new System.Drawing.Size(250, 20);
            this.textBox_Reserve.TabIndex = 26;
            // 
            // label_Code
            // 
            this.label_Code.AccessibleDescription = "Code";
            this.label_Code.AutoSize = true;
            this.label_Code.Location = new System.Drawing.Point(5, 20);
            this.label_Code.Name = "label_Code";
            this.label_Code.Size = new System.Drawing.Size(30, 14);
            this.label_Code.TabIndex = 28;
            this.label_Code.Text = "Code";
            // 
            // textBox_Code
            // 
            this.textBox_Code.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_Code.Location = new System.Drawing.Point(81, 17);
            this.textBox_Code.Name = "textBox_Code";
            this.textBox_Code.ReadOnly = true;
            this.textBox_Code.Size = new System.Drawing.Size(50, 20);
            this.textBox_Code.TabIndex = 29;
            // 
            // label_Group
            // 
            this.label_Group.AccessibleDescription = "Partition";
            this.label_Group.AutoSize = true;
            this.label_Group.Location = new System.Drawing.Point(145, 20);
            this.label_Group.Name = "label_Group";
            this.label_Group.Size = new System.Drawing.Size(45, 14);
            this.label_Group.TabIndex = 30;
            this.label_Group.Text = "Partition";
            // 
            // textBox_Group
            // 
            this.textBox_Group.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_Group.Location = new System.Drawing.Point(210, 17);
            this.textBox_Group.Name = "textBox_Group";
            this.textBox_Group.ReadOnly = true;
            this.textBox_Group.Size = new System.Drawing.Size(40, 20);
            this.textBox_Group.TabIndex = 31;
            // 
            // label_Zone
            // 
            this.label_Zone.AccessibleDescription = "Zone";
            this.label_Zone.AutoSize = true;
            this.label_Zone.Location = new System.Drawing.Point(265, 20);
            this.label_Zone.Name = "label_Zone";
            this.label_Zone.Size = new System.Drawing.Size(30, 14);
            this.label_Zone.TabIndex = 32;
            this.label_Zone.Text = "Zone";
            // 
            // textBox_Zone
            // 
            this.textBox_Zone.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_Zone.Location = new System.Drawing.Point(310, 17);
            this.textBox_Zone.Name = "textBox_Zone";
            this.textBox_Zone.ReadOnly = true;
            this.textBox_Zone.Size = new System.Drawing.Size(50, 20);
            this.textBox_Zone.TabIndex = 33;
            // 
            // label_Event
            // 
            this.label_Event.AccessibleDescription = "Alarm Definition";
            this.label_Event.AutoSize = true;
            this.label_Event.Location = new System.Drawing.Point(5, 44);
            this.label_Event.Name = "label_Event";
            this.label_Event.Size = new System.Drawing.Size(86, 14);
            this.label_Event.TabIndex = 34;
            this.label_Event.Text = "Alarm Definition";
            // 
            // textBox_Event
            // 
            this.textBox_Event.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBox_Event.Location = new System.Drawing.Point(5, 62);
            this.textBox_Event.Name = "textBox_Event";
            this.textBox_Event.ReadOnly = true;
            this.textBox_Event.Size = new System.Drawing.Size(355, 20);
            this.textBox_Event.TabIndex = 35;
            // 
            // groupBox2
            // 
            this.groupBox2.AccessibleDescription = "Last event";
            this.groupBox2.Controls.Add(this.label_Code);
            this.groupBox2.Controls.Add(this.textBox_Code);
            this.groupBox2.Controls.Add(this.label_Group);
            this.groupBox2.Controls.Add(this.textBox_Group);
            this.groupBox2.Controls.Add(this.label_Zone);
            this.groupBox2.Controls.Add(this.textBox_Zone);
            this.groupBox2.Controls.Add(this.label_Event);
            this.groupBox2.Controls.Add(this.textBox_Event);
            this.groupBox2.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox2.Location = new System.Drawing.Point(7, 320);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(367, 92);
            this.groupBox2.TabIndex = 27;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Last event";
            // 
            // button_Close
            // 
            this.button_Close.AccessibleDescription = "Close";
            this.button_Close.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_Close.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button_Close.Location = new System.Drawing.Point(287, 421);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(75, 23);
            this.button_Close.TabIndex = 0;
            this.button_Close.Text = "Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // ViewObject
            // 
            this.AccessibleDescription = "Object";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Close;
            this.ClientSize = new System.Drawing.Size(379, 452);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.textBox_TypePPKP);
            this.Controls.Add(this.label_Device);
            this.Controls.Add(this.textBox_Protocol);
            this.Controls.Add(this.label_Protocol);
            this.Controls.Add(this.textBox_NumberObject);
            this.Controls.Add(this.label_ON);
            this.Controls.Add(this.PPKP_pictureBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ViewObject";
            this.Text = "Object";
            this.Load += new System.EventHandler(this.ViewObject_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PPKP_pictureBox)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox PPKP_pictureBox;
        private System.Windows.Forms.Label label_ON;
        private System.Windows.Forms.TextBox textBox_NumberObject;
        private System.Windows.Forms.Label label_Protocol;
        private System.Windows.Forms.TextBox textBox_Protocol;
        private System.Windows.Forms.Label label_Device;
        private System.Windows.Forms.TextBox textBox_TypePPKP;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label_Name;
        private System.Windows.Forms.TextBox textBox_Name;
        private System.Windows.Forms.Label label_address;
        private System.Windows.Forms.TextBox textBox_Address;
        private System.Windows.Forms.Label label_Tel1;
        private System.Windows.Forms.TextBox textBox_Fone1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label_Tel2;
        private System.Windows.Forms.TextBox textBox_Fone2;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Label label_OT;
        private System.Windows.Forms.TextBox textBox_TypeObject;
        private System.Windows.Forms.Label label_Class;
        private System.Windows.Forms.TextBox textBox_Class;
        private System.Windows.Forms.Label label_Note;
        private System.Windows.Forms.TextBox textBox_Note;
        private System.Windows.Forms.Label label_Reserve;
        private System.Windows.Forms.TextBox textBox_Reserve;
        private System.Windows.Forms.Label label_Code;
        private System.Windows.Forms.TextBox textBox_Code;
        private System.Windows.Forms.Label label_Group;
        private System.Windows.Forms.TextBox textBox_Group;
        private System.Windows.Forms.Label label_Zone;
        private System.Windows.Forms.TextBox textBox_Zone;
        private System.Windows.Forms.Label label_Event;
        private System.Windows.Forms.TextBox textBox_Event;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
