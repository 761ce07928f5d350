using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiveRio
{
	public partial class Form1 : Form
	{
		//------------- Создаём таблицы --------------------
		private void PrepareTableMessage()
		{
			dataGridViewM.Width=panelConteiner.Width-5;
			dataGridViewM.Height=panelConteiner.Height-5;
			
			// Определяем языки
			int index=toolStripComboBox_Lenguage_1.SelectedIndex;
			
			dataGridViewM.DefaultCellStyle.Font=new Font("Times New Roman", 8, FontStyle.Bold);
            dataGridViewM.ColumnHeadersDefaultCellStyle.ForeColor=Color.Blue;
            dataGridViewM.DefaultCellStyle.BackColor=Color.FloralWhite;
            dataGridViewM.DefaultCellStyle.ForeColor=Color.DarkBlue;
			dataGridViewM.DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleLeft;
			
			int[] len=new int[10];
			
            dataGridViewM.ColumnCount=7;

            dataGridViewM.Columns[0].HeaderText = "Data/Time";
            dataGridViewM.Columns[1].HeaderText = "Protocol";
           	dataGridViewM.Columns[2].HeaderText = "IP:Port Sender";
            dataGridViewM.Columns[3].HeaderText = "In Message                ";
            dataGridViewM.Columns[4].HeaderText = "In  Port    ";
            dataGridViewM.Columns[5].HeaderText = "Out Port    ";
            dataGridViewM.Columns[6].HeaderText = "Out Message";

            // расчитываем ширину колонок в таблице
            for (int i=0; i<dataGridViewM.ColumnCount;i++)
            {
            	len[i]=dataGridViewM.Columns[i].HeaderText.Length;

            	switch (i)
            	{
            		case 0: dataGridViewM.Columns[i].Width=40+len[i]*8; break;
            		case 1: {dataGridViewM.Columns[i].Width=(40+len[i]*7);dataGridViewM.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter; break;}
           			case 3: {dataGridViewM.Columns[i].Width=(500+len[i]*10);dataGridViewM.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleLeft; break;}
            		case 4: {dataGridViewM.Columns[i].Width=len[i]*5;dataGridViewM.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleLeft; break;}
            		case 6: {dataGridViewM.Columns[i].Width=(300+len[i]*10);dataGridViewM.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleLeft; break;}
            		case 5: {dataGridViewM.Columns[i].Width=len[i]*5;dataGridViewM.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleLeft; break;}
            		case 2: {dataGridViewM.Columns[i].Width=(30+len[i]*8); dataGridViewM.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleLeft; break;}
            		default: dataGridViewM.Columns[i].Width=len[i]*2;break;
            	}
            }
            dataGridViewM.ColumnHeadersDefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter;

            //------------- многоязычные подписи заголовков колонок ----------------
            dataGridViewM.Columns[0].HeaderText = FindDictionaryString("Data/Time", index);
            dataGridViewM.Columns[1].HeaderText = FindDictionaryString("Protocol", index);
           	dataGridViewM.Columns[2].HeaderText = FindDictionaryString("IP:Port Sender", index);
            dataGridViewM.Columns[3].HeaderText = FindDictionaryString("In Message",index);
            dataGridViewM.Columns[4].HeaderText = FindDictionaryString("In  Port", index);
            dataGridViewM.Columns[5].HeaderText = FindDictionaryString("Out Port", index);
            dataGridViewM.Columns[6].HeaderText = FindDictionaryString("Out Message", index);
		}

		private void PrepareTableReporter()
		{
			dataGridViewR.Width=panelConteiner.Width-5;
			dataGridViewR.Height=panelConteiner.Height-5;
			
			// Определяем языки
			int index=toolStripComboBox_Lenguage_1.SelectedIndex;
			
			dataGridViewR.DefaultCellStyle.Font=new Font("Times New Roman", 9, FontStyle.Bold);
            dataGridViewR.ColumnHeadersDefaultCellStyle.ForeColor=Color.Blue;
            dataGridViewR.DefaultCellStyle.BackColor=Color.FloralWhite;
            dataGridViewR.DefaultCellStyle.ForeColor=Color.DarkBlue;
			dataGridViewR.DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleLeft;
			
			int[] len=new int[12];
			
            dataGridViewR.ColumnCount=12;

            dataGridViewR.Columns[0].HeaderText = "Data/Time";
            dataGridViewR.Columns[1].HeaderText = "Account";
            dataGridViewR.Columns[2].HeaderText = "Object       ";
            dataGridViewR.Columns[3].HeaderText = "Code";
            dataGridViewR.Columns[4].HeaderText = "Partition";
            dataGridViewR.Columns[5].HeaderText = "Zone";
            dataGridViewR.Columns[6].HeaderText = "Alarm Definition                ";
            dataGridViewR.Columns[7].HeaderText = "PTR";
            dataGridViewR.Columns[8].HeaderText = "Pr ";
            dataGridViewR.Columns[9].HeaderText = "Sub-group";
            dataGridViewR.Columns[10].HeaderText ="Protocol";
            dataGridViewR.Columns[11].HeaderText ="Note";

            // расчитываем ширину колонок в таблице
            for (int i=0; i<dataGridViewR.ColumnCount;i++)
            {
            	len[i]=dataGridViewR.Columns[i].HeaderText.Length;

            	switch (i)
            	{
            		case 0: dataGridViewR.Columns[i].Width=40+len[i]*8; break;
            		case 1: {dataGridViewR.Columns[i].Width=len[i]*7;dataGridViewR.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter; break;}
           			case 2: {dataGridViewR.Columns[i].Width=150+len[i]*10; break;}
            		case 3: {dataGridViewR.Columns[i].Width=(10+len[i]*8); dataGridViewR.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter; break;}
            		case 4: {dataGridViewR.Columns[i].Width=(10+len[i]*5);dataGridViewR.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter; break;}
            		case 5: {dataGridViewR.Columns[i].Width=(15+len[i]*8);dataGridViewR.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter; break;}
            		case 6: {dataGridViewR.Columns[i].Width=(100+len[i]*10);break;}
            		case 7: {dataGridViewR.Columns[i].Width=(30+len[i]*8); dataGridViewR.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter; break;}
            		case 8: {dataGridViewR.Columns[i].Width=len[i]*10;dataGridViewR.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter; break;}
            		case 9: {dataGridViewR.Columns[i].Width=len[i]*7;dataGridViewR.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter; break;}
            		case 10: {dataGridViewR.Columns[i].Width=(30+len[i]*10); break;}
            		case 11: {dataGridViewR.Columns[i].Width=100+len[i]*10; break;}
            		default: dataGridViewR.Columns[i].Width=len[i]*2;break;
            	}
            }
            dataGridViewR.ColumnHeadersDefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter;

            // --------------- многоязычные заголовки колонок --------------------------
            dataGridViewR.Columns[0].HeaderText = FindDictionaryString("Data/Time",index);
            dataGridViewR.Columns[1].HeaderText = FindDictionaryString("Pr",index);
            dataGridViewR.Columns[1].HeaderText = FindDictionaryString("Account",index);
            dataGridViewR.Columns[2].HeaderText = FindDictionaryString("Object",index);
            dataGridViewR.Columns[3].HeaderText = FindDictionaryString("Code",index);
            dataGridViewR.Columns[4].HeaderText = FindDictionaryString("Partition", index);
            dataGridViewR.Columns[5].HeaderText = FindDictionaryString("Zone",index);
            dataGridViewR.Columns[6].HeaderText = FindDictionaryString("Alarm Definition",index);
            dataGridViewR.Columns[7].HeaderText = FindDictionaryString("PTR",index);
            dataGridViewR.Columns[8].HeaderText = FindDictionaryString("Pr",index);
            dataGridViewR.Columns[9].HeaderText = FindDictionaryString("Sub-group",index);
            dataGridViewR.Columns[10].HeaderText =FindDictionaryString("Protocol",index);
            dataGridViewR.Columns[11].HeaderText =FindDictionaryString("Note",index);
            
            //----------------------- подсказки заголовков колонок --------------------------
            dataGridViewR.Columns[0].ToolTipText=FindDictionaryString("Data/Time",index);
            dataGridViewR.Columns[1].ToolTipText=FindDictionaryString("Object number",index);
			dataGridViewR.Columns[2].ToolTipText=FindDictionaryString("Object Name",index);
			dataGridViewR.Columns[3].ToolTipText=FindDictionaryString("Code",index);
			dataGridViewR.Columns[4].ToolTipText=FindDictionaryString("Partition",index); 
			dataGridViewR.Columns[5].ToolTipText=FindDictionaryString("Zone",index); 
			dataGridViewR.Columns[6].ToolTipText=FindDictionaryString("Alarm Definition",index); 
			dataGridViewR.Columns[7].ToolTipText=FindDictionaryString("Periodic test report (minutes)",index);
			dataGridViewR.Columns[8].ToolTipText=FindDictionaryString("Priority",index);
			dataGridViewR.Columns[9].ToolTipText=FindDictionaryString("Sub-group",index);
			dataGridViewR.Columns[10].ToolTipText=FindDictionaryString("Protocol",index);
			dataGridViewR.Columns[11].ToolTipText=FindDictionaryString("Note",index);
		}
		
		private void PrepareTableFire()
		{
			dataGridView_F.Width=panelConteiner.Width-5;
			dataGridView_F.Height=panelConteiner.Height-5;
			
			// Определяем языки
			int index=toolStripComboBox_Lenguage_1.SelectedIndex;
			
			dataGridView_F.DefaultCellStyle.Font=new Font("Times New Roman", 9, FontStyle.Bold);
            dataGridView_F.ColumnHeadersDefaultCellStyle.ForeColor=Color.Blue;
            dataGridView_F.DefaultCellStyle.BackColor=Color.FloralWhite;
            dataGridView_F.DefaultCellStyle.ForeColor=Color.DarkBlue;
			dataGridView_F.DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleLeft;
			
			int[] len=new int[12];
			
            dataGridView_F.ColumnCount=12;

            dataGridView_F.Columns[0].HeaderText = "Data/Time";
            dataGridView_F.Columns[1].HeaderText = "Account";
            dataGridView_F.Columns[2].HeaderText = "Object       ";
            dataGridView_F.Columns[3].HeaderText = "Code";
            dataGridView_F.Columns[4].HeaderText = "Partition";
            dataGridView_F.Columns[5].HeaderText = "Zone";
            dataGridView_F.Columns[6].HeaderText = "Alarm Definition                ";
            dataGridView_F.Columns[8].HeaderText = "PTR";
            dataGridView_F.Columns[7].HeaderText = "Pr ";
            dataGridView_F.Columns[9].HeaderText = "Sub-group";
            dataGridView_F.Columns[10].HeaderText ="Protocol";
            dataGridView_F.Columns[11].HeaderText ="Note";

            // расчитываем ширину колонок в таблице
            for (int i=0; i<dataGridView_F.ColumnCount;i++)
            {
            	len[i]=dataGridView_F.Columns[i].HeaderText.Length;

            	switch (i)
            	{
            		case 0: dataGridView_F.Columns[i].Width=40+len[i]*8; break;
            		case 1: {dataGridView_F.Columns[i].Width=len[i]*7;dataGridView_F.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter; break;}
           			case 2: {dataGridView_F.Columns[i].Width=150+len[i]*10; break;}
            		case 3: {dataGridView_F.Columns[i].Width=(10+len[i]*8); dataGridView_F.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter; break;}
            		case 4: {dataGridView_F.Columns[i].Width=(10+len[i]*5);dataGridView_F.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter; break;}
            		case 5: {dataGridView_F.Columns[i].Width=(15+len[i]*8);dataGridView_F.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter; break;}
            		case 6: {dataGridView_F.Columns[i].Width=(100+len[i]*10);break;}
            		case 7: {dataGridView_F.Columns[i].Width=(30+len[i]*8); dataGridView_F.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter; break;}
            		case 8: {dataGridView_F.Columns[i].Width=len[i]*10;dataGridView_F.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter; break;}
            		case 9: {dataGridView_F.Columns[i].Width=len[i]*7;dataGridView_F.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter; break;}
            		case 10: {dataGridView_F.Columns[i].Width=(30+len[i]*10); break;}
            		case 11: {dataGridView_F.Columns[i].Width=100+len[i]*10; break;}
            		default: dataGridView_F.Columns[i].Width=len[i]*2;break;
            	}
            }
            dataGridView_F.ColumnHeadersDefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter;

            // многоязычные заголовки колонок
            dataGridView_F.Columns[0].HeaderText = FindDictionaryString("Data/Time",index);
            dataGridView_F.Columns[1].HeaderText = FindDictionaryString("Account",index);
            dataGridView_F.Columns[2].HeaderText = FindDictionaryString("Object",index);
            dataGridView_F.Columns[3].HeaderText = FindDictionaryString("Code",index);
            dataGridView_F.Columns[4].HeaderText = FindDictionaryString("Partition", index);
            dataGridView_F.Columns[5].HeaderText = FindDictionaryString("Zone",index);
            dataGridView_F.Columns[6].HeaderText = FindDictionaryString("Alarm Definition",index);
            dataGridView_F.Columns[7].HeaderText = FindDictionaryString("PTR",index);
            dataGridView_F.Columns[8].HeaderText = FindDictionaryString("Pr",index);
            dataGridView_F.Columns[9].HeaderText = FindDictionaryString("Sub-group",index);
            dataGridView_F.Columns[10].HeaderText =FindDictionaryString("Protocol",index);
            dataGridView_F.Columns[11].HeaderText =FindDictionaryString("Note",index);
            
            dataGridView_F.Columns[0].ToolTipText=FindDictionaryString("Data/Time",index);
            dataGridView_F.Columns[1].ToolTipText=FindDictionaryString("Object number",index);
			dataGridView_F.Columns[2].ToolTipText=FindDictionaryString("Object Name",index);
			dataGridView_F.Columns[3].ToolTipText=FindDictionaryString("Code",index);
			dataGridView_F.Columns[4].ToolTipText=FindDictionaryString("Partition",index); 
			dataGridView_F.Columns[5].ToolTipText=FindDictionaryString("Zone",index); 
			dataGridView_F.Columns[6].ToolTipText=FindDictionaryString("Alarm Definition",index); 
			dataGridView_F.Columns[7].ToolTipText=FindDictionaryString("Periodic test report (minutes)",index);
			dataGridView_F.Columns[8].ToolTipText=FindDictionaryString("Priority",index);
			dataGridView_F.Columns[9].ToolTipText=FindDictionaryString("Sub-group",index);
			dataGridView_F.Columns[10].ToolTipText=FindDictionaryString("Protocol",index);
			dataGridView_F.Columns[11].ToolTipText=FindDictionaryString("Note",index);
		}
		
		private void PrepareTableAlarm()
		{
			dataGridView_A.Width=panelConteiner.Width-5;
			dataGridView_A.Height=panelConteiner.Height-5;
			
			// Определяем языки
			int index=toolStripComboBox_Lenguage_1.SelectedIndex;
			
			dataGridView_A.DefaultCellStyle.Font=new Font("Times New Roman", 9, FontStyle.Bold);
            dataGridView_A.ColumnHeadersDefaultCellStyle.ForeColor=Color.Blue;
            dataGridView_A.DefaultCellStyle.BackColor=Color.FloralWhite;
            dataGridView_A.DefaultCellStyle.ForeColor=Color.DarkBlue;
			dataGridView_A.DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleLeft;
			
			int[] len=new int[12];
			
            dataGridView_A.ColumnCount=12;

            dataGridView_A.Columns[0].HeaderText = "Data/Time";
            dataGridView_A.Columns[1].HeaderText = "Account";
            dataGridView_A.Columns[2].HeaderText = "Object       ";
            dataGridView_A.Columns[3].HeaderText = "Code";
            dataGridView_A.Columns[4].HeaderText = "Partition";
            dataGridView_A.Columns[5].HeaderText = "Zone";
            dataGridView_A.Columns[6].HeaderText = "Alarm Definition                ";
            dataGridView_A.Columns[7].HeaderText = "PTR";
            dataGridView_A.Columns[8].HeaderText = "Pr ";
            dataGridView_A.Columns[9].HeaderText = "Sub-group";
            dataGridView_A.Columns[10].HeaderText ="Protocol";
            dataGridView_A.Columns[11].HeaderText ="Note";

            // расчитываем ширину колонок в таблице
            for (int i=0; i<dataGridView_A.ColumnCount;i++)
            {
            	len[i]=dataGridView_A.Columns[i].HeaderText.Length;

            	switch (i)
            	{
            		case 0: dataGridView_A.Columns[i].Width=40+len[i]*8; break;
            		case 1: {dataGridView_A.Columns[i].Width=len[i]*7; dataGridView_A.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter; break;}
           			case 2: {dataGridView_A.Columns[i].Width=150+len[i]*10; break;}
            		case 3: {dataGridView_A.Columns[i].Width=(10+len[i]*8);dataGridView_A.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter; break;}
            		case 4: {dataGridView_A.Columns[i].Width=(10+len[i]*5);dataGridView_A.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter; break;}
            		case 5: {dataGridView_A.Columns[i].Width=15+len[i]*8;dataGridView_A.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter; break;}
            		case 6: {dataGridView_A.Columns[i].Width=(100+len[i]*10);break;}
            		case 7: {dataGridView_A.Columns[i].Width=(30+len[i]*8); dataGridView_A.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter; break;}
            		case 8: {dataGridView_A.Columns[i].Width=len[i]*10; dataGridView_A.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter; break;}
            		case 9: {dataGridView_A.Columns[i].Width=len[i]*7;dataGridView_A.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter; break;}
            		case 10: {dataGridView_A.Columns[i].Width=(30+len[i]*10);break;}
            		case 11: {dataGridView_A.Columns[i].Width=100+len[i]*10; break;}
            		default: dataGridView_A.Columns[i].Width=len[i]*2;break;
            	}
            }
            dataGridView_A.ColumnHeadersDefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter;

            // многоязычные заголовки колонок
            dataGridView_A.Columns[0].HeaderText = FindDictionaryString("Data/Time",index);
            dataGridView_A.Columns[1].HeaderText = FindDictionaryString("Account",index);
            dataGridView_A.Columns[2].HeaderText = FindDictionaryString("Object",index);
            dataGridView_A.Columns[3].HeaderText = FindDictionaryString("Code",index);
            dataGridView_A.Columns[4].HeaderText = FindDictionaryString("Partition",index);
            dataGridView_A.Columns[5].HeaderText = FindDictionaryString("Zone",index);
            dataGridView_A.Columns[6].HeaderText = FindDictionaryString("Alarm Definition",index);
            dataGridView_A.Columns[7].HeaderText = FindDictionaryString("PTR",index);
            dataGridView_A.Columns[8].HeaderText = FindDictionaryString("Pr",index);
            dataGridView_A.Columns[9].HeaderText = FindDictionaryString("Sub-group",index);
            dataGridView_A.Columns[10].HeaderText =FindDictionaryString("Protocol",index);
            dataGridView_A.Columns[11].HeaderText =FindDictionaryString("Note",index);

            // подсказки заголовков
            dataGridView_A.Columns[0].ToolTipText=FindDictionaryString("Data/Time",index);
            dataGridView_A.Columns[1].ToolTipText=FindDictionaryString("Object number",index);
			dataGridView_A.Columns[2].ToolTipText=FindDictionaryString("Object Name",index);
			dataGridView_A.Columns[3].ToolTipText=FindDictionaryString("Code",index);
			dataGridView_A.Columns[4].ToolTipText=FindDictionaryString("Partition",index); 
			dataGridView_A.Columns[5].ToolTipText=FindDictionaryString("Zone",index); 
			dataGridView_A.Columns[6].ToolTipText=FindDictionaryString("Alarm Definition",index); 
			dataGridView_A.Columns[7].ToolTipText=FindDictionaryString("Periodic test report (minutes)",index);
			dataGridView_A.Columns[8].ToolTipText=FindDictionaryString("Priority",index);
			dataGridView_A.Columns[9].ToolTipText=FindDictionaryString("Sub-group",index);
			dataGridView_A.Columns[10].ToolTipText=FindDictionaryString("Protocol",index);
			dataGridView_A.Columns[11].ToolTipText=FindDictionaryString("Note",index);
		}
		
		private void PrepareTableObject()
		{
			dataGridView_O.Width=panelConteiner.Width-5;
			dataGridView_O.Height=panelConteiner.Height-5;
			
			// Определяем языки
			int index=toolStripComboBox_Lenguage_1.SelectedIndex;
			
			dataGridView_O.DefaultCellStyle.Font=new Font("Times New Roman", 9, FontStyle.Bold);
            dataGridView_O.ColumnHeadersDefaultCellStyle.ForeColor=Color.Blue;
            dataGridView_O.DefaultCellStyle.BackColor=Color.FloralWhite;
            dataGridView_O.DefaultCellStyle.ForeColor=Color.DarkBlue;
			dataGridView_O.DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleLeft;
			
			int[] len=new int[12];
			
            dataGridView_O.ColumnCount=12;

            dataGridView_O.Columns[0].HeaderText = "Data/Time";
            dataGridView_O.Columns[1].HeaderText = "Account";
            dataGridView_O.Columns[2].HeaderText = "Object       ";
            dataGridView_O.Columns[3].HeaderText = "Code";
            dataGridView_O.Columns[4].HeaderText = "Partition";
            dataGridView_O.Columns[5].HeaderText = "Zone";
            dataGridView_O.Columns[6].HeaderText = "Alarm Definition                ";
            dataGridView_O.Columns[7].HeaderText = "PTR";
            dataGridView_O.Columns[8].HeaderText = "Pr ";
            dataGridView_O.Columns[9].HeaderText = "Sub-group";
            dataGridView_O.Columns[10].HeaderText ="Protocol";
            dataGridView_O.Columns[11].HeaderText ="Note";
            
            // расчитываем ширину колонок в таблице
            for (int i=0; i<dataGridView_O.ColumnCount;i++)
            {
            	len[i]=dataGridView_O.Columns[i].HeaderText.Length;

            	switch (i)
            	{
            		case 0: dataGridView_O.Columns[i].Width=40+len[i]*8; break;
            		case 1: {dataGridView_O.Columns[i].Width=len[i]*7; dataGridView_O.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter; break;}
           			case 2: {dataGridView_O.Columns[i].Width=150+len[i]*10; break;}
            		case 3: {dataGridView_O.Columns[i].Width=(10+len[i]*8);dataGridView_O.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter; break;}
            		case 4: {dataGridView_O.Columns[i].Width=(10+len[i]*5);dataGridView_O.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter; break;}
            		case 5: {dataGridView_O.Columns[i].Width=15+len[i]*8;dataGridView_O.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter; break;}
            		case 6: {dataGridView_O.Columns[i].Width=(100+len[i]*10);break;}
            		case 7: {dataGridView_O.Columns[i].Width=(30+len[i]*8); dataGridView_O.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter; break;}
            		case 8: {dataGridView_O.Columns[i].Width=len[i]*10;dataGridView_O.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter; break;}
            		case 9: {dataGridView_O.Columns[i].Width=len[i]*7;dataGridView_O.Columns[i].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter; break;}
            		case 10: {dataGridView_O.Columns[i].Width=(30+len[i]*10);break;}
            		case 11: {dataGridView_O.Columns[i].Width=100+len[i]*10; break;}
            		default: dataGridView_O.Columns[i].Width=len[i]*2;break;
            	}
            }
            dataGridView_O.ColumnHeadersDefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter;

            // многоязычные заголовки колонок
            dataGridView_O.Columns[0].HeaderText = FindDictionaryString("Data/Time",index);
            dataGridView_O.Columns[1].HeaderText = FindDictionaryString("Account",index);
            dataGridView_O.Columns[2].HeaderText = FindDictionaryString("Object",index);
            dataGridView_O.Columns[3].HeaderText = FindDictionaryString("Code",index);
            dataGridView_O.Columns[4].HeaderText = FindDictionaryString("Partition",index);
            dataGridView_O.Columns[5].HeaderText = FindDictionaryString("Zone",index);
            dataGridView_O.Columns[6].HeaderText = FindDictionaryString("Alarm Definition",index);
            dataGridView_O.Columns[7].HeaderText = FindDictionaryString("PTR",index);
            dataGridView_O.Columns[8].HeaderText = FindDictionaryString("Pr",index);
            dataGridView_O.Columns[9].HeaderText = FindDictionaryString("Sub-group",index);
            dataGridView_O.Columns[10].HeaderText =FindDictionaryString("Protocol",index);
            dataGridView_O.Columns[11].HeaderText =FindDictionaryString("Note",index);
            
            // подсказки заголовков
			dataGridView_O.Columns[0].ToolTipText=FindDictionaryString("Data/Time",index);
            dataGridView_O.Columns[1].ToolTipText=FindDictionaryString("Object number",index);
			dataGridView_O.Columns[2].ToolTipText=FindDictionaryString("Object Name",index);
			dataGridView_O.Columns[3].ToolTipText=FindDictionaryString("Code",index);
			dataGridView_O.Columns[4].ToolTipText=FindDictionaryString("Partition",index); 
			dataGridView_O.Columns[5].ToolTipText=FindDictionaryString("Zone",index); 
			dataGridView_O.Columns[6].ToolTipText=FindDictionaryString("Alarm Definition",index); 
			dataGridView_O.Columns[7].ToolTipText=FindDictionaryString("Periodic test report (minutes)",index);
			dataGridView_O.Columns[8].ToolTipText=FindDictionaryString("Priority",index);
			dataGridView_O.Columns[9].ToolTipText=FindDictionaryString("Sub-group",index);
			dataGridView_O.Columns[10].ToolTipText=FindDictionaryString("Protocol",index);
			dataGridView_O.Columns[11].ToolTipText=FindDictionaryString("Note",index);
		}
		private void toolStripMenuItem_Debug_Click(object sender, EventArgs e)
		{
			
		}
	}
}
