/*
 * A text label that can be dragged on the site plan and edited in place. One static call to
 * SetDragLimits sets a single on/off mode and one bounding box, and every label reads them.
 * Pressing the mouse records the grab point, and moving the mouse shifts the label by the cursor's
 * offset, clamped to the box. In drag mode, a right-click changes the font, a double-click asks
 * whether to delete the label, and typing resizes it. Deletion is passed as a string to the static
 * CallBackMyDeleteTextBox handler.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace MiveRio
{
    /// <summary>
    /// Text label on the site plan. Drag mode and drag bounds are static, so one SetDragLimits
    /// call applies them to every label at once.
    /// </summary>
    class MyTextBox : System.Windows.Forms.TextBox
    {
        // xmin, ymin, xmax, ymax
        static string[] paramArray;

        /// <summary>
        /// These bounds limit the label's top-left corner, not its right or bottom edge, and they
        /// are shared by all labels.
        /// </summary>
        static int Xmin;
        static int Ymin;
        static int Xmax;
        static int Ymax;
        static bool EnDragMode = false;

        /// <summary>
        /// _SerialNum is the value sent to the delete handler. The location fields change only
        /// while dragging.
        /// </summary>
        public int _SerialNum;
        public int _ZIndex;
        public string _Text;
        public int _LocationX;
        public int _LocationY;

        /// <summary>
        /// DownPoint holds the grab point in the label's own client coordinates. IsDragMode is set
        /// for this label only, from mouse down until mouse up, for any mouse button.
        /// </summary>
        private Point DownPoint;
        private bool IsDragMode;

        public static void SetDragLimits(string arg)
        {
            paramArray = arg.Split(new[] { '.', ',', ' ' });
            // Drag mode is on only when the first two tokens both parse as false. For example,
            // "False,False,0,0,800,600" turns drag mode on with the box (0,0)-(800,600).
            EnDragMode = (!Convert.ToBoolean(paramArray[0]) && !Convert.ToBoolean(paramArray[1]));
            Xmin = Convert.ToInt32(paramArray[2]);
            Ymin = Convert.ToInt32(paramArray[3]);
            Xmax = Convert.ToInt32(paramArray[4]);
            Ymax = Convert.ToInt32(paramArray[5]);
        }

        public Int32 GetSerialNum()
        {
            return _SerialNum;
        }


        public Int32 GetZindex()
        {
            return _ZIndex;
        }

        public string GetText()
        {
            return _Text;
        }

        public Int32 GetLocationX()
        {
            return _LocationX;
        }

        public Int32 GetLocationY()
        {
            return _LocationY;
        }


        protected override void OnMouseDown(MouseEventArgs e)
        {
            // ReadOnly is set again on each event because EnDragMode is static and may change
            // after the label is created. The label can be edited only while drag mode is on.
            ReadOnly = !EnDragMode;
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
            if (IsDragMode && EnDragMode)
            {
                // e.Location is relative to the label. Moving the label by the cursor's offset
                // keeps the grab point under the cursor. For example, DownPoint (5,5), cursor at
                // (12,8) and Location (100,50) give (107,53).
                Point moveTo = e.Location;
                Point moveFrom = DownPoint;

                // диапазон перемещения
                Point vectorMove = new Point(moveTo.X - moveFrom.X, moveTo.Y - moveFrom.Y);
                Int32 x;
                Int32 y;
                x = (this.Location.X + vectorMove.X);
                y = (this.Location.Y + vectorMove.Y);
                // The label is clamped on each axis independently. With Xmax 800, a computed x of
                // 805 becomes 800.
                if (x < Xmin)
                {
                    x = Xmin;
                }

                if (y < Ymin)
                {
                    y = Ymin;
                }

                if (x > Xmax)
                {
                    x = Xmax;
                }

                if (y > Ymax)
                {
                    y = Ymax;
                }

                this.Location = new Point(x, y);
                _LocationX = x;
                _LocationY = y;
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            ReadOnly = !EnDragMode;
            if (EnDragMode)
            {
                if (e.Button == MouseButtons.Right)
                {

                    // The font changes only if the dialog returns OK. The dialog is disposed when
                    // the using block ends.
                    using (FontDialog fd = new FontDialog())
                        if (fd.ShowDialog(this) == DialogResult.OK) Font = fd.Font;
                }
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            ReadOnly = !EnDragMode;
            if (EnDragMode)
            {
                DialogResult result = MessageBox.Show("Удалить текстовую надпись ?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                switch (result)
                {
                    case DialogResult.Yes:
                        {
                            // This builds "True." followed by the serial number, so serial 12
                            // gives "True.12". The label does not remove itself; it only passes
                            // this string to the static handler.
                            string param = (true).ToString() + "." + _SerialNum.ToString();
                            CallBackMyDeleteTextBox.callbackEventHandlerDeleteTextBox(param);

                            break;
                        }
                    case DialogResult.No:
                        {
                            break;
                        }
                }
            }
            base.OnMouseDoubleClick(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            ReadOnly = !EnDragMode;
            if (EnDragMode)
            {
                // The trimmed text is stored, but the width uses the untrimmed length: 20 pixels
                // plus 7 per character, so "Hello" gives 55.
                _Text = this.Text.Trim();
                Int32 strTextLength = this.Text.Length;
                this.Width = 20 + strTextLength * 7;
            }
            base.OnTextChanged(e);
        }
    }
}
