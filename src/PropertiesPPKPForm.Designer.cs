namespace MiveRio
{
    partial class PropertiesPPKPForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertiesPPKPForm));
            this.label_address = new System.Windows.Forms.Label();
            this.label_Name = new System.Windows.Forms.Label();
            this.PPKP_pictureBox = new System.Windows.Forms.PictureBox();
            this.canselDetectorbutton = new System.Windows.Forms.Button();
            this.addDetectorbutton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_Class = new System.Windows.Forms.Button();
            this.button_Address = new System.Windows.Forms.Button();
            this.button_OT = new System.Windows.Forms.Button();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.textBox_Reserve = new System.Windows.Forms.TextBox();
            this.label_Reserve = new System.Windows.Forms.Label();
            this.textBox_Note = new System.Windows.Forms.TextBox();
            this.label_Note = new System.Windows.Forms.Label();
            this.textBox_Class = new System.Windows.Forms.TextBox();
            this.label_Class = new System.Windows.Forms.Label();
            this.textBox_TypeObject = new System.Windows.Forms.TextBox();
            this.textBox_Fone2 = new System.Windows.Forms.TextBox();
            this.textBox_Fone1 = new System.Windows.Forms.TextBox();
            this.textBox_Address = new System.Windows.Forms.TextBox();
            this.textBox_Name = new System.Windows.Forms.TextBox();
            this.label_OT = new System.Windows.Forms.Label();
            this.label_Tel2 = new System.Windows.Forms.Label();
            this.label_Tel1 = new System.Windows.Forms.Label();
            this.listView_Address = new System.Windows.Forms.ListView();
            this.selectTypePPKPcomboBox = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button_WH_midh = new System.Windows.Forms.Button();
            this.button_WH_midl = new System.Windows.Forms.Button();
            this.button_WH_max = new System.Windows.Forms.Button();
            this.button_WH_min = new System.Windows.Forms.Button();
            this.heightPPKPlistBox = new System.Windows.Forms.ListBox();
            this.widhtPPKPlistBox = new System.Windows.Forms.ListBox();
            this.heightDetectorlabel = new System.Windows.Forms.Label();
            this.widthDetectorlabel = new System.Windows.Forms.Label();
            this.listBox_OT = new System.Windows.Forms.ListBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label_ON = new System.Windows.Forms.Label();
            this.textBox_NumberObject = new System.Windows.Forms.TextBox();
            this.comboBox_PeriodicControl = new System.Windows.Forms.ComboBox();
            this.label_PC = new System.Windows.Forms.Label();
            this.label_Protocol = new System.Windows.Forms.Label();
            this.comboBox_Protocol = new System.Windows.Forms.ComboBox();
            this.listBox_Class = new System.Windows.Forms.ListBox();
            ((System.ComponentModel.ISupportInitialize)(this.PPKP_pictureBox)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_address
            // 
            this.label_address.AccessibleDescription = "Address";
            this.label_address.AutoSize = true;
            this.label_address.Location = new System.Drawing.Point(5, 35);
            this.label_address.Name = "label_address";
            this.label_address.Size = new System.Drawing.Size(42, 14);
            this.label_address.TabIndex = 47;
            this.label_address.Text = "Address";
            // 
            // label_Name
            // 
            this.label_Name.AccessibleDescription = "Name";
            this.label_Name.AutoSize = true;
            this.label_Name.Location = new System.Drawing.Point(5, 16);
            this.label_Name.Name = "label_Name";
            this.label_Name.Size = new System.Drawing.Size(34, 14);
            this.label_Name.TabIndex = 43;
            this.label_Name.Text = "Name";
            // 
            // PPKP_pictureBox
            // 
            this.PPKP_pictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PPKP_pictureBox.BackgroundImage")));
            this.PPKP_pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PPKP_pictureBox.InitialImage = null;
            this.PPKP_pictureBox.Location = new System.Drawing.Point(2, 6);
            this.PPKP_pictureBox.Name = "PPKP_pictureBox";
            this.PPKP_pictureBox.Size = new System.Drawing.Size(117, 105);
            this.PPKP_pictureBox.TabIndex = 39;
            this.PPKP_pictureBox.TabStop = false;
            // 
            // canselDetectorbutton
            // 
            this.canselDetectorbutton.AccessibleDescription = "Cancel";
            this.canselDetectorbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.canselDetectorbutton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.canselDetectorbutton.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.canselDetectorbutton.Location = new System.Drawing.Point(287, 515);
            this.canselDetectorbutton.Name = "canselDetectorbutton";
            this.canselDetectorbutton.Size = new System.Drawing.Size(75, 23);
            this.canselDetectorbutton.TabIndex = 33;
            this.canselDetectorbutton.Text = "Cancel";
            this.canselDetectorbutton.UseVisualStyleBackColor = true;
            this.canselDetectorbutton.Click += new System.EventHandler(this.canselDetectorbutton_Click);
            // 
            // addDetectorbutton
            // 
            this.addDetectorbutton.AccessibleDescription = "Add";
            this.addDetectorbutton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.addDetectorbutton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.addDetectorbutton.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.addDetectorbutton.Location = new System.Drawing.Point(282, 482);
            this.addDetectorbutton.Name = "addDetectorbutton";
            this.addDetectorbutton.Size = new System.Drawing.Size(80, 23);
            this.addDetectorbutton.TabIndex = 32;
            this.addDetectorbutton.Text = "Add";
            this.addDetectorbutton.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = "Object Parameters";
            this.groupBox1.Controls.Add(this.button_Class);
            this.groupBox1.Controls.Add(this.button_Address);
            this.groupBox1.Controls.Add(this.button_OT);
            this.groupBox1.Controls.Add(this.checkBox2);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.textBox_Reserve);
            this.groupBox1.Controls.Add(this.label_Reserve);
            this.groupBox1.Controls.Add(this.textBox_Note);
            this.groupBox1.Controls.Add(this.label_Note);
            this.groupBox1.Controls.Add(this.textBox_Class);
            this.groupBox1.Controls.Add(this.label_Class);
            this.groupBox1.Controls.Add(this.textBox_TypeObject);
            this.groupBox1.Controls.Add(this.textBox_Fone2);
            this.groupBox1.Controls.Add(this.textBox_Fone1);
            this.groupBox1.Controls.Add(this.textBox_Address);
            this.groupBox1.Controls.Add(this.textBox_Name);
            this.groupBox1.Controls.Add(this.label_OT);
            this.groupBox1.Controls.Add(this.label_Tel2);
            this.groupBox1.Controls.Add(this.label_Tel1);
            this.groupBox1.Controls.Add(this.label_address);
            this.groupBox1.Controls.Add(this.label_Name);
            this.groupBox1.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.groupBox1.Location = new System.Drawing.Point(7, 119);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(367, 195);
            this.groupBox1.TabIndex = 34;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Object Parameters";
            // 
            // button_Class
            // 
            this.button_Class.AccessibleDescription = "To show a reference book";
            this.button_Class.AutoSize = true;
            this.button_Class.BackColor = System.Drawing.Color.SkyBlue;
            this.button_Class.Location = new System.Drawing.Point(309, 121);
            this.button_Class.Name = "button_Class";
            this.button_Class.Size = new System.Drawing.Size(15, 19);
            this.button_Class.TabIndex = 77;
            this.button_Class.UseVisualStyleBackColor = false;
            this.button_Class.Click += new System.EventHandler(this.button_Class_Click);
            // 
            // button_Address
            // 
            this.button_Address.AccessibleDescription = "To show a reference book";
            this.button_Address.AutoSize = true;
            this.button_Address.BackColor = System.Drawing.Color.SkyBlue;
            this.button_Address.Location = new System.Drawing.Point(310, 33);
            this.button_Address.Name = "button_Address";
            this.button_Address.Size = new System.Drawing.Size(15, 19);
            this.button_Address.TabIndex = 76;
            this.button_Address.UseVisualStyleBackColor = false;
            this.button_Address.Click += new System.EventHandler(this.button_Address_Click);
            // 
            // button_OT
            // 
            this.button_OT.AccessibleDescription = "To show a reference book";
            this.button_OT.AutoSize = true;
            this.button_OT.BackColor = System.Drawing.Color.SkyBlue;
            this.button_OT.Location = new System.Drawing.Point(310, 99);
            this.button_OT.Name = "button_OT";
            this.button_OT.Size = new System.Drawing.Size(15, 19);
            this.button_OT.TabIndex = 63;
            this.button_OT.UseVisualStyleBackColor = false;
            this.button_OT.Click += new System.EventHandler(this.button_OT_Click);
            // 
            // checkBox2
            // 
            this.checkBox2.AccessibleDescription = "Send SMS";
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(310, 79);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(15, 14);
            this.checkBox2.TabIndex = 62;
            this.toolTip1.SetToolTip(this.checkBox2, "Send SMS");
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AccessibleDescription = "Send SMS";
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(310, 58);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 61;
            this.toolTip1.SetToolTip(this.checkBox1, "Send SMS");
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // textBox_Reserve
            // 
            this.textBox_Reserve.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.textBox_Reserve.Location = new System.Drawing.Point(81, 164);
            this.textBox_Reserve.Name = "textBox_Reserve";
            this.textBox_Reserve.Size = new System.Drawing.Size(250, 20);
            this.textBox_Reserve.TabIndex = 60;
            this.textBox_Reserve.Text = "Reserve Point";
            // 
            // label_Reserve
            // 
            this.label_Reserve.AccessibleDescription = "Reserve";
            this.label_Reserve.AutoSize = true;
            this.label_Reserve.Location = new System.Drawing.Point(5, 167);
            this.label_Reserve.Name = "label_Reserve";
            this.label_Reserve.Size = new System.Drawing.Size(43, 14);
            this.label_Reserve.TabIndex = 59;
            this.label_Reserve.Text = "Reserve";
            // 
            // textBox_Note
            // 
            this.textBox_Note.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.textBox_Note.Location = new System.Drawing.Point(81, 142);
            this.textBox_Note.Name = "textBox_Note";
            this.textBox_Note.Size = new System.Drawing.Size(250, 20);
            this.textBox_Note.TabIndex = 58;
            this.textBox_Note.Text = "Note";
            // 
            // label_Note
            // 
            this.label_Note.AccessibleDescription = "Note";
            this.label_Note.AutoSize = true;
            this.label_Note.Location = new System.Drawing.Point(5, 145);
            this.label_Note.Name = "label_Note";
            this.label_Note.Size = new System.Drawing.Size(30, 14);
            this.label_Note.TabIndex = 57;
            this.label_Note.Text = "Note";
            // 
            // textBox_Class
            // 
            this.textBox_Class.AllowDrop = true;
            this.textBox_Class.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.textBox_Class.Location = new System.Drawing.Point(81, 120);
            this.textBox_Class.Name = "textBox_Class";
            this.textBox_Class.Size = new System.Drawing.Size(223, 20);
            this.textBox_Class.TabIndex = 56;
            this.textBox_Class.Text = "Object Class";
            this.textBox_Class.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_Class_DragDrop);
            this.textBox_Class.DragEnter += new System.Windows.Forms.DragEventHandler(this.textBox_Class_DragEnter);
            // 
            // label_Class
            // 
            this.label_Class.AccessibleDescription = "Class";
            this.label_Class.AutoSize = true;
            this.label_Class.Location = new System.Drawing.Point(5, 123);
            this.label_Class.Name = "label_Class";
            this.label_Class.Size = new System.Drawing.Size(30, 14);
            this.label_Class.TabIndex = 55;
            this.label_Class.Text = "Class";
            // 
            // textBox_TypeObject
            // 
            this.textBox_TypeObject.AllowDrop = true;
            this.textBox_TypeObject.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.textBox_TypeObject.Location = new System.Drawing.Point(81, 98);
            this.textBox_TypeObject.Name = "textBox_TypeObject";
            this.textBox_TypeObject.Size = new System.Drawing.Size(223, 20);
            this.textBox_TypeObject.TabIndex = 54;
            this.textBox_TypeObject.Text = "Object Type";
            this.textBox_TypeObject.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_TypeObject_DragDrop);
            this.textBox_TypeObject.DragEnter += new System.Windows.Forms.DragEventHandler(this.textBox_TypeObject_DragEnter);
            // 
            // textBox_Fone2
            // 
            this.textBox_Fone2.AllowDrop = true;
            this.textBox_Fone2.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.textBox_Fone2.Location = new System.Drawing.Point(81, 75);
            this.textBox_Fone2.Name = "textBox_Fone2";
            this.textBox_Fone2.Size = new System.Drawing.Size(223, 20);
            this.textBox_Fone2.TabIndex = 53;
            this.textBox_Fone2.Text = "Object Fon Namber  2";
            this.textBox_Fone2.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_Fone2_DragDrop);
            this.textBox_Fone2.DragEnter += new System.Windows.Forms.DragEventHandler(this.textBox_Fone2_DragEnter);
            // 
            // textBox_Fone1
            // 
            this.textBox_Fone1.AllowDrop = true;
            this.textBox_Fone1.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.textBox_Fone1.Location = new System.Drawing.Point(81, 54);
            this.textBox_Fone1.Name = "textBox_Fone1";
            this.textBox_Fone1.Size = new System.Drawing.Size(223, 20);
            this.textBox_Fone1.TabIndex = 53;
            this.textBox_Fone1.Text = "Object Fon Namber  1";
            this.textBox_Fone1.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_Fone1_DragDrop);
            this.textBox_Fone1.DragEnter += new System.Windows.Forms.DragEventHandler(this.textBox_Fone1_DragEnter);
            // 
            // textBox_Address
            // 
            this.textBox_Address.AllowDrop = true;
            this.textBox_Address.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.textBox_Address.Location = new System.Drawing.Point(81, 32);
            this.textBox_Address.Name = "textBox_Address";
            this.textBox_Address.Size = new System.Drawing.Size(223, 20);
            this.textBox_Address.TabIndex = 52;
            this.textBox_Address.Text = "Object Address";
            this.textBox_Address.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_Address_DragDrop);
            this.textBox_Address.DragEnter += new System.Windows.Forms.DragEventHandler(this.textBox_Address_DragEnter);
            // 
            // textBox_Name
            // 
            this.textBox_Name.AllowDrop = true;
            this.textBox_Name.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.textBox_Name.Location = new System.Drawing.Point(116, 10);
            this.textBox_Name.Name = "textBox_Name";
            this.textBox_Name.Size = new System.Drawing.Size(215, 20);
            this.textBox_Name.TabIndex = 51;
            this.textBox_Name.Text = "Object Name";
            this.textBox_Name.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_Name_DragDrop);
            this.textBox_Name.DragEnter += new System.Windows.Forms.DragEventHandler(this.textBox_Name_DragEnter);
            // 
            // label_OT
            // 
            this.label_OT.AccessibleDescription = "Object Type";
            this.label_OT.AutoSize = true;
            this.label_OT.Location = new System.Drawing.Point(5, 101);
            this.label_OT.Name = "label_OT";
            this.label_OT.Size = new System.Drawing.Size(68, 14);
            this.label_OT.TabIndex = 50;
            this.label_OT.Text = "Object Type ";
            // 
            // label_Tel2
            // 
            this.label_Tel2.AccessibleDescription = "Telephone 2";
            this.label_Tel2.AutoSize = true;
            this.label_Tel2.Location = new System.Drawing.Point(5, 78);
            this.label_Tel2.Name = "label_Tel2";
            this.label_Tel2.Size = new System.Drawing.Size(66, 14);
            this.label_Tel2.TabIndex = 49;
            this.label_Tel2.Text = "Telephone 2";
            // 
            // label_Tel1
            // 
            this.label_Tel1.AccessibleDescription = "Telephone 1";
            this.label_Tel1.AutoSize = true;
            this.label_Tel1.Location = new System.Drawing.Point(5, 57);
            this.label_Tel1.Name = "label_Tel1";
            this.label_Tel1.Size = new System.Drawing.Size(66, 14);
            this.label_Tel1.TabIndex = 48;
            this.label_Tel1.Text = "Telephone 1";
            // 
            // listView_Address
            // 
            this.listView_Address.AllowDrop = true;
            this.listView_Address.Location = new System.Drawing.Point(5, 318);
            this.listView_Address.MultiSelect = false;
            this.listView_Address.Name = "listView_Address";
            this.listView_Address.Size = new System.Drawing.Size(368, 138);
            this.listView_Address.TabIndex = 77;
            this.listView_Address.UseCompatibleStateImageBehavior = false;
            this.listView_Address.Visible = false;
            this.listView_Address.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView_Address_MouseDown);
            // 
            // selectTypePPKPcomboBox
            // 
            this.selectTypePPKPcomboBox.AccessibleName = "typeModule";
            this.selectTypePPKPcomboBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.selectTypePPKPcomboBox.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.selectTypePPKPcomboBox.FormattingEnabled = true;
            this.selectTypePPKPcomboBox.Location = new System.Drawing.Point(16, 19);
            this.selectTypePPKPcomboBox.Name = "selectTypePPKPcomboBox";
            this.selectTypePPKPcomboBox.Size = new System.Drawing.Size(203, 21);
            this.selectTypePPKPcomboBox.TabIndex = 10;
            this.selectTypePPKPcomboBox.SelectedIndexChanged += new System.EventHandler(this.selectTypePPKPcomboBox_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.AccessibleDescription = "Sizes PPKP";
            this.groupBox2.Controls.Add(this.button_WH_midh);
            this.groupBox2.Controls.Add(this.button_WH_midl);
            this.groupBox2.Controls.Add(this.button_WH_max);
            this.groupBox2.Controls.Add(this.button_WH_min);
            this.groupBox2.Controls.Add(this.heightPPKPlistBox);
            this.groupBox2.Controls.Add(this.widhtPPKPlistBox);
            this.groupBox2.Controls.Add(this.heightDetectorlabel);
            this.groupBox2.Controls.Add(this.widthDetectorlabel);
            this.groupBox2.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.groupBox2.Location = new System.Drawing.Point(10, 464);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(259, 91);
            this.groupBox2.TabIndex = 37;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sizes PPKP";
            // 
            // button_WH_midh
            // 
            this.button_WH_midh.AccessibleDescription = "middleH";
            this.button_WH_midh.BackColor = System.Drawing.Color.LightSalmon;
            this.button_WH_midh.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_WH_midh.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.button_WH_midh.Location = new System.Drawing.Point(179, 54);
            this.button_WH_midh.Name = "button_WH_midh";
            this.button_WH_midh.Size = new System.Drawing.Size(61, 24);
            this.button_WH_midh.TabIndex = 54;
            this.button_WH_midh.Text = "middleH";
            this.button_WH_midh.UseVisualStyleBackColor = false;
            this.button_WH_midh.Click += new System.EventHandler(this.button_WH_midh_Click);
            // 
            // button_WH_midl
            // 
            this.button_WH_midl.AccessibleDescription = "midL";
            this.button_WH_midl.BackColor = System.Drawing.Color.LightSalmon;
            this.button_WH_midl.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_WH_midl.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.button_WH_midl.Location = new System.Drawing.Point(179, 20);
            this.button_WH_midl.Name = "button_WH_midl";
            this.button_WH_midl.Size = new System.Drawing.Size(61, 24);
            this.button_WH_midl.TabIndex = 53;
            this.button_WH_midl.Text = "middleL";
            this.button_WH_midl.UseVisualStyleBackColor = false;
            this.button_WH_midl.Click += new System.EventHandler(this.button_WH_midl_Click);
            // 
            // button_WH_max
            // 
            this.button_WH_max.AccessibleDescription = "max";
            this.button_WH_max.BackColor = System.Drawing.Color.LightSalmon;
            this.button_WH_max.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_WH_max.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.button_WH_max.Location = new System.Drawing.Point(137, 54);
            this.button_WH_max.Name = "button_WH_max";
            this.button_WH_max.Size = new System.Drawing.Size(36, 24);
            this.button_WH_max.TabIndex = 52;
            this.button_WH_max.Text = "max";
            this.button_WH_max.UseVisualStyleBackColor = false;
            this.button_WH_max.Click += new System.EventHandler(this.button_WH_max_Click);
            // 
            // button_WH_min
            // 
            this.button_WH_min.AccessibleDescription = "min";
            this.button_WH_min.BackColor = System.Drawing.Color.LightSalmon;
            this.button_WH_min.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_WH_min.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.button_WH_min.Location = new System.Drawing.Point(137, 20);
            this.button_WH_min.Name = "button_WH_min";
            this.button_WH_min.Size = new System.Drawing.Size(36, 24);
            this.button_WH_min.TabIndex = 51;
            this.button_WH_min.Text = "min";
            this.button_WH_min.UseVisualStyleBackColor = false;
            this.button_WH_min.Click += new System.EventHandler(this.button_WH_min_Click);
            // 
            // heightPPKPlistBox
            // 
            this.heightPPKPlistBox.AccessibleDescription = "";
            this.heightPPKPlistBox.AccessibleName = "heightDetector";
            this.heightPPKPlistBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.heightPPKPlistBox.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.heightPPKPlistBox.FormattingEnabled = true;
            this.heightPPKPlistBox.ItemHeight = 15;
            this.heightPPKPlistBox.Location = new System.Drawing.Point(76, 53);
            this.heightPPKPlistBox.Name = "heightPPKPlistBox";
            this.heightPPKPlistBox.Size = new System.Drawing.Size(47, 19);
            this.heightPPKPlistBox.TabIndex = 15;
            // 
            // widhtPPKPlistBox
            // 
            this.widhtPPKPlistBox.AccessibleDescription = "";
            this.widhtPPKPlistBox.AccessibleName = "widhtDetector";
            this.widhtPPKPlistBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.widhtPPKPlistBox.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.widhtPPKPlistBox.FormattingEnabled = true;
            this.widhtPPKPlistBox.ItemHeight = 15;
            this.widhtPPKPlistBox.Location = new System.Drawing.Point(76, 22);
            this.widhtPPKPlistBox.Name = "widhtPPKPlistBox";
            this.widhtPPKPlistBox.Size = new System.Drawing.Size(47, 19);
            this.widhtPPKPlistBox.TabIndex = 14;
            // 
            // heightDetectorlabel
            // 
            this.heightDetectorlabel.AccessibleDescription = "Height";
            this.heightDetectorlabel.AutoSize = true;
            this.heightDetectorlabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.heightDetectorlabel.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.heightDetectorlabel.Location = new System.Drawing.Point(6, 54);
            this.heightDetectorlabel.Name = "heightDetectorlabel";
            this.heightDetectorlabel.Size = new System.Drawing.Size(43, 15);
            this.heightDetectorlabel.TabIndex = 10;
            this.heightDetectorlabel.Text = "Height";
            this.heightDetectorlabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // widthDetectorlabel
            // 
            this.widthDetectorlabel.AccessibleDescription = "Width";
            this.widthDetectorlabel.AutoSize = true;
            this.widthDetectorlabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.widthDetectorlabel.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.widthDetectorlabel.Location = new System.Drawing.Point(6, 26);
            this.widthDetectorlabel.Name = "widthDetectorlabel";
            this.widthDetectorlabel.Size = new System.Drawing.Size(41, 15);
            this.widthDetectorlabel.TabIndex = 11;
            this.widthDetectorlabel.Text = "Width";
            this.widthDetectorlabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listBox_OT
            // 
            this.listBox_OT.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBox_OT.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.listBox_OT.FormattingEnabled = true;
            this.listBox_OT.ItemHeight = 14;
            this.listBox_OT.Location = new System.Drawing.Point(5, 318);
            this.listBox_OT.Name = "listBox_OT";
            this.listBox_OT.Size = new System.Drawing.Size(361, 140);
            this.listBox_OT.TabIndex = 61;
            this.listBox_OT.Visible = false;
            this.listBox_OT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBox_OT_MouseDown);
            // 
            // groupBox3
            // 
            this.groupBox3.AccessibleDescription = "Selection type PPKP";
            this.groupBox3.Controls.Add(this.selectTypePPKPcomboBox);
            this.groupBox3.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.groupBox3.Location = new System.Drawing.Point(142, 67);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(225, 50);
            this.groupBox3.TabIndex = 46;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Selection type PPKP";
            // 
            // label_ON
            // 
            this.label_ON.AccessibleDescription = "Object number";
            this.label_ON.AutoSize = true;
            this.label_ON.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.label_ON.Location = new System.Drawing.Point(217, 5);
            this.label_ON.Name = "label_ON";
            this.label_ON.Size = new System.Drawing.Size(74, 14);
            this.label_ON.TabIndex = 48;
            this.label_ON.Text = "Object number";
            // 
            // textBox_NumberObject
            // 
            this.textBox_NumberObject.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.textBox_NumberObject.Location = new System.Drawing.Point(316, 1);
            this.textBox_NumberObject.MaxLength = 4;
            this.textBox_NumberObject.Name = "textBox_NumberObject";
            this.textBox_NumberObject.Size = new System.Drawing.Size(51, 22);
            this.textBox_NumberObject.TabIndex = 49;
            this.textBox_NumberObject.Text = "0001";
            this.textBox_NumberObject.TextChanged += new System.EventHandler(this.textBox_NumberObject_TextChanged);
            // 
            // comboBox_PeriodicControl
            // 
            this.comboBox_PeriodicControl.AccessibleName = "Periodic control";
            this.comboBox_PeriodicControl.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.comboBox_PeriodicControl.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.comboBox_PeriodicControl.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_PeriodicControl.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.comboBox_PeriodicControl.FormattingEnabled = true;
            this.comboBox_PeriodicControl.Location = new System.Drawing.Point(252, 48);
            this.comboBox_PeriodicControl.Name = "comboBox_PeriodicControl";
            this.comboBox_PeriodicControl.Size = new System.Drawing.Size(115, 22);
            this.comboBox_PeriodicControl.TabIndex = 57;
            this.comboBox_PeriodicControl.SelectedIndexChanged += new System.EventHandler(this.comboBox_PeriodicControl_SelectedIndexChanged);
            // 
            // label_PC
            // 
            this.label_PC.AccessibleDescription = "Periodic control";
            this.label_PC.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.label_PC.Location = new System.Drawing.Point(132, 49);
            this.label_PC.Name = "label_PC";
            this.label_PC.Size = new System.Drawing.Size(129, 19);
            this.label_PC.TabIndex = 58;
            this.label_PC.Text = "Periodic control";
            this.label_PC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Protocol
            // 
            this.label_Protocol.AccessibleDescription = "Protocol";
            this.label_Protocol.AutoSize = true;
            this.label_Protocol.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.label_Protocol.Location = new System.Drawing.Point(132, 29);
            this.label_Protocol.Name = "label_Protocol";
            this.label_Protocol.Size = new System.Drawing.Size(48, 14);
            this.label_Protocol.TabIndex = 59;
            this.label_Protocol.Text = "Protocol";
            // 
            // comboBox_Protocol
            // 
            this.comboBox_Protocol.AccessibleDescription = "Protocol";
            this.comboBox_Protocol.AccessibleName = "";
            this.comboBox_Protocol.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.comboBox_Protocol.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.comboBox_Protocol.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_Protocol.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.comboBox_Protocol.FormattingEnabled = true;
            this.comboBox_Protocol.Items.AddRange(new object[] {
            "Contact ID"});
            this.comboBox_Protocol.Location = new System.Drawing.Point(254, 24);
            this.comboBox_Protocol.Name = "comboBox_Protocol";
            this.comboBox_Protocol.Size = new System.Drawing.Size(113, 22);
            this.comboBox_Protocol.TabIndex = 60;
            this.comboBox_Protocol.Text = "Contact ID";
            this.comboBox_Protocol.SelectedIndexChanged += new System.EventHandler(this.comboBox_Protocol_SelectedIndexChanged);
            // 
            // listBox_Class
            // 
            this.listBox_Class.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBox_Class.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.listBox_Class.FormattingEnabled = true;
            this.listBox_Class.ItemHeight = 14;
            this.listBox_Class.Location = new System.Drawing.Point(6, 318);
            this.listBox_Class.Name = "listBox_Class";
            this.listBox_Class.Size = new System.Drawing.Size(361, 140);
            this.listBox_Class.TabIndex = 78;
            this.listBox_Class.Visible = false;
            this.listBox_Class.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBox_Class_MouseDown);
            // 
            // PropertiesPPKPForm
            // 
            this.AccessibleDescription = "Add Object";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(379, 556);
            this.Controls.Add(this.listBox_Class);
            this.Controls.Add(this.listBox_OT);
            this.Controls.Add(this.listView_Address);
            this.Controls.Add(this.comboBox_Protocol);
            this.Controls.Add(this.label_Protocol);
            this.Controls.Add(this.label_PC);
            this.Controls.Add(this.comboBox_PeriodicControl);
            this.Controls.Add(this.textBox_NumberObject);
            this.Controls.Add(this.label_ON);
            this.Controls.Add(this.PPKP_pictureBox);
            this.Controls.Add(this.canselDetectorbutton);
            this.Controls.Add(this.addDetectorbutton);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PropertiesPPKPForm";
            this.Text = "Add Object";
            this.Load += new System.EventHandler(this.PropertiesPPKPForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PPKP_pictureBox)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label_address;
        private System.Windows.Forms.Label label_Name;
        private System.Windows.Forms.PictureBox PPKP_pictureBox;
        private System.Windows.Forms.Button canselDetectorbutton;
        private System.Windows.Forms.Button addDetectorbutton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListBox heightPPKPlistBox;
        private System.Windows.Forms.ListBox widhtPPKPlistBox;
        private System.Windows.Forms.Label heightDetectorlabel;
        private System.Windows.Forms.Label widthDetectorlabel;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox selectTypePPKPcomboBox;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button button_WH_midh;
        private System.Windows.Forms.Button button_WH_midl;
        private System.Windows.Forms.Button button_WH_max;
        private System.Windows.Forms.Button button_WH_min;
        private System.Windows.Forms.Label label_ON;
        private System.Windows.Forms.TextBox textBox_NumberObject;
        private System.Windows.Forms.Label label_OT;
        private System.Windows.Forms.Label label_Tel2;
        private System.Windows.Forms.Label label_Tel1;
        private System.Windows.Forms.TextBox textBox_Reserve;
        private System.Windows.Forms.Label label_Reserve;
        private System.Windows.Forms.TextBox textBox_Note;
        private System.Windows.Forms.Label label_Note;
        private System.Windows.Forms.TextBox textBox_Class;
        private System.Windows.Forms.Label label_Class;
        private System.Windows.Forms.TextBox textBox_TypeObject;
        private System.Windows.Forms.TextBox textBox_Fone2;
        private System.Windows.Forms.TextBox textBox_Fone1;
        private System.Windows.Forms.TextBox textBox_Address;
        private System.Windows.Forms.TextBox textBox_Name;
        private System.Windows.Forms.ComboBox comboBox_PeriodicControl;
        private System.Windows.Forms.Label label_PC;
        private System.Windows.Forms.Label label_Protocol;
        private System.Windows.Forms.ComboBox comboBox_Protocol;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button button_OT;
        private System.Windows.Forms.ListBox listBox_OT;
        private System.Windows.Forms.ListView listView_Address;
        private System.Windows.Forms.Button button_Address;
        private System.Windows.Forms.Button button_Class;
        private System.Windows.Forms.ListBox listBox_Class;
    }
}
