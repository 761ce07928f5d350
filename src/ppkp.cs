/*
 * Implements a Windows Forms panel used as a clickable, draggable marker that paints a blue shape
 * and carries one site's settings in public fields. A set of static lookup tables and images is
 * copied in through the Array* methods, and SetDragLimits turns on edit mode and sets the drag
 * rectangle. Because these are static, every marker shares them, and they should be loaded before
 * any marker is clicked. In edit mode, the left or right button drags the marker inside the
 * rectangle, and a right click opens PropertiesPPKPForm, copies the accepted values back and
 * reports them through CallBackMy. Outside edit mode, a click opens a read-only ViewObject dialog
 * unless one is already open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MiveRio
{
    /// <summary>
    /// Map marker drawn as a panel icon. The static tables and drag settings are shared by every
    /// marker, so they are loaded once through the Array* methods and SetDragLimits before any
    /// marker is clicked. Instance fields hold one site's settings.
    /// </summary>
    class ppkp:System.Windows.Forms.Panel ,IDisposable
    {
         /// <summary>
         /// Shared lookup tables, null until their Array* loader runs; the click handler passes
         /// them unchanged to the dialogs.
         /// </summary>
         static string[] Dictionary;
         static string[] TypePPKP;
         static string[] CodeContactID;

         static string[] TypeObjects;
         static string[] ClassObjects;
         static string[] AddressBook;
         
         static string[] ObjectNumberPPKP;
         static string[] paramArray;
         static string[] Protocols;
        
         /// <summary>
         /// Clamp bounds for the marker's Location in parent coordinates, set only by
         /// SetDragLimits; all four stay zero until then.
         /// </summary>
         static int Xmin;
         static int Ymin;
         static int Xmax;
         static int Ymax;
         static Image[] ImagePPKP; 
         /// <summary>
         /// Per-marker state. _LocationX/_LocationY are updated while dragging, and _Width/_Height
         /// when the properties dialog is accepted.
         /// </summary>
         public int _SequencelNumber;
         public int _il;
         public int _TypePPKP;


        public int _ZIndex;
        public int _LocationX;
        public int _LocationY;
        public int _Width;
        public int _Height;

        public int TimePeriodicControl;
        public int TaskTimePeriodic;
        public int TimeOffObjectPeriod;
        public string ObjectNumber;
        public string ObjectName;
        public string ObjectAddress;
        public string ObjectFone1;
        public bool ObjectFone1SendSMS;
        public string ObjectFone2;
        public bool ObjectFone2SendSMS;
        public string TypeObject;
        public string ObjectClass;
        public string ObjectNote;
        public string ObjectReserve;
        public bool _DelPPKP;
        public bool _Repairs;
        public int ObjectProtocol;

        public string _GroupCode;
        public string _Group;
        public string _Zone;
        public string _Event;
        public string _Code;
        public Color _Color;
         /// <summary>
         /// Static, so one call to SetDragLimits switches every marker between edit mode (dragging
         /// and the properties dialog) and view mode (the ViewObject dialog).
         /// </summary>
         private static bool EnDragMode = false;
         /// <summary>
         /// True only between a mouse-down and the next mouse-up on this marker; DownPoint is the
         /// grab position in the marker's own client coordinates.
         /// </summary>
         private bool IsDragMode;
         Point DownPoint;
         /// <summary>
         /// Each loader allocates a new array and copies the elements one by one, so later
         /// reassignment of the caller's array slots does not reach the shared table. Image entries
         /// are references, so the same Image objects stay shared with the caller. A null argument
         /// throws at .Length.
         /// </summary>
         public static void AarrayProtocols(string[] masAarrayPotocols)
         {
             int lenght = masAarrayPotocols.Length;
             Protocols = new string[lenght];
             for (int i = 0; i < Protocols.Length; i++)
             {
                 Protocols[i] = masAarrayPotocols[i];
             }
             
         }
         public static void AarrayCodeContactID(string[] masAarrayCodeContactID)
         {
             int lenght = masAarrayCodeContactID.Length;
             CodeContactID = new string[lenght];
             for (int i = 0; i < CodeContactID.Length; i++)
             {
                 CodeContactID[i] = masAarrayCodeContactID[i];
             }

         }
        public static void ArrayTypeObjects(string[] masAarrayTypeObjects)
        {
            int lenght = masAarrayTypeObjects.Length;
            TypeObjects = new string[lenght];
            for (int i = 0; i < TypeObjects.Length; i++)
            {
                TypeObjects[i] = masAarrayTypeObjects[i];
            }
        }
        public static void ArrayClassObjects(string[] masAarrayClassObjects)
        {
            int lenght = masAarrayClassObjects.Length;
            ClassObjects = new string[lenght];
            for (int i = 0; i < ClassObjects.Length; i++)
            {
                ClassObjects[i] = masAarrayClassObjects[i];
            }
        }
        public static void ArrayAddressBook(string[] masAarrayAddressBook)
        {
            int lenght = masAarrayAddressBook.Length;
            AddressBook = new string[lenght];
            for (int i = 0; i < AddressBook.Length; i++)
            {
                AddressBook[i] = masAarrayAddressBook[i];
            }
        }
         public static void ArrayTypePPKP(string[] masTypePPKP)
        {
            int lenght = masTypePPKP.Length;
            TypePPKP = new string[lenght];
            for (int i = 0; i < TypePPKP.Length; i++)
            {
                TypePPKP[i] = masTypePPKP[i];
            }
        }
         public static void  ArrayObjectNumber(string[] masObjectNumber)
         {
            int lenght = masObjectNumber.Length;
            ObjectNumberPPKP = new string[lenght];
            for (int i = 0; i < ObjectNumberPPKP.Length; i++)
            {
                ObjectNumberPPKP[i] = masObjectNumber[i];
            }
         }
         public static void ArrayDictionary(string[] masDictionary)
         {
             int lenght = masDictionary.Length;
             Dictionary = new string[lenght];
             for (int i = 0;i<Dictionary.Length;i++)
             {
                 Dictionary[i] = masDictionary[i];
             }
         }
         public static void ArrayImagePPKP(Image[] masImagePPKP)
         {
             int lenght = masImagePPKP.Length;
             ImagePPKP = new Image[lenght];
             for (int j = 0; j < ImagePPKP.Length; j++)
             {
                 ImagePPKP[j] = masImagePPKP[j];
             }
         }
         /// <summary>
         /// Splits on '.', ',' and space, and reads the first six tokens as two booleans followed
         /// by Xmin, Ymin, Xmax, Ymax. For example, "False,False,10,20,800,600" gives edit mode on
         /// and a 10..800 by 20..600 rectangle. Separators are not merged, so "False, False" yields
         /// an empty token that Convert.ToBoolean rejects, and fewer than six tokens throws
         /// IndexOutOfRangeException.
         /// </summary>
         public static void SetDragLimits(string arg)
         {
             paramArray = arg.Split('.', ',',' ');
              // Edit mode is on only when both leading flags are false; any other combination
              // leaves markers in view mode.
              EnDragMode = !Convert.ToBoolean(paramArray[0]) && !Convert.ToBoolean(paramArray[1]);
             Xmin = Convert.ToInt32(paramArray[2]);
             Ymin = Convert.ToInt32(paramArray[3]);
             Xmax= Convert.ToInt32(paramArray[4]);
             Ymax= Convert.ToInt32(paramArray[5]);
         }
        /// <summary>
        /// These getters return the public fields as they stand; the same fields can also be
        /// written directly.
        /// </summary>
        public int GetIndexLenguage()
        {
             return _il;
        }
        public int GetSequencelNumber()
        {
            return _SequencelNumber;
        }
        public int GetTypePPKP()
        {
            return _TypePPKP;
        }
        public int GetZindex()
        {
            return _ZIndex;
        }
        public int GetLocationX()
        {
         return  _LocationX;
        }
        public int GetLocationY()
        {
          return _LocationY;
        }
        public int GetWidth()
        {
          return  _Width;
        }
        public int GetHeight()
        {
          return  _Height;
        }
        public int GetTimePeriodicControl()
        {
            return TimePeriodicControl;
        }
        public int GetTaskTimePeriodic()
        {
            return TaskTimePeriodic;
        }
        public int GetTimeOffObjectPeriod()
        {
            return   TimeOffObjectPeriod;
        }
        public string GetObjectNumber()
        {
             return ObjectNumber;
        }
        public string GetObjectName()
        {
             return ObjectName;
        }
        public string GetObjectAddress()
        {
            return  ObjectAddress;
        }
        public string GetObjectFone1()
        {
             return ObjectFone1;
        }
        public bool GetObjectFone1SendSMS()
        {
            return  ObjectFone1SendSMS;
        }
        public string GetObjectFone2()
        {
            return  ObjectFone2;
        }
        public bool GetObjectFone2SendSMS()
        {
            return  ObjectFone2SendSMS;
        }
        public string GetTypeObject()
        {
             return TypeObject;
        }
        public string GetObjectClass()
        {
            return ObjectClass;
        }
        public string GetObjectNote()
        {
             return ObjectNote;
        }
        public string GetObjectReserve()
        {
            return  ObjectReserve;
        }
        public bool GetDelPPKP()
        {
            return  _DelPPKP;
        }
        /// <summary>
        /// Returns _Repairs.
        /// </summary>
        public bool GetDelRepairs()
        {
            return _Repairs;
        }
        public int GetTObjectProtocol()
        {
             return ObjectProtocol;
        }

        public string GetGroupCode()
        {
            return _GroupCode;
        }
        public string GetGroup()
        {
            return _Group;
        }
        public string GetZone()
        {
            return _Zone;
        }
        public string GetEvent()
        {
            return _Event;
        }
        public string GetCode()
        {
            return _Code;
        }
        public Color GetColor()
        {
            return _Color;
        }
        /// <summary>
        /// Any mouse button starts drag tracking, including the right button that also opens the
        /// properties dialog.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            DownPoint = e.Location;

            IsDragMode = true;
            base.OnMouseDown(e);
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            IsDragMode = false;
            base.OnMouseUp(e);
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
           
            if (IsDragMode&&EnDragMode)
            {
                Point p2 = e.Location;
                // e.Location is relative to the panel, which moves with each step, so the offset
                // is always measured against the fixed grab point. With DownPoint (5,5), the mouse
                // at (12,9) and Location (100,50), the marker moves to (107,54), and the cursor is
                // then back at (5,5) inside it.
                Point offset = new Point(p2.X - DownPoint.X, p2.Y - DownPoint.Y);
                int newX, newY;

                newX = this.Location.X + offset.X;
                newY = this.Location.Y + offset.Y;
                // Each axis is clamped on its own, lower bound first. If Xmin exceeds Xmax, the
                // later check wins and newX ends at Xmax.
                if (newX < Xmin)
                {
                    newX = Xmin;
                }

                if (newY < Ymin)
                {
                    newY = Ymin;
                }

                if (newX >Xmax)
                {
                    newX= Xmax;
                }

                if (newY > Ymax)
                {
                    newY = Ymax;
                }

                // The clamped position is also stored in _LocationX/_LocationY so
                // GetLocationX/GetLocationY report where the marker was dropped.
                Location = new Point(newX, newY);
                _LocationX = newX;
                _LocationY = newY;
            }
            
          
            base.OnMouseMove(e);
        }
        protected override void OnMouseClick(MouseEventArgs e)
        {
           
            bool newWindowForm = true;
            // Packs 16 values into one '|'-separated string in a fixed order: type index, number,
            // task time, name, address, phone 1, phone 2, object type, class, note, reserve,
            // width, height, the two SMS flags and protocol. That order defines the positions in
            // paramObject.
            if (e.Button == MouseButtons.Right&&EnDragMode)
            {
                string para = _TypePPKP+ "|" + ObjectNumber+ "|"  + TaskTimePeriodic.ToString() + "|"  + ObjectName + "|"  +
                            ObjectAddress + "|"  + ObjectFone1 + "|" + ObjectFone2 + "|" +TypeObject + "|"  + ObjectClass + "|"  + ObjectNote + "|"  +
                            ObjectReserve + "|" + Width.ToString() + "|" + Height.ToString() + "|" + ObjectFone1SendSMS.ToString() + "|" + ObjectFone2SendSMS.ToString() + "|"+ObjectProtocol.ToString();
                PropertiesPPKPForm formPropert = new PropertiesPPKPForm(TypePPKP, ObjectNumberPPKP, ImagePPKP, Protocols, TypeObjects, ClassObjects, AddressBook, Dictionary);
                formPropert._il = _il;
                formPropert.paramObject = para;
                // Values are copied back only on OK, so Cancel leaves the marker unchanged.
                // TimePeriodicControl, TimeOffObjectPeriod and _Repairs are not taken from the
                // dialog.
                if (formPropert.ShowDialog() == DialogResult.OK)
                {
                    Application.DoEvents();
                    ObjectProtocol = formPropert.ObjectProtocol;
                    ObjectNumber = formPropert.ObjectNumber;
                    ObjectName = formPropert.ObjectName;
                    ObjectAddress = formPropert.ObjectAddress;
                    ObjectFone1 = formPropert.ObjectFone1;
                    ObjectFone1SendSMS = formPropert.ObjectFone1SendSMS;
                    ObjectFone2 = formPropert.ObjectFone2;
                    ObjectFone2SendSMS = formPropert.ObjectFone2SendSMS;
                    TypeObject = formPropert.TypeObject;
                    ObjectClass = formPropert.ObjectClass;
                    ObjectNote = formPropert.ObjectNote;
                    ObjectReserve = formPropert.ObjectReserve;
                    TaskTimePeriodic = formPropert.TaskTimePeriodic;
                    _TypePPKP = formPropert.typePPKPIndex;
                    // Setting Width and Height resizes the panel at once; the _Width/_Height
                    // copies keep the getters in step with the control.
                    Width= formPropert.widthppkp;
                    Height=formPropert.heightppkp;
                    _Width = Width;
                    _Height = Height;
                    _DelPPKP = formPropert.DelPPKP;
                    // newWindowForm is still true here, so the callback always receives
                    // "True|<sequence number>|<delete flag>".
                    string param = newWindowForm.ToString() + "|" + _SequencelNumber.ToString() + "|" + _DelPPKP.ToString();

                    CallBackMy.callbackEventHandlerPPKP(param);
                }
                // A form shown with ShowDialog is hidden rather than disposed when it closes, so
                // it is disposed explicitly after the edit.
                formPropert.Dispose();

            }
            // In view mode any button opens the viewer. If a form named "ViewObject" is already
            // open, the method returns early, and base.OnMouseClick is skipped, so the MouseClick
            // event is not raised for that click.
            if (!EnDragMode)
            {
                newWindowForm = false;
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Name == "ViewObject")
                    {
                        newWindowForm = true;
                        return;
                    }
                }
                // Always true when reached, because the loop returns whenever it finds an open
                // viewer.
                if (!newWindowForm)
                {
                    // The viewer gets copies of this marker's fields and its own shared tables;
                    // nothing it changes is read back.
                    ViewObject viewobject = new ViewObject(TypePPKP, CodeContactID, ImagePPKP, Protocols, Dictionary);
                    viewobject._il = _il;
                    viewobject.ObjectNumber = ObjectNumber;
                    viewobject.ObjectName = ObjectName;
                    viewobject.ObjectAddress = ObjectAddress;
                    viewobject.ObjectFone1 = ObjectFone1;
                    viewobject.ObjectFone1SendSMS = ObjectFone1SendSMS;
                    viewobject.ObjectFone2 = ObjectFone2;
                    viewobject.ObjectFone2SendSMS = ObjectFone2SendSMS;
                    viewobject.TypeObject = TypeObject;
                    viewobject.ObjectClass = ObjectClass;
                    viewobject.ObjectNote = ObjectNote;
                    viewobject.ObjectReserve = ObjectReserve;
                    viewobject.ObjectProtocol = ObjectProtocol;
                    viewobject._Event = _Event;
                    viewobject._Code = _Code;
                    viewobject._Group = _Group;
                    viewobject._Zone = _Zone;
                    viewobject._TypePPKP = _TypePPKP;
                    viewobject.ShowDialog();
                    viewobject.Dispose();
                    Application.DoEvents();
                   
                }

            }
            // Raises the MouseClick event only after any dialog opened above has closed.
            base.OnMouseClick(e);
        
            
        }
            
        /// <summary>
        /// The second Clear overwrites the first, so the background left behind is the panel's
        /// BackColor.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
          Color OldColor =this.BackColor;
            e.Graphics.Clear(Color.LightGray);
            e.Graphics.Clear(OldColor);

            Graphics g = e.Graphics;
            Pen myPen = new Pen(Color.Blue, 3f);
           
             int offset=0;

             // Pen width and inset step with the panel width: up to 17 gives 1 with no inset,
             // 18–50 gives 2 and 2, 51–70 gives 3 and 3, and over 70 gives 4 and 5. Every integer
             // width falls into one band, so the initial 3f is always replaced.
             if (Width > 17 && Width <= 50)
             {
                 myPen.Width = 2f;
                 offset = 2;
             }
             if (Width > 50 && Width <= 70)
             {
                 myPen.Width = 3f;
                 offset = 3;
             }
             if (Width > 70)
             {
                 myPen.Width = 4f;
                 offset = 5;
             }
             if (Width <= 17)
             {
                 myPen.Width = 1f;
                  
             }
            
            float wf =  (float)Width;
            float hf = (float)Height; 
            // The listed types draw a vertical line on the right edge plus a filled square over
            // the bottom-right quarter. At 40×40 that square runs from (20,20) to (40,40). The
            // inset is not used here.
            switch (_TypePPKP)
            {
                case (int)TypePPKPEnum.Magnitt:
                case (int)TypePPKPEnum.Shlagbaum:
                case (int)TypePPKPEnum.Aqua:
                case (int)TypePPKPEnum.Nichrom:
                case (int)TypePPKPEnum.TVcamera:
                case (int)TypePPKPEnum.AFU:
                case (int)TypePPKPEnum.Transperency_1:
                case (int)TypePPKPEnum.Loop:
                case (int)TypePPKPEnum.Alarm_sound:
                   
                    g.DrawLines(myPen, new PointF[] { new PointF(wf, hf), new PointF(wf, 0) });

                    PointF p11 = new PointF(wf, hf / 2);
                    PointF p22 = new PointF(wf / 2, hf / 2);
                    PointF p33 = new PointF(wf / 2, hf);
                    PointF p44 = new PointF(wf, hf);
                    PointF[] curvecurvePoints = { p11, p22, p33, p44 };
                    using (SolidBrush blueBrush = new SolidBrush(Color.Blue))
                        g.FillPolygon(blueBrush, curvecurvePoints);
                    break;

                // Other types draw two lines from the inset centre to the top-right and
                // bottom-right. The filled triangle's third corner is (wf, hf - offset) while the
                // lower line ends at (wf - offset, hf - offset). At 60×60 with offset 3, the
                // centre is (27,30), the top corner (57,0) and the fill corner (60,57). point4
                // repeats point1, closing the polygon.
                default:
                    g.DrawLines(myPen, new PointF[] { new PointF(wf / 2 - offset, hf / 2), new PointF(wf - offset, 0) });
                    g.DrawLines(myPen, new PointF[] { new PointF(wf / 2 - offset, hf / 2), new PointF(wf - offset, hf - offset) });

                    PointF point1 = new PointF(wf / 2 - offset, hf / 2);
                    PointF point2 = new PointF(wf - offset, 0);
                    PointF point3 = new PointF(wf, hf - offset);
                    PointF point4 = new PointF(wf / 2 - offset, hf / 2);
                    PointF[] curvePoints = { point1, point2, point3, point4 };
                    using (SolidBrush blue = new SolidBrush(Color.Blue))
                        g.FillPolygon(blue, curvePoints);
                    break;

            }
            // The pen is created without a using block, so it is released here; the brushes are
            // released by their using statements.
            myPen.Dispose();
        
            base.OnPaint(e);
        

        }
    }
}
