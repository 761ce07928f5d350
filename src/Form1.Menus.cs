/*
 * Menu, timer and grid handlers for the main form: they track each monitored object's
 * periodic-report countdown, log overdue objects to a journal list, and open the settings, table,
 * archive and backup windows. Active objects come from indexppkp, a list of indexes into shmdet
 * that ends at the first negative entry; the last slot is never read. Most handlers use the same
 * password gate: FullAccess skips the PasswordForm prompt, otherwise the entered text must equal
 * Password before the window opens. Text shown to the user is looked up through
 * FindDictionaryString with the language combo's SelectedIndex. Two static helpers drive a GSM
 * modem on the shared Port_SMS serial port.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Linq;
using System.Media;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
namespace MiveRio
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Counts down each active object's TimePeriodicControl by one per tick and clamps it at
		/// zero, so ObjectPeriodicControl sees zero as overdue. Example: a value of 2 becomes 1,
		/// then 0, and stays 0 on later ticks until something else reloads it.
		/// </summary>
		private void timer_oneMinute_Tick(object sender, System.EventArgs e)
		{
			int i = 0;
			// Walks indexppkp up to the first negative entry; the length check stops one short of
			// the end, so at most Length-1 objects are visited even with no terminator.
			while (this.indexppkp[i] >= 0)
			{
				if (i >= this.indexppkp.Length - 1)
				{
					break;
				}
				int index = this.indexppkp[i];
				this.shmdet[index].TimePeriodicControl = this.shmdet[index].TimePeriodicControl - 1;
				if (this.shmdet[index].TimePeriodicControl <= 0)
				{
					this.shmdet[index].TimePeriodicControl = 0;
				}
				i++;
			}
			// The distinguish_object flag is cleared before the scan, so the colour restore below
			// runs once per raised flag.
			if (this.distinguish_object)
			{
				this.distinguish_object = false;
				i = 0;
				bool restored = false;
				// Looks for an object still painted BlueViolet and puts back its own _Color; the
				// return right after the first restore means only that first match is changed on
				// this tick.
				while (this.indexppkp[i] >= 0)
				{
					if (i >= this.indexppkp.Length - 1)
					{
						break;
					}
					int index = this.indexppkp[i];
					if (this.shmdet[index].BackColor == Color.BlueViolet)
					{
						this.shmdet[index].BackColor = this.shmdet[index]._Color;
						restored = true;
					}
					if (restored)
					{
						return;
					}
					i++;
				}
			}
		}
		/// <summary>
		/// The refresh timer just runs the periodic-report check below.
		/// </summary>
		private void timer_Refresh_Tick(object sender, System.EventArgs e)
		{
			this.ObjectPeriodicControl();
		}
		/// <summary>
		/// Adds one journal row per active object whose countdown is zero and that is not flagged
		/// _Repairs. The row has five pipe-separated fields: short date and long time, object
		/// number, object name, a localized message, and TaskTimePeriodic. The countdown is not
		/// reset here, so an object that stays at zero is logged again on each call.
		/// </summary>
		private void ObjectPeriodicControl()
		{
			int selectedIndex = this.toolStripComboBox_Lenguage_1.SelectedIndex;
			DateTime now = DateTime.Now;
			int i = 0;
			bool added = false;
			while (this.indexppkp[i] >= 0)
			{
				if (i >= this.indexppkp.Length - 1)
				{
					break;
				}
				int index = this.indexppkp[i];
				if (this.shmdet[index].TimePeriodicControl <= 0 && !this.shmdet[index]._Repairs)
				{
					bool canAdd = true;
					// Keeps AllarmTimePeriodic bounded: when the count is already above
					// MaxRowsTables the oldest row goes first. Example: with MaxRowsTables 100 and
					// 101 rows, one is removed and one added, giving 101 again; with exactly 100
					// rows nothing is removed, so the list settles at MaxRowsTables+1.
					if (this.AllarmTimePeriodic.Count > this.MaxRowsTables)
					{
						try
						{
							this.AllarmTimePeriodic.RemoveAt(0);
						}
						catch
						{
							// If the oldest row cannot be removed, the new row is skipped rather
							// than letting the list grow.
							canAdd = false;
						}
					}
					if (canAdd)
					{
						this.AllarmTimePeriodic.Add(now.Date.ToShortDateString() + " " + now.ToLongTimeString() + "|" +
							this.shmdet[index].ObjectNumber + "|" + this.shmdet[index].ObjectName + "|" +
							this.FindDictionaryString("A periodic test report is not got", selectedIndex) + "|" +
							this.shmdet[index].TaskTimePeriodic.ToString());
						added = true;
					}
				}
				i++;
			}
			// New rows open the journal window through OpenWindowJornal(0) and return at once,
			// which skips the DoEvents call at the end.
			if (added)
			{
				this.OpenWindowJornal(0);
				return;
			}
			else
			{
				// With nothing new, the journal window is found by its form Name among the open
				// forms; only if it is open is the journal-state callback sent false.
				bool open = false;
				foreach (Form form in Application.OpenForms)
				{
					if (form.Name == "WindowJornalForm")
					{
						open = true;
					}
				}
				if (open)
				{
					CallBackMyAllarmJornalState.callbackEventHandlerAllarmJornalState(false);
				}
			}
			Application.DoEvents();
		}
		/// <summary>
		/// Opens the object table for viewing after the password gate.
		/// </summary>
		private void toolStripMenuItem_Objects_Click(object sender, System.EventArgs e)
		{
			int selectedIndex = this.toolStripComboBox_Lenguage_1.SelectedIndex;
			PasswordForm passwordForm = new PasswordForm(4, this.Dictionary);
			passwordForm._il = selectedIndex;
			string password = "";
			// FullAccess short-circuits before ShowDialog, so no prompt appears; only an OK result
			// reads the typed password.
			if (!this.FullAccess && passwordForm.ShowDialog() == DialogResult.OK)
			{
				password = passwordForm.Passvord;
			}
			if (this.FullAccess || this.Password == password)
			{
				// First pass counts the active objects so the array below has exactly one slot per
				// object the second pass fills.
				int i = 0;
				while (this.indexppkp[i] >= 0)
				{
					if (i >= this.indexppkp.Length - 1)
					{
						break;
					}
					i++;
				}
				string[] objects = new string[i];
				i = 0;
				while (this.indexppkp[i] >= 0)
				{
					if (i >= this.indexppkp.Length - 1)
					{
						break;
					}
					int index = this.indexppkp[i];
					// Each object becomes one pipe-joined row of seven fields: number, name, two
					// phone fields, class, type and address; ViewTableObjectsForm receives the
					// rows in that order.
					objects[i] = this.shmdet[index].ObjectNumber + "|" + this.shmdet[index].ObjectName + "|" +
						this.shmdet[index].ObjectFone1 + "|" + this.shmdet[index].ObjectFone2 + "|" +
						this.shmdet[index].ObjectClass + "|" + this.shmdet[index].TypeObject + "|" +
						this.shmdet[index].ObjectAddress;
					i++;
				}
				ViewTableObjectsForm viewTableObjectsForm = new ViewTableObjectsForm(objects, this.Dictionary);
				viewTableObjectsForm._il = this.toolStripComboBox_Lenguage_1.SelectedIndex;
				viewTableObjectsForm._pathObjects = this.pathObjects;
				// Show is modeless, so this handler returns while the table window stays open.
				viewTableObjectsForm.Show();
				Application.DoEvents();
			}
			else
			{
				// The wrong-password text and caption are English keys that FindDictionaryString
				// translates for the current language.
				string message1 = "You have entered the wrong password";
				string message2 = "Input of the password";
				MessageBox.Show(this.FindDictionaryString(message1, selectedIndex), this.FindDictionaryString(message2, selectedIndex), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
		/// <summary>
		/// Opens the event-code table, giving it the code list plus the code file name and data
		/// folders it needs to load and save.
		/// </summary>
		private void toolStripMenuItem_Codes_Click(object sender, System.EventArgs e)
		{
			int selectedIndex = this.toolStripComboBox_Lenguage_1.SelectedIndex;
			PasswordForm passwordForm = new PasswordForm(4, this.Dictionary);
			passwordForm._il = selectedIndex;
			string password = "";
			if (!this.FullAccess && passwordForm.ShowDialog() == DialogResult.OK)
			{
				password = passwordForm.Passvord;
			}
			if (this.FullAccess || this.Password == password)
			{
				ViewTableCodeForm viewTableCodeForm = new ViewTableCodeForm(this.CodeContactID, this.Dictionary);
				viewTableCodeForm._il = this.toolStripComboBox_Lenguage_1.SelectedIndex;
				viewTableCodeForm._fileNameAlarmType = this.fileNameCodeContactID;
				viewTableCodeForm._pathPcn = this.path;
				viewTableCodeForm._pathData = this.pathData;
				viewTableCodeForm._pathProg = this.pathProg;
				viewTableCodeForm.Show();
				Application.DoEvents();
			}
			else
			{
				string message1 = "You have entered the wrong password";
				string message2 = "Input of the password";
				MessageBox.Show(this.FindDictionaryString(message1, selectedIndex), this.FindDictionaryString(message2, selectedIndex), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
		/// <summary>
		/// Opens the object-type editor with both the type list and the user type list, plus the
		/// file names each one is stored in.
		/// </summary>
		private void toolStripMenuItem_TypeObjects_Click_1(object sender, System.EventArgs e)
		{
			int selectedIndex = this.toolStripComboBox_Lenguage_1.SelectedIndex;
			PasswordForm passwordForm = new PasswordForm(4, this.Dictionary);
			passwordForm._il = selectedIndex;
			string password = "";
			if (!this.FullAccess && passwordForm.ShowDialog() == DialogResult.OK)
			{
				password = passwordForm.Passvord;
			}
			if (this.FullAccess || this.Password == password)
			{
				ViewTableTypeObjectsForm viewTableTypeObjectsForm = new ViewTableTypeObjectsForm(this.TypeObjects, this.TypeObjectsUsers, this.Dictionary);
				viewTableTypeObjectsForm._il = this.toolStripComboBox_Lenguage_1.SelectedIndex;
				viewTableTypeObjectsForm._fileNameTypeObjects = this.fileNameTypeObjects;
				viewTableTypeObjectsForm._fileNameTypeObjectsUsers = this.fileNameTypeObjectsUsers;
				viewTableTypeObjectsForm._pathPcn = this.path;
				viewTableTypeObjectsForm._pathData = this.pathData;
				viewTableTypeObjectsForm._pathProg = this.pathProg;
				viewTableTypeObjectsForm.Show();
				Application.DoEvents();
			}
			else
			{
				string message1 = "You have entered the wrong password";
				string message2 = "Input of the password";
				MessageBox.Show(this.FindDictionaryString(message1, selectedIndex), this.FindDictionaryString(message2, selectedIndex), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
		/// <summary>
		/// Opens the address book editor, which also receives the object types and both file names.
		/// </summary>
		private void toolStripMenuItem_AddressBook_Click(object sender, System.EventArgs e)
		{
			int selectedIndex = this.toolStripComboBox_Lenguage_1.SelectedIndex;
			PasswordForm passwordForm = new PasswordForm(4, this.Dictionary);
			passwordForm._il = selectedIndex;
			string password = "";
			if (!this.FullAccess && passwordForm.ShowDialog() == DialogResult.OK)
			{
				password = passwordForm.Passvord;
			}
			if (this.FullAccess || this.Password == password)
			{
				ViewTableReferenceObjectsForm viewTableReferenceObjectsForm = new ViewTableReferenceObjectsForm(this.TypeObjects, this.AddressBook, this.Dictionary);
				viewTableReferenceObjectsForm._il = this.toolStripComboBox_Lenguage_1.SelectedIndex;
				viewTableReferenceObjectsForm._fileNameAddressBook = this.fileNameAddressBook;
				viewTableReferenceObjectsForm._fileNameTypeObjects = this.fileNameTypeObjects;
				viewTableReferenceObjectsForm._pathPcn = this.path;
				viewTableReferenceObjectsForm._pathData = this.pathData;
				viewTableReferenceObjectsForm._pathProg = this.pathProg;
				viewTableReferenceObjectsForm.Show();
				Application.DoEvents();
			}
			else
			{
				string message1 = "You have entered the wrong password";
				string message2 = "Input of the password";
				MessageBox.Show(this.FindDictionaryString(message1, selectedIndex), this.FindDictionaryString(message2, selectedIndex), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
		/// <summary>
		/// Lets the user edit the network, COM-port, baud-rate and receiver settings in a modal
		/// dialog and then applies them to the form's own controls.
		/// </summary>
		private void ToolStripMenuItem_FindPort_Click(object sender, System.EventArgs e)
		{
			int selectedIndex = this.toolStripComboBox_Lenguage_1.SelectedIndex;
			PasswordForm passwordForm = new PasswordForm(4, this.Dictionary);
			passwordForm._il = selectedIndex;
			string password = "";
			if (!this.FullAccess && passwordForm.ShowDialog() == DialogResult.OK)
			{
				password = passwordForm.Passvord;
			}
			if (this.FullAccess || this.Password == password)
			{
				ViewPortsForm viewPortsForm = new ViewPortsForm(this.Dictionary);
				viewPortsForm._il = this.toolStripComboBox_Lenguage_1.SelectedIndex;
				viewPortsForm._IPAdrress = this.textBox_IP.Text;
				viewPortsForm._TCPPort = this.textBox_PortTCP.Text;
				viewPortsForm._UDPPort = this.textBox_Port.Text;
				viewPortsForm._ClientPort = this.textBox_ClientPort.Text;
				string comPort = "";
				// COM-port names are read only when kol_vo_portov is above zero; with no ports the
				// dialog gets empty strings, and reading Items at SelectedIndex could fail.
				if (this.kol_vo_portov > 0)
				{
					comPort = this.comboBox_Port.Items[this.comboBox_Port.SelectedIndex].ToString();
				}
				viewPortsForm._COMPort = comPort;
				string comPortSMS = "";
				if (this.kol_vo_portov > 0)
				{
					comPortSMS = this.comboBox_PortSMS.Items[this.comboBox_PortSMS.SelectedIndex].ToString();
				}
				viewPortsForm._COMPortSMS = comPortSMS;
				// The baud-rate and receiver-type strings are taken from each combo's
				// AutoCompleteCustomSource at the combo's SelectedIndex, so that source must list
				// the same entries in the same order as the combo's items.
				string baudRate = this.comboBox_BaundRate.AutoCompleteCustomSource[this.comboBox_BaundRate.SelectedIndex];
				string baudRateSMS = this.comboBox_BaundRateSMS.AutoCompleteCustomSource[this.comboBox_BaundRateSMS.SelectedIndex];
				string receiverType = this.comboBox_ResiverType.AutoCompleteCustomSource[this.comboBox_ResiverType.SelectedIndex];
				viewPortsForm._BaundRate = baudRate;
				viewPortsForm._BaundRateSMS = baudRateSMS;
				viewPortsForm._ResiverType = receiverType;
				if (viewPortsForm.ShowDialog() == DialogResult.OK)
				{
					// A running UDP server is stopped before any address or port changes and is
					// started again below only if MonitoringStart is set, so it restarts with the
					// new values.
					if (this.startUDP_Server)
					{
						this.StopReceive();
					}
					this.textBox_IP.Text = viewPortsForm._IPAdrress;
					this.textBox_PortTCP.Text = viewPortsForm._TCPPort;
					this.textBox_Port.Text = viewPortsForm._UDPPort;
					this.textBox_ClientPort.Text = viewPortsForm._ClientPort;
					comPort = viewPortsForm._COMPort;
					// Re-selects each combo by finding the returned string in allPorts; if no
					// entry matches, the previous selection stays.
					for (int i = 0; i < this.allPorts.Length; i++)
					{
						if (this.allPorts[i] == comPort)
						{
							this.comboBox_Port.SelectedIndex = i;
						}
					}
					comPortSMS = viewPortsForm._COMPortSMS;
					for (int j = 0; j < this.allPorts.Length; j++)
					{
						if (this.allPorts[j] == comPortSMS)
						{
							this.comboBox_PortSMS.SelectedIndex = j;
						}
					}
					baudRate = viewPortsForm._BaundRate;
					// The port combo is updated before this loop, so the COMPORT label built here
					// shows the new port next to the new baud rate.
					for (int k = 0; k < this.comboBox_BaundRate.AutoCompleteCustomSource.Count; k++)
					{
						if (this.comboBox_BaundRate.AutoCompleteCustomSource[k] == baudRate)
						{
							this.comboBox_BaundRate.SelectedIndex = k;
							if (this.kol_vo_portov > 0)
							{
								this.label_COMPORT.Text = this.comboBox_Port.Items[this.comboBox_Port.SelectedIndex].ToString() + "  " + this.comboBox_BaundRate.AutoCompleteCustomSource[this.comboBox_BaundRate.SelectedIndex];
							}
						}
					}
					baudRateSMS = viewPortsForm._BaundRateSMS;
					// The SMS port label is rebuilt the same way from the SMS port and SMS
					// baud-rate combos.
					for (int l = 0; l < this.comboBox_BaundRateSMS.AutoCompleteCustomSource.Count; l++)
					{
						if (this.comboBox_BaundRateSMS.AutoCompleteCustomSource[l] == baudRateSMS)
						{
							this.comboBox_BaundRateSMS.SelectedIndex = l;
							if (this.kol_vo_portov > 0)
							{
								this.label_PortSMS.Text = this.comboBox_PortSMS.Items[this.comboBox_PortSMS.SelectedIndex].ToString() + "  " + this.comboBox_BaundRateSMS.AutoCompleteCustomSource[this.comboBox_BaundRateSMS.SelectedIndex];
							}
						}
					}
					receiverType = viewPortsForm._ResiverType;
					// The receiver type is matched by string like the baud rates, and the
					// selection is left alone if nothing matches.
					for (int m = 0; m < this.comboBox_ResiverType.AutoCompleteCustomSource.Count; m++)
					{
						if (this.comboBox_ResiverType.AutoCompleteCustomSource[m] == receiverType)
						{
							this.comboBox_ResiverType.SelectedIndex = m;
						}
					}
					if (this.MonitoringStart)
					{
						this.StartReceive();
					}
					viewPortsForm.Close();
				}
				Application.DoEvents();
			}
			else
			{
				string message1 = "You have entered the wrong password";
				string message2 = "Input of the password";
				MessageBox.Show(this.FindDictionaryString(message1, selectedIndex), this.FindDictionaryString(message2, selectedIndex), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
		private void ToolStripMenuItem_Arhive_Click(object sender, System.EventArgs e)
		{
			int selectedIndex = this.toolStripComboBox_Lenguage_1.SelectedIndex;
			PasswordForm passwordForm = new PasswordForm(4, this.Dictionary);
			passwordForm._il = selectedIndex;
			string password = "";
			if (!this.FullAccess && passwordForm.ShowDialog() == DialogResult.OK)
			{
				password = passwordForm.Passvord;
			}
			if (this.FullAccess || this.Password == password)
			{
				int i = 0;
				while (this.indexppkp[i] >= 0)
				{
					if (i >= this.indexppkp.Length - 1)
					{
						break;
					}
					i++;
				}
				string[] objects = new string[i];
				i = 0;
				while (this.indexppkp[i] >= 0)
				{
					if (i >= this.indexppkp.Length - 1)
					{
						break;
					}
					int index = this.indexppkp[i];
					objects[i] = this.shmdet[index].ObjectNumber + "|" + this.shmdet[index].ObjectName;
					i++;
				}
				ViewTableArchiveForm viewTableArchiveForm = new ViewTableArchiveForm(this.Dictionary, this.CodeContactID, objects);
				viewTableArchiveForm._il = this.toolStripComboBox_Lenguage_1.SelectedIndex;
				viewTableArchiveForm._pathPcnLog = this.pathPcnLog;
				viewTableArchiveForm._pathPcn = this.path;
				viewTableArchiveForm._pathArchive = this.pathArchive;
				viewTableArchiveForm._pathData = this.pathData;
				viewTableArchiveForm._pathProg = this.pathProg;
				viewTableArchiveForm.Show();
				Application.DoEvents();
			}
			else
			{
				string message1 = "You have entered the wrong password";
				string message2 = "Input of the password";
				MessageBox.Show(this.FindDictionaryString(message1, selectedIndex), this.FindDictionaryString(message2, selectedIndex), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
		/// <summary>
		/// Right-click on this grid clears it after the password gate and a Yes/No confirmation,
		/// then refreshes its status-bar count.
		/// </summary>
		private void dataGridViewR_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				int selectedIndex = this.toolStripComboBox_Lenguage_1.SelectedIndex;
				PasswordForm passwordForm = new PasswordForm(4, this.Dictionary);
				passwordForm._il = selectedIndex;
				string password = "";
				if (!this.FullAccess && passwordForm.ShowDialog() == DialogResult.OK)
				{
					password = passwordForm.Passvord;
				}
				if (this.FullAccess || this.Password == password)
				{
					if (e.Button == MouseButtons.Right)
					{
						DialogResult dialogResult = MessageBox.Show(this.FindDictionaryString("To clean a magazine", selectedIndex), this.FindDictionaryString("Magazine general", selectedIndex), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						if (dialogResult == DialogResult.Yes)
						{
							// The row count is taken once and row 0 is removed that many times, so
							// the loop does not depend on indexes that shift as rows disappear.
							int rowCount = this.dataGridViewR.Rows.Count;
							bool failed = false;
							int i = 0;
							while (i < rowCount)
							{
								try
								{
									this.dataGridViewR.Rows.Remove(this.dataGridViewR.Rows[0]);
								}
								catch
								{
									// A failed removal ends the loop; a grid that shows an
									// uncommitted new row throws when asked to remove it, and
									// whatever rows remain are reported by the count below.
									failed = true;
								}
								if (failed)
								{
									break;
								}
								i++;
							}
							// The status label shows the remaining row count, or blank text when
							// the grid is empty.
							if (this.dataGridViewR.RowCount > 0)
							{
								this.toolStripStatusLabel_AllAlarmsCount.Text = this.dataGridViewR.RowCount.ToString();
							}
							else
							{
								this.toolStripStatusLabel_AllAlarmsCount.Text = "";
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Same clear-on-right-click flow for the grid of messages received on the ports, using its
		/// own caption and status label.
		/// </summary>
		private void dataGridViewM_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				int selectedIndex = this.toolStripComboBox_Lenguage_1.SelectedIndex;
				PasswordForm passwordForm = new PasswordForm(4, this.Dictionary);
				passwordForm._il = selectedIndex;
				string password = "";
				if (!this.FullAccess && passwordForm.ShowDialog() == DialogResult.OK)
				{
					password = passwordForm.Passvord;
				}
				if (this.FullAccess || this.Password == password)
				{
					if (e.Button == MouseButtons.Right)
					{
						DialogResult dialogResult = MessageBox.Show(this.FindDictionaryString("To clean a magazine", selectedIndex), this.FindDictionaryString("Table of all reports got ports", selectedIndex), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						if (dialogResult == DialogResult.Yes)
						{
							int rowCount = this.dataGridViewM.Rows.Count;
							bool failed = false;
							int i = 0;
							while (i < rowCount)
							{
								try
								{
									this.dataGridViewM.Rows.Remove(this.dataGridViewM.Rows[0]);
								}
								catch
								{
									failed = true;
								}
								if (failed)
								{
									break;
								}
								i++;
							}
							if (this.dataGridViewM.RowCount > 0)
							{
								this.toolStripStatusLabel_MessagesCount.Text = this.dataGridViewM.RowCount.ToString();
							}
							else
							{
								this.toolStripStatusLabel_MessagesCount.Text = "   ";
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Same clear-on-right-click flow for the fire-event grid.
		/// </summary>
		private void dataGridView_F_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				int selectedIndex = this.toolStripComboBox_Lenguage_1.SelectedIndex;
				PasswordForm passwordForm = new PasswordForm(4, this.Dictionary);
				passwordForm._il = selectedIndex;
				string password = "";
				if (!this.FullAccess && passwordForm.ShowDialog() == DialogResult.OK)
				{
					password = passwordForm.Passvord;
				}
				if (this.FullAccess || this.Password == password)
				{
					if (e.Button == MouseButtons.Right)
					{
						DialogResult dialogResult = MessageBox.Show(this.FindDictionaryString("To clean a magazine", selectedIndex), this.FindDictionaryString("Magazine of fires", selectedIndex), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						if (dialogResult == DialogResult.Yes)
						{
							int rowCount = this.dataGridView_F.Rows.Count;
							bool failed = false;
							int i = 0;
							while (i < rowCount)
							{
								try
								{
									this.dataGridView_F.Rows.Remove(this.dataGridView_F.Rows[0]);
								}
								catch
								{
									failed = true;
								}
								if (failed)
								{
									break;
								}
								i++;
							}
							if (this.dataGridView_F.RowCount > 0)
							{
								this.toolStripStatusLabel_FiresCount.Text = this.dataGridView_F.RowCount.ToString();
							}
							else
							{
								this.toolStripStatusLabel_FiresCount.Text = " ";
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Same clear-on-right-click flow for the alarm grid.
		/// </summary>
		private void dataGridView_A_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				int selectedIndex = this.toolStripComboBox_Lenguage_1.SelectedIndex;
				PasswordForm passwordForm = new PasswordForm(4, this.Dictionary);
				passwordForm._il = selectedIndex;
				string password = "";
				if (!this.FullAccess && passwordForm.ShowDialog() == DialogResult.OK)
				{
					password = passwordForm.Passvord;
				}
				if (this.FullAccess || this.Password == password)
				{
					if (e.Button == MouseButtons.Right)
					{
						DialogResult dialogResult = MessageBox.Show(this.FindDictionaryString("To clean a magazine", selectedIndex), this.FindDictionaryString("Magazine of alarms", selectedIndex), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
						if (dialogResult == DialogResult.Yes)
						{
							int rowCount = this.dataGridView_A.Rows.Count;
							bool failed = false;
							int i = 0;
							while (i < rowCount)
							{
								try
								{
									this.dataGridView_A.Rows.Remove(this.dataGridView_A.Rows[0]);
								}
								catch
								{
									failed = true;
								}
								if (failed)
								{
									break;
								}
								i++;
							}
							if (this.dataGridView_A.RowCount > 0)
							{
								this.toolStripStatusLabel_AlarmsCount.Text = this.dataGridView_A.RowCount.ToString();
							}
							else
							{
								this.toolStripStatusLabel_AlarmsCount.Text = " ";
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Changes the stored password, allowed only when DevelopMode is set. PasswordChangeForm
		/// supplies the current password and a new one; the new one is stored only if the current
		/// one matches Password.
		/// </summary>
		private void toolStripMenuItemPassvvord_Click(object sender, System.EventArgs e)
		{
			int selectedIndex = this.toolStripComboBox_Lenguage_1.SelectedIndex;
			if (this.DevelopMode)
			{
				PasswordChangeForm passwordChangeForm = new PasswordChangeForm(this.Dictionary);
				passwordChangeForm._il = selectedIndex;
				string password = "";
				if (passwordChangeForm.ShowDialog() == DialogResult.OK)
				{
					password = passwordChangeForm.Password;
				}
				// When the dialog is not confirmed, the empty string is used in this comparison.
				if (this.Password != password)
				{
					string message1 = "You have entered the wrong password";
					string message2 = "Input of the password";
					MessageBox.Show(this.FindDictionaryString(message1, selectedIndex), this.FindDictionaryString(message2, selectedIndex), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				this.Password = passwordChangeForm.PasswordNew;
				return;
			}
			else
			{
				string message1 = "The change of the password is possible only in a mode of development of the project!";
				string message2 = "Change of the password";
				MessageBox.Show(this.FindDictionaryString(message1, selectedIndex), this.FindDictionaryString(message2, selectedIndex), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
		}
		/// <summary>
		/// Switches between full and limited access, allowed only when DevelopMode is set. The
		/// password is always asked here, even under FullAccess, and the switch happens only after
		/// a Yes confirmation.
		/// </summary>
		private void toolStripMenuItem_Access_Click(object sender, System.EventArgs e)
		{
			int selectedIndex = this.toolStripComboBox_Lenguage_1.SelectedIndex;
			if (this.DevelopMode)
			{
				PasswordForm passwordForm = new PasswordForm(4, this.Dictionary);
				passwordForm._il = selectedIndex;
				string password = "";
				if (passwordForm.ShowDialog() == DialogResult.OK)
				{
					password = passwordForm.Passvord;
				}
				if (this.Password != password)
				{
					string message1 = "You have entered the wrong password";
					string message2 = "Input of the password";
					MessageBox.Show(this.FindDictionaryString(message1, selectedIndex), this.FindDictionaryString(message2, selectedIndex), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				// The confirmation names the level being switched to: Limit access when full
				// access is on now, Full access otherwise.
				string access = "Full access";
				if (this.FullAccess)
				{
					access = "Limit access";
				}
				DialogResult dialogResult = MessageBox.Show(this.FindDictionaryString("To change of the access", selectedIndex) + " -  " + this.FindDictionaryString(access, selectedIndex), this.FindDictionaryString("Change of the access", selectedIndex), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				if (dialogResult != DialogResult.Yes)
				{
					return;
				}
				// Limited access marks the menu item yellow and full access marks it lime, and the
				// item text is set to the matching localized label.
				if (this.FullAccess)
				{
					this.FullAccess = false;
					this.toolStripMenuItem_Access.BackColor = Color.Yellow;
					this.toolStripMenuItem_Access.Text = this.FindDictionaryString("Limit access", selectedIndex);
					return;
				}
				this.FullAccess = true;
				this.toolStripMenuItem_Access.BackColor = Color.Lime;
				this.toolStripMenuItem_Access.Text = this.FindDictionaryString("Full access", selectedIndex);
				return;
			}
			else
			{
				string message1 = "The change of the access is possible only in a mode of development of the project!";
				string message2 = "Change of the access";
				MessageBox.Show(this.FindDictionaryString(message1, selectedIndex), this.FindDictionaryString(message2, selectedIndex), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
		}
		/// <summary>
		/// Sets up the shared static Port_SMS for the modem: 2400 baud, 7 data bits, odd parity,
		/// one stop bit, 500 ms read and write timeouts, Windows-1251 text, and a fixed port name.
		/// It then closes the port if it is open and opens it again.
		/// </summary>
		private static void OpenPort_SMS()
		{
			Form1.Port_SMS.BaudRate = 2400;
			Form1.Port_SMS.DataBits = 7;
			Form1.Port_SMS.StopBits = System.IO.Ports.StopBits.One;
			Form1.Port_SMS.Parity = System.IO.Ports.Parity.Odd;
			Form1.Port_SMS.ReadTimeout = 500;
			Form1.Port_SMS.WriteTimeout = 500;
			Form1.Port_SMS.Encoding = System.Text.Encoding.GetEncoding("windows-1251");
			Form1.Port_SMS.PortName = "COM5";
			if (Form1.Port_SMS.IsOpen)
			{
				Form1.Port_SMS.Close();
			}
			// Open errors are swallowed, so after a failure the port stays closed and the caller
			// is not told.
			try
			{
				Form1.Port_SMS.Open();
			}
			catch (System.Exception)
			{
			}
		}
		/// <summary>
		/// Sends one fixed text message with standard modem AT commands: AT checks the link,
		/// AT+CMGF=1 selects text mode, AT+CMGS gives the recipient, and the body ends with
		/// character 26 (Ctrl+Z), which submits the message. Port_SMS must already be open, as
		/// OpenPort_SMS does; writing to a closed SerialPort throws.
		/// </summary>
		private static void Send_SMS()
		{
			Form1.Port_SMS.WriteLine("AT \r\n");
			// Each 500 ms pause gives the modem time to answer before the next command, since no
			// reply is read. The four pauses block the calling thread for about two seconds.
			System.Threading.Thread.Sleep(500);
			Form1.Port_SMS.Write("AT+CMGF=1 \r\n");
			System.Threading.Thread.Sleep(500);
			Form1.Port_SMS.Write("AT+CMGS=\"+375123456789\"\r\n");
			System.Threading.Thread.Sleep(500);
			Form1.Port_SMS.Write("Hello from modem!" + char.ConvertFromUtf32(26) + "\r\n");
			System.Threading.Thread.Sleep(500);
		}
		/// <summary>
		/// Creates a new save dialog each call, starting in the backup folder under path. The
		/// suggested name is a localized prefix, two underscores, then year, month and day joined
		/// by underscores with no zero padding; for example month 3 and day 5 end the name with
		/// _3_5.
		/// </summary>
		private void InitializeObjectsSaveFileDialog2()
		{
			int selectedIndex = this.toolStripComboBox_Lenguage_1.SelectedIndex;
			this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
			DateTime now = DateTime.Now;
			this.saveFileDialog2.InitialDirectory = this.path + "\\" + this.MyFolderBackup;
			this.saveFileDialog2.FileName = this.FindDictionaryString("Reserve printing-down of data", selectedIndex) + "__" +
				now.Year + "_" + now.Month + "_" + now.Day;
			// FolderNameBackup changes only when the dialog returns OK with a non-empty name;
			// otherwise it keeps its previous value.
			if (this.saveFileDialog2.ShowDialog() == DialogResult.OK && this.saveFileDialog2.FileName != "")
			{
				this.FolderNameBackup = this.saveFileDialog2.FileName;
			}
		}
		/// <summary>
		/// Opens the backup window after the password gate, passing the base and backup paths and
		/// each data file name it copies.
		/// </summary>
		private void toolStripMenuItem_Backup_Click(object sender, System.EventArgs e)
		{
			int selectedIndex = this.toolStripComboBox_Lenguage_1.SelectedIndex;
			PasswordForm passwordForm = new PasswordForm(4, this.Dictionary);
			passwordForm._il = selectedIndex;
			string password = "";
			if (!this.FullAccess && passwordForm.ShowDialog() == DialogResult.OK)
			{
				password = passwordForm.Passvord;
			}
			if (this.FullAccess || this.Password == password)
			{
				BackupForm backupForm = new BackupForm(this.Dictionary);
				backupForm._il = this.toolStripComboBox_Lenguage_1.SelectedIndex;
				backupForm._path = this.path;
				backupForm._pathBackup = this.pathBackup;
				backupForm._fileNameBackup = this.MyFolderBackup;
				backupForm._fileNameAccount = this.fileNameAccount;
				backupForm._fileNameAddressBook = this.fileNameAddressBook;
				backupForm._fileNameClassObjects = this.fileNameClassObjects;
				backupForm._fileNameAddressBook = this.fileNameAddressBook;
				backupForm._fileNameCodeContactID = this.fileNameCodeContactID;
				backupForm._fileNameTypeObjects = this.fileNameTypeObjects;
				backupForm._fileNameTypeObjectsUsers = this.fileNameTypeObjectsUsers;
				backupForm.Show();
				Application.DoEvents();
			}
			else
			{
				string message1 = "You have entered the wrong password";
				string message2 = "Input of the password";
				MessageBox.Show(this.FindDictionaryString(message1, selectedIndex), this.FindDictionaryString(message2, selectedIndex), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
		/// <summary>
		/// Opens the restore window after the password gate; on top of the backup file names it
		/// gets every folder name under the program's base path.
		/// </summary>
		private void toolStripMenuItem_Renewal_Click(object sender, System.EventArgs e)
		{
			int selectedIndex = this.toolStripComboBox_Lenguage_1.SelectedIndex;
			PasswordForm passwordForm = new PasswordForm(4, this.Dictionary);
			passwordForm._il = selectedIndex;
			string password = "";
			if (!this.FullAccess && passwordForm.ShowDialog() == DialogResult.OK)
			{
				password = passwordForm.Passvord;
			}
			if (this.FullAccess || this.Password == password)
			{
				RestoreForm restoreForm = new RestoreForm(this.Dictionary);
				restoreForm._il = this.toolStripComboBox_Lenguage_1.SelectedIndex;
				restoreForm._path = this.path;
				restoreForm._pathBackup = this.pathBackup;
				restoreForm._fileNameBackup = this.MyFolderBackup;
				restoreForm._fileNameAccount = this.fileNameAccount;
				restoreForm._fileNameAddressBook = this.fileNameAddressBook;
				restoreForm._fileNameClassObjects = this.fileNameClassObjects;
				restoreForm._fileNameAddressBook = this.fileNameAddressBook;
				restoreForm._fileNameCodeContactID = this.fileNameCodeContactID;
				restoreForm._fileNameTypeObjects = this.fileNameTypeObjects;
				restoreForm._fileNameTypeObjectsUsers = this.fileNameTypeObjectsUsers;
				restoreForm._MyFolderImage = this.MyFolderImage;
				restoreForm._MyFolderLog = this.MyFolderLog;
				restoreForm._MyFolderProg = this.MyFolderProg;
				restoreForm._MyFolderTmp = this.MyFolderTmp;
				restoreForm._MyFolderSound = this.MyFolderSound;
				restoreForm._MyFolderPcn = this.MyFolderPcn;
				restoreForm._MyFolderConf = this.MyFolderConf;
				restoreForm._MyFolderObjects = this.MyFolderObjects;
				restoreForm._MyFolderData = this.MyFolderData;
				restoreForm._MyFolderArchive = this.MyFolderArchive;
				restoreForm._MyFolderJornals = this.MyFolderJornals;
				// Modeless like the other table windows, so restoring runs in that window after
				// this handler returns.
				restoreForm.Show();
				Application.DoEvents();
			}
			else
			{
				string message1 = "You have entered the wrong password";
				string message2 = "Input of the password";
				MessageBox.Show(this.FindDictionaryString(message1, selectedIndex), this.FindDictionaryString(message2, selectedIndex), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
	}
}
