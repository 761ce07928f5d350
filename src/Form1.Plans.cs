/*
 * Manages the form's floor plans: loading plan images, adding, renaming and deleting plans,
 * switching the displayed plan, and colouring plan and object lists by status. Each plan slot
 * keeps its image in Plan, its name and extended text in NamePlan, and its status in StatusPlan.
 * The markers (shmdet) and labels (tb) placed on plans are reached through the index lists
 * indexppkp and indextb, which end at the first negative entry. MapPlanppkp and MapPlanLabel hold,
 * per plan, a comma-separated list of those indices. After markers or labels change, these maps
 * must be rebuilt with the FormationMapPlan methods before SelectPlan or ChangeStatusPlan read
 * them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace MiveRio
{
    public partial class Form1 : Form
    {
        #region Чтение картинки для тек. плана
        /// <summary>
        /// Loads a picture into pictureBox1 and stores it in ImagePPKP[index], returning false and
        /// changing nothing when pathImage does not exist. The source is re-saved as JPEG to a
        /// temporary tmp.JPEG in path, that copy is loaded, and the temporary file is removed at
        /// the end.
        /// </summary>
        private bool ReadPPKPImage(int index, string pathImage)
        {
            bool found;
            bool bdel = false;
            String strName = pathImage;
            String strTmpName = path + "\\tmp.JPEG";
            // проверка на существование картинки в папке
            if (File.Exists(strName))
            {
                found = true;
                // Any tmp.JPEG left in the folder is removed first so that File.Create below
                // starts from a fresh file; the existence check is repeated after pumping pending
                // messages.
                if (File.Exists(strTmpName))
                {
                    Application.DoEvents();
                    if (File.Exists(strTmpName))
                    {
                        bdel = true;
                    }
                }
                if (bdel == true)
                {
                    File.Delete(strTmpName);
                }
                // The source image is disposed right after being re-saved, so only the JPEG copy
                // is used from here on.
                Image Img1 = Image.FromStream(File.OpenRead(strName));
                using (FileStream fs = File.Create(strTmpName)) Img1.Save(fs, System.Drawing.Imaging.ImageFormat.Jpeg);
                Graphics gr;
                Img1.Dispose();
                Img1 = null;
                Image tmp1 = Image.FromStream(File.OpenRead(strTmpName));
                // The Bitmap copies the pixels, so the image kept in pictureBox1 and ImagePPKP
                // stays usable after tmp1 is disposed and the temporary file is deleted below.
                Bitmap newBitmap1 = new Bitmap(tmp1);
                gr = pictureBox1.CreateGraphics();
                gr.DrawImage(tmp1, 0, 0);
                pictureBox1.Image = newBitmap1;
                ImagePPKP[index] = pictureBox1.Image;
                tmp1.Dispose();
                gr.Dispose();
                File.Delete(strTmpName);
            }
            else
            {
                found = false;
            }
            return found;
        }
        #endregion
        #region Инициализация первого плана и установки названия плана
        // Устанавливает имя первого  плана,инициализация необходимых данных
        private void InitializePlan()
        {
             // The language combo index selects the translation used by every FindDictionaryString
             // call.
             int p = toolStripComboBox_Lenguage_1.SelectedIndex;
             String s = FindDictionaryString("Plan",p);
             String s1 = FindDictionaryString("Table of objects", p);

            listBox1.BeginUpdate();
            listBox1.Items.Clear();
            // Plan slot 0 always exists and starts with status 0, which listBox1_DrawItem draws in
            // black.
            StatusPlan[0] = 0;
            NamePlan[0, 0] = FindDictionaryString(s, p);
            NamePlan[0, 1] =  FindDictionaryString(s1, p);
            listBox1.Items.Add(NamePlan[0,0]);
            PlanNameExtlabel.Text = NamePlan[0,1];
            listBox1.SelectedIndex = 0;
            
            // The label is overwritten here with the combined form "name. extended name", which is
            // what label_NamePanel copies below.
            PlanNameExtlabel.Text = NamePlan[0,0]+". "+NamePlan[0,1];
            listBox1.EndUpdate();
            string sdir = path + "\\" + fileName;
                // The designer's background image is kept in Sys_image before it is replaced by
                // the plan image.
                Sys_image = this.panelConteiner.BackgroundImage;

                // The first plan image comes from fileName in the program path; without that file,
                // the image list entry keyed "0" is used instead.
                if (File.Exists(sdir))
                {
                    Plan[0] = System.Drawing.Image.FromStream(File.OpenRead(sdir));
                    panelConteiner.BackgroundImage = Plan[0];
                }
                else
                {
                    panelConteiner.BackgroundImage = imageList1.Images["0"];
                }
            label_NamePanel.Text = PlanNameExtlabel.Text; // label_NamePanel всегда соответствует открытой вкладке

            // Markers and labels start visible, so SelectPlan shows them when it switches plans.
            PPKPShowOnPlan = true;
            LabelShowOnPlan = true;
        }

        #endregion
        #region Select Plan
        // выбирает текующий план,и позиционирует его изображение
       private void listBox1_MouseClick(object sender, MouseEventArgs e)
        {
            // Switches the displayed plan to the clicked item; the timer tick below clears
            // BlockAutoShowPlan again.
            SelectPlan(listBox1.SelectedIndex);       

            // запрещает выбирать другой план, пока не сработает таймер, что бы не съезжало окно выбора
            BlockAutoShowPlan = true;
            timer_BlockWindow.Enabled = true;
        }

        // активирует меню правой кнопки на ListBox(выбор планов)
       private void listBox1_MouseDown(object sender, MouseEventArgs e)
        {

            // Language index handed to the properties dialog.
            int l = toolStripComboBox_Lenguage_1.SelectedIndex; // выбор языка

            // A right click in design mode acts on the plan under the cursor, not the selected one.
            int index = (DevelopMode && e.Button == MouseButtons.Right) ? listBox1.IndexFromPoint(e.Location) : listBox1.SelectedIndex;
            // A click below the last item gives IndexFromPoint a negative result, so nothing
            // happens for it.
            if (index >= 0)
            {
                // In design mode a left click only updates the extended-name label; the plan is
                // switched only outside design mode, through SelectPlan.
                if (DevelopMode)
                {
                    if (index < 0 || index > this.listBox1.Items.Count)
                    {
                        index = 0;
                    }
                    String strPlanNumber = "";
                    // Current list text for the plan, shown to the dialog as part of the
                    // "number.name.extended" string.
                    string strPlanName = listBox1.Items[index].ToString();
                    PlanNameExtlabel.Text =  NamePlan[index,1];

                    // Plan count before any change; the rebuild loops below run up to this count.
                    int x = listBox1.Items.Count;

                    if (e.Button == MouseButtons.Right)
                    {
                        // Right click opens the plan properties dialog, which can rename the plan,
                        // swap its image or request its deletion.
                        PropertiesPlanForm f1 = new PropertiesPlanForm(Dictionary);
                        f1._il = l;
                        ListBox listBox = (ListBox)sender;
                        Point p = new Point(e.X, e.Y);
                        // index1 is the item under the cursor, the same plan as index.
                        int index1 = listBox.IndexFromPoint(p);

                        
                            if (index1 >= 0)
                            {
                                // For example plan 2 named "Hall" with extended text "Floor 1"
                                // gives "2.Hall.Floor 1".
                                strPlanNumber = index1.ToString() + '.' + strPlanName + '.' + PlanNameExtlabel.Text;
                            }

                            f1.paramPlan = strPlanNumber;
                            f1.imagePlan = Plan[index1];
                            
                            if (f1.ShowDialog() == DialogResult.OK)
                            {
                                // Names and image are taken back from the dialog even when
                                // deletion is requested; the deleted slot is overwritten by the
                                // shift below anyway.
                                NamePlan[index, 0] = f1.namePlan;
                                NamePlan[index, 1] = f1.nameextPlan;

                                panelConteiner.BackgroundImage = f1.imagePlan;
                                Plan[index] = panelConteiner.BackgroundImage;
                                bool deletePlan = f1.deletePlan;
                                // Plan 0 can never be deleted, so the first plan always remains.
                                if (index == 0)
                                    deletePlan = false;

                                listBox1.BeginUpdate();
                                listBox1.Items.Clear();
                                // The list is rebuilt from NamePlan so that a rename shows up;
                                // with no deletion all x names are re-added unchanged.
                                if (!deletePlan)
                                {
                                    for (int i = 0; i < x; i++)
                                    {

                                        listBox1.Items.Add(NamePlan[i, 0]);
                                    }
                                }
                                else
                                {
                                    // Deletion shifts every later slot down by one. For index 2
                                    // and x = 5, names 0 and 1 are re-added, then slots 3 and 4
                                    // move into 2 and 3, leaving four items.
                                    for (int i = 0; i < index; i++)
                                    {
                                        listBox1.Items.Add(NamePlan[i, 0]);
                                    }
                                    for (int i = index; i < x - 1; i++)
                                    {
                                        NamePlan[i, 0] = NamePlan[i + 1, 0];
                                        NamePlan[i, 1] = NamePlan[i + 1, 1];
                                        StatusPlan[i] = StatusPlan[i + 1];
                                        Plan[i] = Plan[i + 1];
                                        listBox1.Items.Add(NamePlan[i, 0]);
                                    }
                                    // A splash window covering the plan panel is shown while files
                                    // and objects are rearranged; DoEvents lets it paint before
                                    // the work starts.
                                    ZastavkaForm f = new ZastavkaForm(Plan[index]);
                                    if (index > 0)
                                        f.plan = Plan[index - 1];
                                    else
                                        f.plan = Plan[0];
                                    f.SetBounds(this.Location.X + listBox1.Width, this.Location.Y + My_menuStrip.Height + My_toolStrip.Height, 
                                        panelConteiner.Width+10, panelConteiner.Height+50);
                                    f.Show();
                                    Application.DoEvents();

                                    // The order matters: image files are renumbered, then markers
                                    // and labels whose _ZIndex equals the deleted plan are
                                    // removed, then the remaining ones on later plans get _ZIndex
                                    // lowered by one, and only then are the per-plan maps rebuilt,
                                    // so the maps match the shifted arrays.
                                    DeletePlanImage(index, x);
                                    DeletePlan_ppkp(index);
                                     DeletePlanTextBox(index);
                                    Application.DoEvents();
                                    ChangeZindex_ppkp(index);                                  
                                    ChangeZindexTextBox(index);
                                    
                                    FormationMapPlan();
                                    // After a deletion the view returns to plan 0.
                                    index = 0;
                                    Application.DoEvents();
                                    f.Close();
                                }

                                // The selection, label and background are set to the edited plan,
                                // or to plan 0 after a deletion.
                                if (listBox1.Items.Count > 0)
                                {
                                    listBox1.SelectedIndex = index;
                                    PlanNameExtlabel.Text = NamePlan[index, 1];
                                    panelConteiner.BackgroundImage = Plan[index];
                                }
                                listBox1.EndUpdate();
                                return;
                            }
                    }
                   
                    
                  
                }

                else
                {
                    // Outside design mode any mouse button simply switches to the plan at the
                    // selected index.
                    SelectPlan(index);
                }


            }
        }
        // Выполняет позиционирование нового плана
       private void SelectPlan(int index)
       {
           // Shows plan index: markers and labels of the previously shown plan (PlanIndexPrevios)
           // are hidden, those of the new plan are shown, the object list is refilled, and the new
           // image is set on the panel.
           int i = index;
           if (i >= 0)
           {
               // The panel caption changes only when PlanShow is set.
               if (PlanShow)
               {
                   label_NamePanel.Text = NamePlan[i, 0] + ". " + NamePlan[i, 1];
               }
               // zindex records the plan now on screen; other handlers read it as the current
               // plan.
               zindex = index;
               // создаем окно заставки
               ZastavkaForm f = new ZastavkaForm(Plan[zindex]);
               // позиционируем относительно толькл одной панели
               f.SetBounds(this.Location.X + listBox1.Width, this.Location.Y + My_menuStrip.Height + My_toolStrip.Height,
                                        panelConteiner.Width + 10, panelConteiner.Height + 50);
               f.Show();
               // A splash window with the target plan's image covers the panel while controls are
               // hidden and shown, and is closed before the real background is set.
               Application.DoEvents();

               if (listBox1.Items.Count >= 0)
               {

                   // Map entries are comma-separated marker indices, for example "3,7,12"; an
                   // empty string means the plan has no markers.
                   string s = MapPlanppkp[PlanIndexPrevios];
                   if (s != "")
                   {
                       string[] s1;
                       s1 = s.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                       int[] indexPPKP2 = new int[s1.Length];
                       int y = 0, v = 0;
                       // Each marker is hidden and checked; if Visible still reads true the same
                       // entry is tried again, and the loop moves to the next entry after more
                       // than ten retries.
                       while (y < s1.Length)
                       {
                           indexPPKP2[y] = Convert.ToInt32(s1[y]);
                           shmdet[indexPPKP2[y]].Visible = false;
                           if (!shmdet[indexPPKP2[y]].Visible)
                           {
                               y++;
                               v = 0;
                           }
                           else
                               v++;
                           if (v > 10)
                               y++;
                       }
                   }
                   // The same hide step is applied to the previous plan's text labels through
                   // MapPlanLabel and tb.
                   s = MapPlanLabel[PlanIndexPrevios];
                   if (s != "")
                   {
                       string[] s1;
                       s1 = s.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                       int[] indexPPKP2 = new int[s1.Length];
                       int y = 0, v = 0;
                       while (y < s1.Length)
                       {
                           indexPPKP2[y] = Convert.ToInt32(s1[y]);
                           tb[indexPPKP2[y]].Visible = false;
                           if (!tb[indexPPKP2[y]].Visible)
                           {
                               y++;
                               v = 0;
                           }
                           else
                               v++;
                           if (v > 10)
                               y++;
                       }
                   }
                   // Markers of the new plan are made visible only while PPKPShowOnPlan is set;
                   // the index is parsed either way.
                   s = MapPlanppkp[zindex];
                   if (s != "")
                   {
                       string[] s1;
                       s1 = s.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                       int[] indexPPKP2 = new int[s1.Length];
                       for (int y = 0; y < s1.Length; y++)
                       {
                           indexPPKP2[y] = Convert.ToInt32(s1[y]);
                           if (PPKPShowOnPlan)
                           {
                               shmdet[indexPPKP2[y]].Visible = true;
                           }
                       }
                   }

                   // The object list is refilled for the new plan before its labels are shown.
                   ChangeStatusListObjects(zindex);

                   s = MapPlanLabel[zindex];
                   if (s != "")
                   {
                       string[] s1;
                       s1 = s.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                       int[] indexPPKP2 = new int[s1.Length];
                       for (int y = 0; y < s1.Length; y++)
                       {
                           indexPPKP2[y] = Convert.ToInt32(s1[y]);
                           // Labels of the new plan are shown only while LabelShowOnPlan is set.
                           if (LabelShowOnPlan)
                           {
                               tb[indexPPKP2[y]].Visible = true;
                           }
                       }

                   }
               }

               // закрываем окно заставкт
               f.Close();

               // подгружаем изображени в панель           
               panelConteiner.BackgroundImage = Plan[zindex];

               // Remembered so that the next switch knows which plan's markers and labels to hide.
               PlanIndexPrevios = i;
           }

       }

        #endregion
        #region ChangeStatusListObject
       /// <summary>
       /// Refills listBox2 with the object numbers of the markers on plan index, reading the marker
       /// indices from MapPlanppkp[index].
       /// </summary>
       private void ChangeStatusListObjects(int index)
       {
           if (index >= 0)
           {
               String s = MapPlanppkp[index];
               if (s != "")
               {
                   string[] s1;
                   s1 = s.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                   // For "3,7" the list gets shmdet[3].ObjectNumber then shmdet[7].ObjectNumber,
                   // and ObjectColor gets their _Color values in the same order.
                   int[] indexPPKP2 = new int[s1.Length];

                   listBox2.BeginUpdate();

                   if (listBox2.Items.Count >= 0)
                   {
                       listBox2.Items.Clear();
                   }
                   // ObjectColor[y] pairs with listBox2 item y, and listBox2_DrawItem reads it by
                   // the item index.
                   ObjectColor = new Color[s1.Length];
                   for (int y = 0; y < s1.Length; y++)
                   {
                       indexPPKP2[y] = Convert.ToInt32(s1[y]);
                       ObjectColor[y] = shmdet[indexPPKP2[y]]._Color;
                       listBox2.Items.Add(shmdet[indexPPKP2[y]].ObjectNumber);
                   }
                   
                   listBox2.EndUpdate();
               }
               else
               {
                   // A plan without markers shows an empty list.
                   listBox2.Items.Clear();
                   // An empty ObjectColor keeps the array in step with the empty list.
                   ObjectColor = new Color[0];
               }

           }
       }
      
        #endregion
        #region DeletePlanImage
       /// <summary>
       /// Removes the image file of plan index from MyPathImage and renames every later file down
       /// by one number, so file numbers stay equal to plan slots. For index 1 and count 4, 1.JPEG
       /// is deleted, 2.JPEG becomes 1.JPEG and 3.JPEG becomes 2.JPEG.
       /// </summary>
       private void DeletePlanImage(int index, int count)
       {
           String bufNamePPKP1 = this.MyPathImage + "\\" + index.ToString() + ".JPEG";
           // если картинка существует, то удаляем ее
           if (File.Exists(bufNamePPKP1))
           {
               File.Delete(bufNamePPKP1);
           }

           // The loop climbs upward so each target name has already been freed by the previous
           // step.
           for (int i = index; i < (count - 1); i++)
           {
               String bufNamePPKP = MyPathImage + "\\" + i.ToString() + ".JPEG";
               String bufNamePPKP1_2 = MyPathImage + "\\" + (i+1).ToString() + ".JPEG";
               // если картинка существует, то сдвигаем ее
               if (File.Exists(bufNamePPKP1_2))
               {
                   // A missing file in the sequence is skipped without renaming anything.
                   File.Move(bufNamePPKP1_2,bufNamePPKP);
               }
           }
           
       }

        #endregion
        #region DeletePlanPPKP
       /// <summary>
       /// Removes every marker whose _ZIndex equals index, clears its slots in shmdet and ttppkp,
       /// and compacts indexppkp, then rebuilds MapPlanppkp.
       /// </summary>
       private void DeletePlan_ppkp(int index)
       {           

               int i = 0;
               // indexppkp lists live marker slots and ends at the first negative entry or at the
               // array end.
               while ((i < indexppkp.Length) && (indexppkp[i] >= 0))
               {
                   int BufIndex = indexppkp[i];
                   if (shmdet[BufIndex]._ZIndex == index)
                   {
                       shmdet[BufIndex].Visible = false;
                       shmdet[BufIndex] = null;
                       ttppkp[BufIndex] = null;
                       // К индексу в массиве присвоить -1
                       indexppkp[i] = -1;
                       // сдвигаем последующие элементы в массиве
                       for (int j = i; j < (indexppkp.Length - 1); j++)
                       {
                           indexppkp[j] = indexppkp[j + 1];
                       }
                   }
                   else
                       i++;
               }
               FormationMapPlan_ppkp();
       }
        #endregion
        #region DeletePlanTextBox
       /// <summary>
       /// Same removal and compaction as DeletePlan_ppkp, applied to the text labels in tb through
       /// indextb, followed by a rebuild of MapPlanLabel.
       /// </summary>
       private void DeletePlanTextBox(int index)
       {

           int i = 0;
           while ((i < indextb.Length) && (indextb[i] >= 0))
           {
               int BufIndex = indextb[i];
               // Each label's _ZIndex holds the number of the plan it sits on.
               if (tb[BufIndex]._ZIndex == index)
               {
                   tb[BufIndex].Visible = false;
                   tb[BufIndex] = null;
                   // К индексу в массиве присвоить -1
                   indextb[i] = -1;
                   // сдвигаем последующие элементы в массиве
                   for (int j = i; j < (indextb.Length - 1); j++)
                   {
                       indextb[j] = indextb[j + 1];
                   }
               }
               else
                   i++;
           }
           FormationMapPlanLabel();
       }
        #endregion
        #region FormationMapPlan_ppkp
       /// <summary>
       /// Rebuilds MapPlanppkp from scratch: every entry is cleared, then each live marker's index
       /// is appended to the entry for its _ZIndex. Markers 3 and 9 on plan 1 and marker 5 on plan
       /// 0 give "5" for plan 0 and "3,9" for plan 1.
       /// </summary>
       private void FormationMapPlan_ppkp()
       {
           for (int i = 0; i < MapPlanppkp.Length; i++)
           {
               MapPlanppkp[i] = "";
           }     
           int j = 0;
           // Entries are appended in indexppkp order, and the walk stops at the first negative
           // entry or the end of the array.
           while (indexppkp[j] >= 0 )
           {
                   int BufIndex = indexppkp[j];
                   int BufZIndex = shmdet[BufIndex]._ZIndex;
                       string sbuf = "";
                       sbuf = MapPlanppkp[BufZIndex];
                       if (sbuf == "")
                           sbuf = BufIndex.ToString();
                       else
                           sbuf = sbuf + "," + BufIndex.ToString();
                       MapPlanppkp[BufZIndex] = sbuf;
                   j++;
                   if (j >= indexppkp.Length)
                       return;
               }


       }
        #endregion
        #region FormationArrayObjectNumber
       /// <summary>
       /// Collects the ObjectNumber of every live marker, in indexppkp order, into
       /// ArrayObjectNumber, leaving unused entries empty, and passes the array to
       /// ppkp.ArrayObjectNumber through a delegate.
       /// </summary>
       private void FormationArrayObjectNumber()
       {
           for (int i = 0; i < ArrayObjectNumber.Length; i++)
           {
               ArrayObjectNumber[i] = "";
           }
           int j = 0,k = 0;
           while (indexppkp[j] >= 0)
           {
               int BufIndex = indexppkp[j];
               ArrayObjectNumber[k] = shmdet[BufIndex].ObjectNumber;

               k++; j++;
               if (j >= indexppkp.Length)
                   break;
           }
           MyDelegateArrayObjectNumber Get_ArrayObjectNumber = new MyDelegateArrayObjectNumber(ppkp.ArrayObjectNumber);
           Get_ArrayObjectNumber(ArrayObjectNumber);


       }
        #endregion
        #region FormationMapPlan
       /// <summary>
       /// Rebuilds both per-plan maps, markers then labels; called after plan deletion once _ZIndex
       /// values have been shifted.
       /// </summary>
       private void FormationMapPlan()
       {
           FormationMapPlan_ppkp();
           FormationMapPlanLabel();
           
       }
        #endregion
        #region ChangeZindexTextBox
       /// <summary>
       /// Lowers by one the plan number of every label on plan index or later; used after deletion,
       /// when the labels of the deleted plan are already gone, so the remaining ones follow the
       /// shifted plan slots.
       /// </summary>
       private void ChangeZindexTextBox(int index)
       {
           int j = 0;
           while ((j < indextb.Length) && (indextb[j] >= 0))
           {
               int BufIndex = indextb[j];
               if (tb[BufIndex]._ZIndex >= index)
               {
                   tb[BufIndex]._ZIndex = tb[BufIndex]._ZIndex - 1;
               }
               j++;
           }
       }
       #endregion
        #region ChangeZindex_ppkp
       /// <summary>
       /// The same _ZIndex shift as ChangeZindexTextBox, applied to the markers listed in
       /// indexppkp.
       /// </summary>
       private void ChangeZindex_ppkp(int index)
       {
           int j = 0;
           while ((j < indexppkp.Length) && (indexppkp[j] >= 0))
           {
               int BufIndex = indexppkp[j];
               if (shmdet[BufIndex]._ZIndex >= index)
               {
                   shmdet[BufIndex]._ZIndex = shmdet[BufIndex]._ZIndex - 1;
               }
               j++;
           }
       }
       #endregion

        #region timer_BlockWindow
       /// <summary>
       /// Single tick: stops the timer and clears BlockAutoShowPlan, ending the pause set by
       /// listBox1_MouseClick.
       /// </summary>
       private void timer_BlockWindow_Tick(object sender, EventArgs e)
       {
           timer_BlockWindow.Enabled = false;
           BlockAutoShowPlan = false;
       }
        #endregion
        #region "toolStripButton_autoStart(toolStripButton_AddPlan)DialogOpenFile
       /// <summary>
       /// Adding plans is possible only in design mode.
       /// </summary>
       private void toolStripButton_AddPlan_Click(object sender, EventArgs e)
        {
            if (DevelopMode)
            {
                PlanOpenFileDialog();
            }
        }
       #region InitializingOpenFileDialog
       /// <summary>
       /// Creates a new single-selection open dialog starting in pathProg with an image filter and
       /// the given title; dlgFilter plays no part in the settings.
       /// </summary>
       private void InitializeOpenFileDialog(String dlgName, int dlgFilter)
       {
           openFileDialog1 = new OpenFileDialog();
           openFileDialog1.InitialDirectory = pathProg;
           openFileDialog1.Filter = "Images (*.BMP;*.JPG;*.GIF;*.PNG;*.TIFF)|*.BMP;*.JPG;*.GIF;*.PNG;*.TIFF| All files (*.*)|*.*";
           openFileDialog1.Multiselect = false;
           openFileDialog1.Title = dlgName;
           
       }
       #endregion
       #region Plan
       /// <summary>
       /// Asks for an image file and appends it as a new plan in the next free slot, equal to the
       /// current item count.
       /// </summary>
       private void PlanOpenFileDialog()
       {
           
           int p = toolStripComboBox_Lenguage_1.SelectedIndex;
           String s = "Choice of the plan";
           String s1 = FindDictionaryString(s, p);

           InitializeOpenFileDialog(s1, 1);
           
           openFileDialog1.ShowDialog();
           
           // A cancelled dialog leaves FileName empty, so nothing is added.
           if (openFileDialog1.FileName != "")
           {
               int x = listBox1.Items.Count;
               file_name = openFileDialog1.FileName;                      
               string Key_strPlanNumber = x.ToString();              
               panelConteiner.BackgroundImage = Image.FromFile(file_name);
               Plan[x] = panelConteiner.BackgroundImage;
           
               String s2 = "The new plan";
               String s3 = "The extended description of the plan";
               // The default name gets the slot number appended, for example the translated "The
               // new plan" followed by two spaces and "3" for slot 3.
               NamePlan[x, 0] = FindDictionaryString(s2, p) + "  " + x.ToString();
               NamePlan[x, 1] = FindDictionaryString(s3, p);

               // The new item is selected and starts with status 0.
               listBox1.Items.Add(NamePlan[x, 0]); //делаем активным
               PlanNameExtlabel.Text = NamePlan[x, 1];
               listBox1.SelectedIndex = x;
               StatusPlan[x] = 0;
           }
       }
       #endregion
    
       #endregion
        #region Status(Plan)
       /// <summary>
       /// Recomputes the status of every plan in the list, then resets the back colour of every
       /// live marker to its _Color.
       /// </summary>
       private void ChangeStatusAllPlan()
       {
           
           int i = 0;
           for(int index = 0;index<listBox1.Items.Count;index++)
           { 
              ChangeStatusPlan(index);          
           }
           while ((i < indexppkp.Length) && (indexppkp[i] >= 0))
           {
               int BufIndex = indexppkp[i];
               shmdet[BufIndex].BackColor = shmdet[BufIndex]._Color;
               i++;
           }
          
       }
       /// <summary>
       /// Sets StatusPlan[index] to the smallest colour code among the markers on that plan and
       /// runs the list's update pair only when some status value actually changed. A plan without
       /// markers keeps its previous status.
       /// </summary>
       private void ChangeStatusPlan(int index)
       {
           // A copy of all statuses taken before the change, compared afterwards with
           // SequenceEqual.
           int[] statusbuf = new int[StatusPlan.Length];
           for (int i = 0; i < StatusPlan.Length; i++)
               statusbuf[i] = StatusPlan[i];
           int status = StatusPlan[index];
           String s = MapPlanppkp[index];
           if (s != "")
           {
               string[] s1;
               s1 = s.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
               if (s1.Length > 0)
               {
                   int BufInt = 0;
                   int[] indexPPKP2 = new int[s1.Length];
                   for (int i = 0; i < s1.Length; i++)
                   {
                       BufInt = Convert.ToInt32(s1[i]);
                       indexPPKP2[i] = SetColorCode(shmdet[BufInt]._GroupCode, shmdet[BufInt]._Event);
                   }
                   // The lowest code wins. For markers giving codes 4 and 21, the plan status
                   // becomes 4; a marker whose group code falls to the default case gives 0, which
                   // then sets the plan to 0.
                   StatusPlan[index] = indexPPKP2.Min();
               }
           }
           bool unchanged = statusbuf.SequenceEqual(StatusPlan);

           if (unchanged == false)
           {
               listBox1.BeginUpdate();
               listBox1.EndUpdate();
           }
       }
       #region SetColorCode
       /// <summary>
       /// Maps a marker's group code and event to a colour code read by listBox1_DrawItem. Event
       /// "E" gives the low codes 1 to 9; any other event gives the matching code from 21 to 30.
       /// Group "2" gives 1 with "E" and 21 otherwise; an unlisted group gives 0 for either event.
       /// </summary>
       private int SetColorCode(string GroupCode, string Event)
       {
           int ColorCode = 0;
           bool mode = true;

           #region Режим предупредительного сигнала
           // Only the exact string "E" keeps mode true.
           if (Event != "E")
           {
               mode = false;
           }
           #endregion
           switch (GroupCode)
           {
               case "0": //СШМГнезапный КЗ 
                   if (mode)
                       ColorCode = 9; //LightGray
                   else
                       ColorCode = 30;
                   break;
               case "1":  //СШМПЗ     
                   if (mode)
                       ColorCode = 2; //LightPink
                   else
                       ColorCode = 22;
                   break;
               case "2": //СШММТЗ           
                   if (mode)
                       ColorCode = 1; //Red
                   else
                       ColorCode = 21;
                   break;
               case "3":  //СШМ Отключение ВВ      
               case "4":            
               case "5":            
               case "6":            
                   if (mode)
                       ColorCode = 3; //DarkOrange
                   else
                       ColorCode = 23;
                   break;
               case "7": //СШМАВР       
                   if (mode)
                       ColorCode = 5; //HotPink;
                   else
                       ColorCode = 25;
                   break;
               case "8":   //СШМРЗиА  FormLeds46    
               case "9":            
               case "10":           
               case "11":           
               case "12":           
               case "13":           
                   if (mode)
                       ColorCode = 4; //Yellow                  
                   else
                       ColorCode = 24;

                   break;
               case "14":  //СШМ Ложное срабатывание 
               case "15":            
               case "16":            
               case "17":            
               case "21":            
                   if (mode)
                       ColorCode = 6; //Tan
                   else
                       ColorCode = 26;
                   break;
               case "18":   //СШМДоп.РеленейНеисправность       
               case "19":            
               case "20":            
                   if (mode)
                       ColorCode = 7; //RosyBrown
                   else
                       ColorCode = 27;
                   break;
               case "22": //СШМЗапрет(особаястрока и другиестроки,нестоящиенагрупповыхзначках)   
               case "23":             
               case "24":             
               case "25":             
               case "26":            
                   if (mode)
                       ColorCode = 8;
                   else
                       ColorCode = 28;

                   break;

               // Unlisted group codes keep ColorCode at 0.
               default: //СШМОбщее сообщение
                   break;

           }
           return ColorCode;
       }

       
       #endregion
      
       #region
       /// <summary>
       /// Owner-draws a plan item: a 10-pixel dot in the status colour at the left and the bold
       /// name in the status brush beside it.
       /// </summary>
       private void listBox1_DrawItem(object sender, DrawItemEventArgs e)
       {
           if (e.Index >= 0)
           {
               float fontSiz = 10;
               FontFamily myFontFamily = FontFamily.GenericSansSerif;


               e.DrawBackground();
               System.Drawing.Brush myBrush = Brushes.Black;
               Color myColor = new Color();
               // Only the iteration equal to e.Index picks colours, so StatusPlan[e.Index] decides
               // both brush and dot.
               for (int i = 0; i < listBox1.Items.Count; i++)
               {
                   if (e.Index == i)
                   {
                       // Codes with no case here, such as 10 to 20, leave the black brush and the
                       // default Color value, whose alpha is zero, so the dot is not visible.
                       switch (StatusPlan[i])
                       {
                           case 0:
                               myBrush = Brushes.Black;
                               myColor = Color.Black; 
                               break;
                           case 1:
                               myBrush = Brushes.Red;
                               myColor = Color.Red; 
                               break;
                           case 2:
                               myBrush = Brushes.Purple;
                               myColor = Color.LightPink; 
                               break;
                           case 3:
                               myBrush = Brushes.DarkOrange;
                               myColor = Color.DarkOrange; 
                               break;
                           case 4:
                               myBrush = Brushes.Sienna;
                               myColor = Color.Yellow; 
                               break;
                           case 5:
                               myBrush = Brushes.SaddleBrown;
                               myColor = Color.HotPink; 
                               break;
                           case 6:
                               myBrush = Brushes.SaddleBrown;
                               myColor = Color.Tan; 
                               break;
                           case 7:
                               myBrush = Brushes.SaddleBrown;
                               myColor = Color.RosyBrown; 
                               break;
                           case 8:
                               myBrush = Brushes.RoyalBlue;
                               myColor = Color.RoyalBlue; 
                               break;
                           case 9:
                               myBrush = Brushes.SlateGray;
                               myColor = Color.LightGray; 
                               break;
                           case 21:
                               myBrush = Brushes.Green;
                               myColor = Color.LightGreen; 
                               break;
                           case 22:
                           case 23:
                           case 24:
                           case 25:
                           case 26:
                           case 27:
                           case 28:
                           case 29:
                               myBrush = Brushes.Blue;
                               myColor = Color.LightBlue; 
                               break;
                           case 30:
                               myBrush = Brushes.SlateGray;
                               myColor = Color.LightGray;
                               break;
                       }
                   }
               }
               
               // The dot sits at x = 2, two pixels below the item top; the text starts right after
               // the dot's width.
               Rectangle dotRect = new Rectangle(2, e.Bounds.Top + 2, 10, 10);
               using (System.Drawing.SolidBrush dotBrush = new System.Drawing.SolidBrush(myColor))
                   e.Graphics.FillEllipse(dotBrush, dotRect);

               
               Font font = new Font(myFontFamily, fontSiz, System.Drawing.FontStyle.Bold);
               e.Graphics.DrawString(listBox1.Items[e.Index].ToString(), font, myBrush, new RectangleF((float)e.Bounds.X + (float)dotRect.Width, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height));
               font.Dispose();

               e.DrawFocusRectangle();
               
           }
       }
       #endregion
       #region listBox2_DrawItem
       /// <summary>
       /// Owner-draws an object item in listBox2 with a text colour derived from ObjectColor at the
       /// same index; colours not listed keep black text.
       /// </summary>
       private void listBox2_DrawItem(object sender, DrawItemEventArgs e)
       {
           if (e.Index >= 0)
           {
               float fontSiz = 9;
               FontFamily myFontFamily = FontFamily.GenericSansSerif;


               e.DrawBackground();
               System.Drawing.Brush myBrush = Brushes.Black;
               Color myColor = new Color();
               myColor = Color.Black;
               for (int i = 0; i < listBox2.Items.Count; i++)
               {
                   if (e.Index == i)
                   {
                       // Light marker colours are turned into darker text colours for readability
                       // on the list background, for example LightGray to DarkGray and Yellow to
                       // Goldenrod.
                       if (ObjectColor[i] == Color.LightGray)
                           myColor = Color.DarkGray;
                       if(ObjectColor[i] == Color.Yellow)
                           myColor = Color.Goldenrod;
                       if (ObjectColor[i] == Color.Red)
                           myColor = Color.Red;
                       if (ObjectColor[i] == Color.LightPink)
                           myColor = Color.Red;
                       if (ObjectColor[i] == Color.DarkOrange)
                           myColor = Color.DarkOrange;
                       if (ObjectColor[i] == Color.HotPink)
                           myColor = Color.HotPink;
                       if (ObjectColor[i] == Color.LightGreen)
                           myColor = Color.Green;
                       if (ObjectColor[i] == Color.DeepSkyBlue)
                           myColor = Color.Blue;
                       if (ObjectColor[i] == Color.Tan)
                           myColor = Color.Sienna;
                       if (ObjectColor[i] == Color.RosyBrown)
                           myColor = Color.RosyBrown;
                       if (ObjectColor[i] == Color.Salmon)
                           myColor = Color.Salmon;
                       if (ObjectColor[i] == Color.SteelBlue)
                           myColor = Color.SteelBlue;
                       // A new brush is made whenever the item index is matched, even when the
                       // colour stays black, and is disposed after drawing.
                       myBrush = new System.Drawing.SolidBrush(myColor);
                   }
               }
               Font font = new Font(myFontFamily, fontSiz, System.Drawing.FontStyle.Bold);
              
               e.Graphics.DrawString(listBox2.Items[e.Index].ToString(), font, myBrush, (RectangleF)e.Bounds, StringFormat.GenericDefault);
               font.Dispose();
               // Brushes.Black is shared and is not disposed.
               if (myBrush != Brushes.Black)
                   myBrush.Dispose();
               e.DrawFocusRectangle();

           }
       }
       #endregion
       #endregion
     
        #region FileRead
       /// <summary>
       /// Asks for a project file in pathProg and loads it through ReadProject.
       /// </summary>
       private void OpenFileReadDialog()
       {
           int p = toolStripComboBox_Lenguage_1.SelectedIndex;

           openFileDialog1 = new OpenFileDialog();
           openFileDialog1.InitialDirectory = pathProg;
           String s4 = "Load the project";
           // The filter lists the project extension several times and also offers all files.
           openFileDialog1.Filter = "Projects (*.pcnv;*.pcnv;*.pcnv)|*.pcnv;*pcnv;*.pcnv| All files (*.*)|*.*";
           openFileDialog1.Title = FindDictionaryString(s4, p);
           if (openFileDialog1.ShowDialog() == DialogResult.OK)
           {
               string fileNameP = openFileDialog1.FileName;
               if (fileNameP != "")
               {
                   ReadProject(fileNameP);

               }
               // After an OK answer the auto-start button is hidden, even when no file name was
               // returned.
               toolStripButton_autoStart.Visible = false;
           }

       }
        #endregion
    
    }
}
