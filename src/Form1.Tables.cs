/*
 * Moves queued event records into the form's journal grids and keeps the status-bar counters, plan
 * markers and pop-up windows in step with them. A timer tick drains four ArrayList queues:
 * messages, general journal, fires and other alarms. Each entry is a '|'-separated record that is
 * inserted at the top of its grid, so the newest rows come first, and each queue is cleared after
 * it is read. Fire batches are also copied into masFire, pause the journal window for five
 * minutes, and open or refresh the fire window, where New_masFire adds a repair flag per object.
 * The toolbar handlers show one grid at a time and hide the plan markers, the object view rebuilds
 * itself from the general journal, and the three close paths share pcnstop so the shutdown
 * sequence runs at most once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MiveRio
{
    public partial class Form1 : Form
    {
        // Заполнение таблицы событий
        private void FillingTableMessage()
        {
            // проверяем поступили ли новые сообщения
            if (arrayMessage.Count > 0)
            {
                // проверяем если есть заполненный массив сообщений то
                for (Int32 numR = 0; numR < arrayMessage.Count; numR++)
                {
                    // заполнение таблицы
                    String stR = arrayMessage[numR] as String;
                    // Each record is split on '|' and used only when its field count equals the
                    // grid's column count; any other record is dropped without notice. The insert
                    // reads fields 0 to 6, so it needs at least seven fields.
                    String[] strArray = stR.Split('|');
                    if (strArray.Length == dataGridViewM.ColumnCount)
                    {
                        // вставляем информацию в таблицу
                        dataGridViewM.Rows.Insert(0, new object[] { strArray[0], strArray[1], strArray[2], strArray[3], strArray[4], strArray[5], strArray[6] });
                    }
                    // общее количество сообщений
                    if (dataGridViewM.RowCount > 0)
                    {
                        // The counter is written only while this grid is on screen, so a hidden
                        // grid does not overwrite the total of the grid the operator is looking
                        // at.
                        if (dataGridViewM.Visible == true)
                        {
                            // RowCount - 1 leaves out the blank new row, so 5 rows are shown as 4.
                            toolStripStatusLabel_AllAlarmsCount.Text = Convert.ToString(dataGridViewM.RowCount - 1);
                        }
                    }
                }
                // вычищаем массив сообщений с целью дальнейшего его использования
                arrayMessage.Clear();
            }
        }
        // заполнение таблицы сообщений
        private void FillingTableReporter()
        {
            // проверяем поступили ли новые сообщения
            if (arrayReport.Count > 0)
            {
                // проверяем если есть заполненный массив сообщений то
                for (Int32 numR = 0; numR < arrayReport.Count; numR++)
                {
                    // заполнение таблицы
                    String stR = arrayReport[numR] as String;
                    // General-journal records carry one field more than the grid has columns,
                    // because fields 4 and 5 are joined into one cell. With 12 columns a record
                    // needs 13 fields: field 0 goes to column 0, fields 2 and 3 to columns 1 and
                    // 2, fields 4+5 to column 3, fields 6 to 9 to columns 4 to 7, field 1 to
                    // column 8, and fields 10 to 12 to columns 9 to 11. The colour comes from raw
                    // fields 10, 4 and 2 and is applied to Rows[0], which after Insert(0, ...) is
                    // the row just added.
                    String[] strArray = stR.Split('|');
                    if (strArray.Length == dataGridViewR.ColumnCount + 1)
                    {
                        // устанавливаем цвет строки
                        Color clr = SetMessageColor(strArray[10], strArray[4], strArray[2]);
                        // вставляем информацию в таблицу
                        dataGridViewR.Rows.Insert(0, new object[] { strArray[0], strArray[2], strArray[3], strArray[4] + strArray[5], strArray[6], strArray[7], strArray[8], strArray[9], strArray[1], strArray[10], strArray[11], strArray[12] });
                        // задаем цвет строки в общей таблице событий
                        dataGridViewR.Rows[0].DefaultCellStyle.BackColor = clr;
                        // общее количество сообщений
                        if (dataGridViewR.RowCount > 0)
                        {
                            // Here the counter update sits inside the length check, so a dropped
                            // record leaves the label unchanged.
                            if (dataGridViewR.Visible == true)
                            {
                                toolStripStatusLabel_AllAlarmsCount.Text = Convert.ToString(dataGridViewR.RowCount - 1);
                            }
                        }
                    }
                }
                // вычищаем массив сообщений с целью дальнейшего его использования
                arrayReport.Clear();
            }
        }
        // заполнение таблицы пожаров
        private void FillingTableFire()
        {
            // masFire is replaced here only when new fires arrive, so New_masFire keeps working on
            // the last batch until the next one.
            if (arrayFire.Count > 0)
            {
                // проверяем если есть заполненный массив сообщений о тревогах то
                masFire = new string[arrayFire.Count];
                // ToArray copies the queue into masFire before the loop, so the fire window still
                // receives this batch after arrayFire is cleared below.
                masFire = (string[])arrayFire.ToArray(typeof(string));
                for (Int32 numR = 0; numR < arrayFire.Count; numR++)
                {
                    // заполнение таблицы
                    String stR = arrayFire[numR] as String;
                    String[] strArray = stR.Split('|');
                    // Fire records use the general-journal layout: the field count is checked
                    // against dataGridViewR's column count plus one, and the same 13-to-12 column
                    // mapping and colouring are applied to dataGridView_F.
                    if (strArray.Length == dataGridViewR.ColumnCount + 1 && strArray.Length == dataGridViewR.ColumnCount + 1)
                    {
                        // устанавливаем цвет строки
                        Color clr = SetMessageColor(strArray[10], strArray[4], strArray[2]);
                        // вставляем информацию в таблицу
                        dataGridView_F.Rows.Insert(0, new object[] { strArray[0], strArray[2], strArray[3], strArray[4] + strArray[5], strArray[6], strArray[7], strArray[8], strArray[9], strArray[1], strArray[10], strArray[11], strArray[12] });
                        // задаем цвет строки
                        dataGridView_F.Rows[0].DefaultCellStyle.BackColor = clr;
                        // общее количество сообщений
                        if (dataGridView_F.RowCount > 0)
                        {
                            if (dataGridView_F.Visible == true)
                            {
                                toolStripStatusLabel_AllAlarmsCount.Text = Convert.ToString(dataGridView_F.RowCount - 1);
                            }
                        }
                    }
                }
                // вычищаем массив пожаров с целью дальнейшего его использования
                arrayFire.Clear();
                // основная задача открытие формы пожаров
                int TimeHide = 60000;
                // Disabling the timer before setting Interval and enabling it again restarts the
                // countdown, so each fire batch gives a full 5 × 60000 = 300000 ms. During that
                // time OpenWindowJornal does nothing, because it acts only while this timer is
                // off.
                timer_HideAllarmWindow.Enabled = false;
                timer_HideAllarmWindow.Interval = 5 * TimeHide;
                timer_HideAllarmWindow.Enabled = true;
                // проверка открытых форм
                bool open = false;
                // Open windows are found by form Name. An open journal window receives state
                // false.
                FormCollection fc = Application.OpenForms;
                foreach (Form frm in fc)
                {
                    if (frm.Name == "WindowJornalForm")
                    {
                        open = true;
                    }
                }
                if (open)
                {
                    CallBackMyAllarmJornalState.callbackEventHandlerAllarmJornalState(false);
                }
                // DoEvents processes pending window messages before the fire window is looked up.
                Application.DoEvents();
                // проверка открытых форм
                open = false;
                // The form collection is searched again after DoEvents, so this check sees the
                // forms that are open at that point.
                foreach (Form frm in fc)
                {
                    if (frm.Name == "WindowFireForm")
                    {
                        open = true;
                    }
                }
                // отображение новых пожаров
                if (open)
                {
                    // An open fire window receives the repair-flagged batch through the static
                    // WindowFireForm.ArrayMessage and is then set to state true.
                    string[] masWR = New_masFire();
                    MyDelegateArrayMessageFire myDeleg = new MyDelegateArrayMessageFire(WindowFireForm.ArrayMessage);
                    myDeleg(masWR);
                    Application.DoEvents();
                    // New fires end the hide period, so the operator can hide the window again.
                    timer_HideFireWindow.Enabled = false;
                    CallBackMyFireState.callbackEventHandlerFireState(true);
                    Application.DoEvents();
                }
                else
                {
                    // With no fire window open, OpenWindowFire(0) creates one, but only while
                    // timer_HideFireWindow is not running.
                    OpenWindowFire(0);
                }
            }
        }
        // заполнение таблицы прочих сообщений
        private void FillingTableAlarm()
        {
            // Other alarms also use the general-journal layout: 13 fields are checked against
            // dataGridViewR.ColumnCount + 1, and the same column mapping and colour are used
            // before the row is inserted at the top of dataGridView_A.
            if (arrayAlarm.Count > 0)
            {
                // проверяем если есть заполненный массив сообщений о тревогах то
                for (Int32 numR = 0; numR < arrayAlarm.Count; numR++)
                {
                    // заполнение таблицы
                    String stR = arrayAlarm[numR] as String;
                    String[] strArray = stR.Split('|');
                    if (strArray.Length == dataGridViewR.ColumnCount + 1)
                    {
                        // устанавливаем цвет строки
                        Color clr = SetMessageColor(strArray[10], strArray[4], strArray[2]);
                        // вставляем информацию в таблицу
                        dataGridView_A.Rows.Insert(0, new object[] { strArray[0], strArray[2], strArray[3], strArray[4] + strArray[5], strArray[6], strArray[7], strArray[8], strArray[9], strArray[1], strArray[10], strArray[11], strArray[12] });
                        // задаем цвет строки
                        dataGridView_A.Rows[0].DefaultCellStyle.BackColor = clr;
                        // общее количество сообщений
                        if (dataGridView_A.RowCount > 0)
                        {
                            if (dataGridView_A.Visible == true)
                            {
                                toolStripStatusLabel_AllAlarmsCount.Text = Convert.ToString(dataGridView_A.RowCount - 1);
                            }
                        }
                    }
                }
                // вычищаем массив сообщений с целью дальнейшего его использования
                arrayAlarm.Clear();
            }
        }
        // заполнение таблицы событий по объекту
        private void FillingTableObject(String numberObect)
        {
            // очистка таблицы
            int countOb = dataGridView_O.Rows.Count;
            // The object table is rebuilt on every call. It is emptied first, then refilled from
            // the rows dataGridViewR holds at that moment.
            Boolean exceptionem = false;
            if (countOb > 0)
            {
                // Rows[0] is removed countOb times. The first removal that throws sets exceptionem
                // and ends the loop, so a row that cannot be removed, such as the uncommitted new
                // row, stops the clearing instead of being retried.
                for (int i = 0; i < countOb; i++)
                {
                    try
                    {
                        dataGridView_O.Rows.Remove(dataGridView_O.Rows[0]);
                    }
                    catch
                    {
                        exceptionem = true;
                    }
                    if (exceptionem)
                    {
                        break;
                    }
                }
            }
            // проход по запису в таблице событий, вычлинение записей относящихся к объекту
            for (int iR = dataGridViewR.RowCount - 1; iR >= 0; iR--)
            {
                // The general journal is walked from the bottom, oldest row first, and each match
                // is inserted at the top, so the object table keeps the same newest-first order.
                // Column 1 holds the object number, and a missing cell value leaves objectNum empty.
                string objectNum = "";
                try
                {
                    objectNum = dataGridViewR.Rows[iR].Cells[1].Value.ToString();
                }
                catch { }
                // если вычленили вставляем в таблицу; the blank new row has no number, so an
                // empty number (a refused input) matches nothing.
                if (objectNum != "" && objectNum == numberObect)
                {
                    // Twelve cells are copied as text, matching the twelve values the general
                    // journal inserts per row.
                    String[] stR = new String[12];
                    for (int iRR = 0; iRR < stR.Length; iRR++)
                    {
                        // The colour is rebuilt from the cells: column 9 is raw field 10, column 1
                        // is field 2, and the first character of column 3 (fields 4 and 5 joined)
                        // stands for field 4. This matches the journal's own colour when field 4
                        // is one character long; for example, fields "1" and "23" give "123", and
                        // Substring(0, 1) gives back "1".
                        stR[iRR] = dataGridViewR.Rows[iR].Cells[iRR].Value.ToString();
                    }
                    // устанавливаем цвет строки
                    Color clr = SetMessageColor(stR[9], stR[3].Substring(0, 1), stR[1]);
                    // вставляем информацию в таблицу
                    dataGridView_O.Rows.Insert(0, new object[] { stR[0], stR[1], stR[2], stR[3], stR[4], stR[5], stR[6], stR[7], stR[8], stR[9], stR[10], stR[11] });
                    // задаем цвет строки в общей таблице событий
                    dataGridView_O.Rows[0].DefaultCellStyle.BackColor = clr;
                }
            }
            // указываем объект 
            toolStripStatusLabel_ObjectNumber.Text = numberObect;
            // общее количество сообщений на объекте
            if (dataGridView_O.RowCount > 0)
            {
                // The object counter shows RowCount - 1 only when the object grid is on screen.
                // Otherwise, or when the grid has no rows, the counter is blanked.
                if (dataGridView_O.Visible == true)
                {
                    toolStripStatusLabel1_ObjectAlarmsCount.Text = Convert.ToString(dataGridView_O.RowCount - 1);
                }
                else
                {
                    toolStripStatusLabel1_ObjectAlarmsCount.Text = "";
                }
            }
            else
            {
                toolStripStatusLabel1_ObjectAlarmsCount.Text = "";
            }
        }
        // обработка меню - выход
        private void Exit_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu exit asks first; only Yes acts, while No and Cancel leave monitoring
            // running.
            int numLanguages = toolStripComboBox_Lenguage_1.SelectedIndex;
            DialogResult result = MessageBox.Show(FindDictionaryString("You are sure, what want to leave from monitoring?", numLanguages), FindDictionaryString("Stop monitoring", numLanguages), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            switch (result)
            {
                case DialogResult.Cancel:
                    break;
                case DialogResult.Yes:
                    // Остановка основных потоков
                    if (!pcnstop)
                    {
                        // pcnstop is set before anything else, so the FormClosing and FormClosed
                        // handlers raised while Application.Exit closes the form see that shutdown
                        // is under way. They then neither ask again nor repeat the stop.
                        pcnstop = true;
                        // остановка сервера
                        StopServer();
                        // остановка UDP сервера
                        if (startUDP_Server)
                        {
                            // Receiving is stopped only if startUDP_Server shows the UDP server
                            // was started.
                            StopReceive();
                        }

                        // пишем запись в лог файл
                        textBox_Error.Text = FindDictionaryString("FARS", numLanguages) + "|" + FindDictionaryString("Stop monitoring", numLanguages) + " ";
                        // The stop line is built in textBox_Error and read back from it, so the
                        // log entry is the same text the form shows. Both servers are stopped
                        // before the log write and Exit.
                        String errorl = textBox_Error.Text;
                        WriteFileLogPCN(errorl, "");
                        // шаг вылетания из программы
                        Application.Exit();
                    }
                    break;
                case DialogResult.No:
                    break;
            }
        }
        // обработка закрытия формы через крестсик
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Остановка основных потоков
            if (!pcnstop)
            {
                // Reached with pcnstop still false only when neither other path ran the shutdown.
                // It uses the same order: stop the server, stop UDP receive if started, write the
                // log, exit.
                pcnstop = true;
                // остановка сервера
                StopServer();
                // остановка UDP сервера
                if (startUDP_Server)
                {
                    StopReceive();
                }
                // пишем запись в лог файл
                int numLanguages = toolStripComboBox_Lenguage_1.SelectedIndex;
                textBox_Error.Text = FindDictionaryString("FARS", numLanguages) + "|" + FindDictionaryString("Stop monitoring", numLanguages) + " ";
                String errorl = textBox_Error.Text;
                WriteFileLogPCN(errorl, "");
                // шаг вылетания из программы
                Application.Exit();
            }
        }
        /// <summary>
        /// Closing by the window's close box asks the same question. Both No and Cancel set
        /// e.Cancel, so the form stays open; once pcnstop is true, the close goes ahead without
        /// asking.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Остановка основных потоков
            if (!pcnstop)
            {
                int numLanguages = toolStripComboBox_Lenguage_1.SelectedIndex;
                DialogResult result = MessageBox.Show(FindDictionaryString("You are sure, what want to leave from monitoring?", numLanguages), FindDictionaryString("Stop monitoring", numLanguages), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                switch (result)
                {
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                    case DialogResult.Yes:
                        // pcnstop is set here so the FormClosed handler that follows skips its own
                        // copy of the shutdown.
                        pcnstop = true;
                        // остановка сервера
                        StopServer();
                        // остановка UDP сервера
                        if (startUDP_Server)
                        {
                            StopReceive();
                        }
                        // пишем запись в лог файл
                        textBox_Error.Text = FindDictionaryString("FARS", numLanguages) + "|" + FindDictionaryString("Stop monitoring", numLanguages) + " ";
                        String errorl = textBox_Error.Text;
                        WriteFileLogPCN(errorl, "");
                        // шаг вылетания из программы
                        Application.Exit();
                        break;
                    case DialogResult.No:
                        e.Cancel = true;
                        break;
                }
            }
        }
        // обработка ICON сообщения
        private void toolStripButtonTableMessage_Click(object sender, EventArgs e)
        {
            // Each tab button shows its grid and hides the other four. It fills that grid at once
            // only when the grid was hidden, so queued rows appear without waiting for the next
            // timer1 tick. It then hides the selected plan's PPKP markers and labels and turns the
            // menu items OrangeRed, which together with PlanShow false marks that a table, not the
            // plan, is in view.
            int numLanguages = toolStripComboBox_Lenguage_1.SelectedIndex;
            if (dataGridViewM.Visible == false)
            {
                label_NamePanel.Text = FindDictionaryString("Table of all reports got ports", numLanguages);
                dataGridViewM.Visible = true;
                dataGridViewR.Visible = false;
                dataGridView_F.Visible = false;
                dataGridView_A.Visible = false;
                dataGridView_O.Visible = false;
                FillingTableMessage();
            }
            if (PPKPShowOnPlan)
            {
                HidePPKP(listBox1.SelectedIndex);
            }
            if (LabelShowOnPlan)
            {
                HideLabel(listBox1.SelectedIndex);
            }
            // AllAlarmsCount is blanked on this tab, and the message total goes to its own label
            // as RowCount - 1.
            toolStripStatusLabel_AllAlarmsCount.Text = "";
            if (dataGridViewM.RowCount > 0)
            {
                toolStripStatusLabel_MessagesCount.Text = Convert.ToString(dataGridViewM.RowCount - 1);
            }
            PlanShow = false;
            toolStripMenuItemProjectant.BackColor = Color.OrangeRed;
            toolStripMenuItem_ChangeObject.BackColor = Color.OrangeRed;
        }
        // обработка ICON все события
        private void toolStripButtonTableGeneral_Click(object sender, EventArgs e)
        {
            int numLanguages = toolStripComboBox_Lenguage_1.SelectedIndex;
            if (dataGridViewR.Visible == false)
            {
                label_NamePanel.Text = FindDictionaryString("Magazine general", numLanguages);
                dataGridViewR.Visible = true;
                dataGridView_F.Visible = false;
                dataGridView_A.Visible = false;
                dataGridViewM.Visible = false;
                dataGridView_O.Visible = false;
                FillingTableReporter();
            }
            if (PPKPShowOnPlan)
            {
                HidePPKP(listBox1.SelectedIndex);
            }
            if (LabelShowOnPlan)
            {
                HideLabel(listBox1.SelectedIndex);
            }
            // The general-journal total is written back into AllAlarmsCount right after blanking
            // it. With no rows at all, the label stays empty.
            toolStripStatusLabel_AllAlarmsCount.Text = "";
            if (dataGridViewR.RowCount > 0)
            {
                toolStripStatusLabel_AllAlarmsCount.Text = Convert.ToString(dataGridViewR.RowCount - 1);
            }
            PlanShow = false;
            toolStripMenuItemProjectant.BackColor = Color.OrangeRed;
            toolStripMenuItem_ChangeObject.BackColor = Color.OrangeRed;
        }
        // обработка ICON пожаров
        private void toolStripButtonTableFire_Click(object sender, EventArgs e)
        {
            int numLanguages = toolStripComboBox_Lenguage_1.SelectedIndex;
            if (dataGridView_F.Visible == false)
            {
                label_NamePanel.Text = FindDictionaryString("Magazine of fires", numLanguages);
                dataGridView_F.Visible = true;
                dataGridViewM.Visible = false;
                dataGridViewR.Visible = false;
                dataGridView_A.Visible = false;
                dataGridView_O.Visible = false;
                FillingTableFire();
            }
            if (PPKPShowOnPlan)
            {
                HidePPKP(listBox1.SelectedIndex);
            }
            if (LabelShowOnPlan)
            {
                HideLabel(listBox1.SelectedIndex);
            }
            // On the fire tab the total goes to FiresCount, and AllAlarmsCount stays blank.
            toolStripStatusLabel_AllAlarmsCount.Text = "";
            if (dataGridView_F.RowCount > 0)
            {
                toolStripStatusLabel_FiresCount.Text = Convert.ToString(dataGridView_F.RowCount - 1);
            }
            PlanShow = false;
            toolStripMenuItemProjectant.BackColor = Color.OrangeRed;
            toolStripMenuItem_ChangeObject.BackColor = Color.OrangeRed;
        }
        // обработка ICON тревоги
        private void toolStripButtonTableAlarm_Click(object sender, EventArgs e)
        {
            int numLanguages = toolStripComboBox_Lenguage_1.SelectedIndex;
            if (dataGridView_A.Visible == false)
            {
                label_NamePanel.Text = FindDictionaryString("Magazine of alarms", numLanguages);
                dataGridView_A.Visible = true;
                dataGridViewM.Visible = false;
                dataGridViewR.Visible = false;
                dataGridView_F.Visible = false;
                dataGridView_O.Visible = false;
                FillingTableAlarm();
            }
            if (PPKPShowOnPlan)
            {
                HidePPKP(listBox1.SelectedIndex);
            }
            if (LabelShowOnPlan)
            {
                HideLabel(listBox1.SelectedIndex);
            }
            // On the alarm tab the total goes to AlarmsCount, and AllAlarmsCount stays blank.
            toolStripStatusLabel_AllAlarmsCount.Text = "";
            if (dataGridView_A.RowCount > 0)
            {
                toolStripStatusLabel_AlarmsCount.Text = Convert.ToString(dataGridView_A.RowCount - 1);
            }
            PlanShow = false;
            toolStripMenuItemProjectant.BackColor = Color.OrangeRed;
            toolStripMenuItem_ChangeObject.BackColor = Color.OrangeRed;
        }
        // обработка ICON объекта
        private void toolStripButton_ViewTableObject_Click(object sender, EventArgs e)
        {
            int numLanguages = toolStripComboBox_Lenguage_1.SelectedIndex;
            // SelectedObjectNum is cleared first, which also pauses the timer2 refresh until a new
            // number is taken.
            SelectedObjectNum = "";
            if (dataGridView_O.Visible == false)
            {
                // запрос номера объекта
                InputObjectNumber inputForm = new InputObjectNumber(4, Dictionary);
                inputForm._il = numLanguages;
                String numObject = "";
                if (inputForm.ShowDialog() == DialogResult.OK)
                {
                    numObject = inputForm.NumObject;
                }
                // The entered number is padded to four characters: "12" becomes "0012", and ""
                // (dialog closed without OK) becomes "0000". Five or more characters are refused
                // with a warning and leave SelectedObjectNum empty, which fills an empty object
                // table and stops timer2 from refreshing it.
                if (numObject.Length <= 4)
                {
                    // дополняем номер объекта нулями до четырех знаков
                    SelectedObjectNum = numObject.PadLeft(4, '0');
                }
                else
                {
                    SelectedObjectNum = "";
                    MessageBox.Show(FindDictionaryString("You have entered the wrong Number of Object", numLanguages), FindDictionaryString("Input of Number of Object", numLanguages), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Grid visibility is switched only when the object view was hidden; in both
                // branches the table is rebuilt for the chosen number.
                label_NamePanel.Text = FindDictionaryString("Magazine of object", numLanguages) + " - " + SelectedObjectNum;
                dataGridView_O.Visible = true;
                dataGridViewM.Visible = false;
                dataGridViewR.Visible = false;
                dataGridView_F.Visible = false;
                dataGridView_A.Visible = false;
                FillingTableObject(SelectedObjectNum);
            }
            else
            {
                // запрос номера объекта
                InputObjectNumber inputForm = new InputObjectNumber(4, Dictionary);
                // With the object view already shown, a new number is asked for and the table is
                // rebuilt without touching visibility.
                inputForm._il = numLanguages;
                String numObject = "";
                if (inputForm.ShowDialog() == DialogResult.OK)
                {
                    numObject = inputForm.NumObject;
                }
                if (numObject.Length <= 4)
                {
                    // дополняем номер объекта нулями до четырех знаков
                    SelectedObjectNum = numObject.PadLeft(4, '0');
                }
                else
                {
                    SelectedObjectNum = "";
                    MessageBox.Show(FindDictionaryString("You have entered the wrong Number of Object", numLanguages), FindDictionaryString("Input of Number of Object", numLanguages), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                label_NamePanel.Text = FindDictionaryString("Magazine of object", numLanguages) + " - " + SelectedObjectNum;
                FillingTableObject(SelectedObjectNum);
            }
            if (PPKPShowOnPlan)
            {
                HidePPKP(listBox1.SelectedIndex);
            }
            if (LabelShowOnPlan)
            {
                HideLabel(listBox1.SelectedIndex);
            }
            // No counter is written here, because FillingTableObject already set the object
            // counter.
            toolStripStatusLabel_AllAlarmsCount.Text = "";
            PlanShow = false;
            toolStripMenuItemProjectant.BackColor = Color.OrangeRed;
            toolStripMenuItem_ChangeObject.BackColor = Color.OrangeRed;
        }
        // обработка ICON план
        private void toolStripButtonPlan_Click(object sender, EventArgs e)
        {
            // The plan button shows the selected plan's markers and labels only if they are
            // hidden, hides every grid and shows listBox2. PlanShow true and Lime menu items then
            // mark the plan view.
            if (PPKPShowOnPlan == false)
            {
                VisiblePPKP(listBox1.SelectedIndex);
            }
            if (LabelShowOnPlan == false)
            {
                VisibleLabel(listBox1.SelectedIndex);
            }
            if (dataGridViewR.RowCount > 0)
            {
                toolStripStatusLabel_AllAlarmsCount.Text = Convert.ToString(dataGridViewR.RowCount - 1);
            }
            int numLanguages = toolStripComboBox_Lenguage_1.SelectedIndex;
            // The panel title is the plan name from PlanNameExtlabel, passed through the
            // dictionary lookup for the current language.
            label_NamePanel.Text = FindDictionaryString(PlanNameExtlabel.Text, numLanguages);
            dataGridViewM.Visible = false;
            dataGridViewR.Visible = false;
            dataGridView_A.Visible = false;
            dataGridView_F.Visible = false;
            dataGridView_O.Visible = false;
            listBox2.Visible = true;
            PlanShow = true;
            toolStripMenuItemProjectant.BackColor = Color.Lime;
            toolStripMenuItem_ChangeObject.BackColor = Color.Lime;
        }
        // обработка таймера текущего времени
        private void timer1_Tick(object sender, EventArgs e)
        {
            // текущее время
            DateTime time = DateTime.Now;
            // timer1 refreshes the clock and drains the queues in a fixed order: messages, general
            // journal, fires, other alarms. Each Filling call returns at once when its queue is
            // empty.
            toolStripStatusLabel_CurrentTime.Text = time.Date.ToLongDateString() + time.ToLongTimeString();
            // The message count is first set to the raw RowCount and corrected to RowCount - 1
            // after the drain when any row exists.
            toolStripStatusLabel_MessagesCount.Text = Convert.ToString(dataGridViewM.RowCount);
            // заполнение таблиц новыми сообщениями
            FillingTableMessage();
            if (dataGridViewM.RowCount > 0)
            {
                toolStripStatusLabel_MessagesCount.Text = Convert.ToString(dataGridViewM.RowCount - 1);
            }
            FillingTableReporter();
            if (dataGridViewR.RowCount > 0)
            {
                toolStripStatusLabel_AllAlarmsCount.Text = Convert.ToString(dataGridViewR.RowCount - 1);
            }
            // A tick that brings fires also starts the journal pause and opens or refreshes the
            // fire window from inside this handler.
            FillingTableFire();
            if (dataGridView_F.RowCount > 0)
            {
                toolStripStatusLabel_FiresCount.Text = Convert.ToString(dataGridView_F.RowCount - 1);
            }
            FillingTableAlarm();
            if (dataGridView_A.RowCount > 0)
            {
                toolStripStatusLabel_AlarmsCount.Text = Convert.ToString(dataGridView_A.RowCount - 1);
            }
        }
        // обработка таймера обновления таблицы объекта
        private void timer2_Tick(object sender, EventArgs e)
        {
            // While an object is selected, timer2 rebuilds the object table in full on each tick,
            // so rows newly added to the general journal appear there too.
            if (SelectedObjectNum != "")
            {
                FillingTableObject(SelectedObjectNum);
            }
        }
        // скрытие ППКП на плане
        private void HidePPKP(int index)
        {
            // MapPlanppkp[index] holds a comma list of indexes into shmdet. Empty entries are
            // skipped, so "3,,7," hides shmdet[3] and shmdet[7]; an empty list hides nothing but
            // still clears PPKPShowOnPlan.
            String listPPKP = MapPlanppkp[index];
            if (listPPKP != "")
            {
                String[] strArray = listPPKP.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                Int32[] numPPKP = new Int32[strArray.Length];
                Int32 i = 0;
                Int32 attempt = 0;
                while (i < strArray.Length)
                {
                    numPPKP[i] = Convert.ToInt32(strArray[i]);
                    // After each hide, Visible is read back, and a control still visible is tried
                    // again. At the eleventh failed try (attempt 11 > 10) the loop moves on.
                    // attempt returns to 0 only after a success, so after such a skip a later
                    // element that stays visible moves on after one try.
                    shmdet[numPPKP[i]].Visible = false;
                    // если элемент скрыт переходим к следующему, иначе повторяем попытку
                    if (!shmdet[numPPKP[i]].Visible)
                    {
                        i++;
                        attempt = 0;
                    }
                    else
                    {
                        attempt++;
                    }
                    if (attempt > 10)
                    {
                        i++;
                    }
                }
            }
            PPKPShowOnPlan = false;
        }
        // отображение ППКП на плане
        private void VisiblePPKP(int index)
        {
            // The listed markers are shown without a read-back, and PPKPShowOnPlan is then set
            // true.
            String listPPKP = MapPlanppkp[index];
            if (listPPKP != "")
            {
                String[] strArray = listPPKP.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                Int32[] numPPKP = new Int32[strArray.Length];
                for (Int32 i = 0; i < strArray.Length; i++)
                {
                    numPPKP[i] = Convert.ToInt32(strArray[i]);
                    shmdet[numPPKP[i]].Visible = true;
                }
            }
            PPKPShowOnPlan = true;
        }
        // скрытие надписей на плане
        private void HideLabel(int index)
        {
            // Works the same way as HidePPKP, but for the text labels in tb listed in
            // MapPlanLabel[index], with the same eleven-try limit.
            String listLabel = MapPlanLabel[index];
            if (listLabel != "")
            {
                String[] strArray = listLabel.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                Int32[] numLabel = new Int32[strArray.Length];
                Int32 i = 0;
                Int32 attempt = 0;
                while (i < strArray.Length)
                {
                    numLabel[i] = Convert.ToInt32(strArray[i]);
                    tb[numLabel[i]].Visible = false;
                    // если элемент скрыт переходим к следующему, иначе повторяем попытку
                    if (!tb[numLabel[i]].Visible)
                    {
                        i++;
                        attempt = 0;
                    }
                    else
                    {
                        attempt++;
                    }
                    if (attempt > 10)
                    {
                        i++;
                    }
                }
            }
            LabelShowOnPlan = false;
        }
        // отображение надписей на плане
        private void VisibleLabel(int index)
        {
            // Works the same way as VisiblePPKP, but for tb. It sets LabelShowOnPlan true, which
            // the tab buttons check before hiding labels.
            String listLabel = MapPlanLabel[index];
            if (listLabel != "")
            {
                String[] strArray = listLabel.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                Int32[] numLabel = new Int32[strArray.Length];
                for (Int32 i = 0; i < strArray.Length; i++)
                {
                    numLabel[i] = Convert.ToInt32(strArray[i]);
                    tb[numLabel[i]].Visible = true;
                }
            }
            LabelShowOnPlan = true;
        }
        // загрузка проекта плана
        private void OpentoolStripButton_Click(object sender, EventArgs e)
        {
            // A plan project can be loaded only while monitoring is stopped.
            if (!MonitoringStart)
            {
                OpenFileReadDialog();
            }
        }
        // сохранение проекта плана
        private void SavetoolStripButton_Click(object sender, EventArgs e)
        {
            // Saving is skipped in runtime mode and when no project name is set. The menu entry
            // below behaves the same way.
            if (RuntimeMode == false)
            {
                if (project_Name != "")
                {
                    WriteProject(project_Name);
                }
            }
        }
        // обработка ICON сохранения
        private void Save_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (RuntimeMode == false)
            {
                if (project_Name != "")
                {
                    WriteProject(project_Name);
                }
            }

        }
        // обработка списка перечня объектов для всей нижней части программы (списка объекта - перечень, таблиц событий, плана и т.д) 
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The plan for the selected object is switched first; only then is BlockAutoShowPlan
            // raised and timer_BlockWindow started.
            SelectPlan(listBox1.SelectedIndex);
            BlockAutoShowPlan = true;
            timer_BlockWindow.Enabled = true;
        }
        // обработка первого ICON английского языка
        private void toolStripMenuItem_Lenguage_1_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no language is chosen, so the range check keeps
            // FileNameFlag from being indexed out of range.
            if (toolStripComboBox_Lenguage_1.SelectedIndex >= 0 && toolStripComboBox_Lenguage_1.SelectedIndex < toolStripComboBox_Lenguage_1.Items.Count)
            {
                String FullPathFlag = path + "\\" + FileNameFlag[toolStripComboBox_Lenguage_1.SelectedIndex];
                System.Drawing.Image oldFlag = toolStripMenuItem_Lenguage_1.Image;
                // The new flag is assigned before the old image is disposed, so the menu item
                // never shows a disposed image. The stream from File.OpenRead stays open, as
                // Image.FromStream needs it for the life of the image.
                toolStripMenuItem_Lenguage_1.Image = System.Drawing.Image.FromStream(File.OpenRead(FullPathFlag));
                if (oldFlag != null) oldFlag.Dispose();
                ChoiceLenguage(toolStripComboBox_Lenguage_1.SelectedIndex);
            }
        }

        // обработка ICON автоматического запуска программы
        private void toolStripButton_autoStart_Click(object sender, EventArgs e)
        {
            int numLanguages = toolStripComboBox_Lenguage_1.SelectedIndex;
            // Auto-start loads the last project from the program folder and presses Play/Stop in
            // code with null event args. The Play/Stop button is shown even when the file is
            // missing.
            String fn = pathProg + "\\" + MyProjectLast;
            if (File.Exists(fn) == true)
            {
                ReadProject(fn);
                toolStripButtonPlayStop_Click(this, null);
            }
            toolStripButtonPlayStop.Visible = true;
        }
        // обработка ICON новый проект
        private void NewtoolStripButton_Click(object sender, EventArgs e)
        {
            // A new project restarts the whole application, and only while monitoring is stopped,
            // so all state starts empty.
            if (!MonitoringStart)
            {
                Application.Restart();
            }
        }
        // обработка иконки меню создания нового проекта
        private void New_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!MonitoringStart)
            {
                Application.Restart();
            }
        }

        // обработка ICON о проекте
        private void ToolStripMenuItemAboutProgramm_Click(object sender, EventArgs e)
        {
            // The about window is shown modeless, with the current language index and window name.
            AboutProgrammForm form = new AboutProgrammForm(Dictionary);
            form._il = toolStripComboBox_Lenguage_1.SelectedIndex;
            form.WindowsName = WindowsName;
            form.Show();
            Application.DoEvents();
        }
        // открываем окно пожаров
        private void OpenWindowFire(int TimeHide)
        {
            // Nothing happens while timer_HideFireWindow runs. A positive TimeHide starts that
            // pause for that many milliseconds and sets an open fire window to state false. Zero,
            // as FillingTableFire passes, hands masFire to an open window or opens a new one.
            if (timer_HideFireWindow.Enabled == false)
            {
                bool open = false;
                FormCollection fc = Application.OpenForms;
                foreach (Form frm in fc)
                {
                    if (frm.Name == "WindowFireForm")
                    {
                        open = true;
                    }
                }
                if (TimeHide > 0)
                {
                    // скрываем окно на заданное время
                    timer_HideFireWindow.Interval = TimeHide;
                    timer_HideFireWindow.Enabled = true;
                    if (open)
                    {
                        CallBackMyFireState.callbackEventHandlerFireState(false);
                    }
                    Application.DoEvents();
                }
                else
                {
                    foreach (Form frm in fc)
                    {
                        if (frm.Name == "WindowFireForm")
                        {
                            open = true;
                        }
                    }
                    if (open)
                    {
                        New_masFire();
                        MyDelegateArrayMessageFire myDeleg = new MyDelegateArrayMessageFire(WindowFireForm.ArrayMessage);
                        myDeleg(masFire);
                        CallBackMyFireState.callbackEventHandlerFireState(true);
                        Application.DoEvents();
                    }
                    else
                    {
                        // открываем окно
                        string[] masR = New_masFire();
                        // The new window receives the repair-flagged batch and the current
                        // language index.
                        WindowFireForm WindowFireF = new WindowFireForm(masR, Dictionary);
                        WindowFireF._il = toolStripComboBox_Lenguage_1.SelectedIndex;
                        WindowFireF.Show();
                        Application.DoEvents();
                    }
                }
            }
        }
        // формирование массива пожаров с признаком ремонта объекта
        private String[] New_masFire()
        {
            // The result has one slot per entry of masFire. Field 2 of each record is the object
            // number, looked up with FindIndexObject. A found object gets "|R" appended when
            // shmdet[index]._Repairs is set and "|N" otherwise; an object not found leaves its
            // slot null. For example, "x|y|0012|..." for an object under repair becomes
            // "x|y|0012|...|R".
            string[] masfire = new string[masFire.Length];
            for (int i = 0; i < masFire.Length; i++)
            {
                int index = -1;
                String numObject = "";
                string[] massiv = masFire[i].Split('|');
                // A record with fewer than three fields is looked up with an empty number.
                if (massiv.Length > 2)
                {
                    numObject = massiv[2];
                }
                index = FindIndexObject(numObject);
                bool repairs = false;
                if (index >= 0)
                {
                    repairs = shmdet[index]._Repairs;
                    if (repairs)
                    {
                        masfire[i] = masFire[i] + "|R";
                    }
                    else
                    {
                        masfire[i] = masFire[i] + "|N";
                    }
                }
            }
            return masfire;
        }
        // таймер скрытия окна пожаров
        private void timer_HideFireWindow_Tick(object sender, EventArgs e)
        {
            // The timer is one-shot: its first tick switches it off, which ends the hide period
            // and lets OpenWindowFire act again.
            timer_HideFireWindow.Enabled = false;
        }
        // открываем окно журналов
        private void OpenWindowJornal(int TimeHide)
        {
            // Works like OpenWindowFire, but for the journal window. It does nothing while
            // timer_HideAllarmWindow runs, including the five-minute pause FillingTableFire
            // starts. A positive TimeHide starts a pause and sets an open journal window to state
            // false.
            if (timer_HideAllarmWindow.Enabled == false)
            {
                bool open = false;
                bool alarm = false;
                FormCollection fc = Application.OpenForms;
                foreach (Form frm in fc)
                {
                    if (frm.Name == "WindowJornalForm")
                    {
                        open = true;
                    }
                }
                if (TimeHide > 0)
                {
                    // скрываем окно на заданное время
                    timer_HideAllarmWindow.Interval = TimeHide;
                    timer_HideAllarmWindow.Enabled = true;
                    if (open)
                    {
                        CallBackMyAllarmJornalState.callbackEventHandlerAllarmJornalState(alarm);
                    }
                    Application.DoEvents();
                }
                else
                {
                    alarm = false;
                    int count = 0;
                    // AllarmTimePeriodic is copied to masR and cleared, so each queued entry is
                    // delivered at most once. A read of Count that throws is treated as zero.
                    try
                    {
                        count = AllarmTimePeriodic.Count;
                    }
                    catch
                    {
                        count = 0;
                    }
                    String[] masR = new string[count];
                    masR = (string[])AllarmTimePeriodic.ToArray(typeof(string));
                    // проверяем наличие сообщений о событиях внешних если есть то вносим их в соотвествующей таблце
                    if (count > 0)
                    {
                        alarm = true;
                    }
                    // удаляем доп выбранные сообщения - такого события произойти не должно, но чтобы не зависло окно лучше сбросить
                    AllarmTimePeriodic.Clear();
                    // проверка открыто ли окно журнала
                    foreach (Form frm in fc)
                    {
                        if (frm.Name == "WindowJornalForm")
                        {
                            open = true;
                        }
                    }
                    // When there are entries, an open journal window receives them through the
                    // static WindowJornalForm.ArrayMessage; otherwise a new window is opened with
                    // them. A window that was already open is then told whether this pass had
                    // entries.
                    if (alarm)
                    {
                        // если нужно открываем окно журнала
                        if (open)
                        {
                            MyDelegateArrayMessage myDeleg = new MyDelegateArrayMessage(WindowJornalForm.ArrayMessage);
                            myDeleg(masR);
                        }
                        else
                        {
                            WindowJornalForm WindowJornalF = new WindowJornalForm(masR, Dictionary);
                            WindowJornalF._il = toolStripComboBox_Lenguage_1.SelectedIndex;
                            WindowJornalF.Show();
                            Application.DoEvents();
                        }
                    }
                    if (open)
                    {
                        CallBackMyAllarmJornalState.callbackEventHandlerAllarmJornalState(alarm);
                    }
                    Application.DoEvents();
                }
            }
        }
        // таймер скрытия окна журналов
        private void timer_HideAllarmWindow_Tick(object sender, EventArgs e)
        {
            // Like the fire timer, this one is one-shot. Ending it lets OpenWindowJornal act
            // again, whether the pause came from a TimeHide or from a fire batch.
            timer_HideAllarmWindow.Enabled = false;
        }
    }
}
