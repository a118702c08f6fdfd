/*
 * ComboBox that paints a border in BorderColor and BorderStyle over the control after the normal
 * WM_PAINT handling. The property setters call Invalidate, so a change shows at the next paint.
 * BorderStyle starts as ButtonBorderStyle.None, so no border is drawn until it is set.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace CSSGridIE
{
    public class ComboBoxEx : ComboBox
    {
        private static int WM_PAINT = 0x000F;

        private Color _borderColor = Color.Silver;
        private ButtonBorderStyle _borderStyle;

        [Category("Appearance")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set
            {
                _borderColor = value;
                Invalidate();
            }
        }

        [Category("Appearance")]
        public ButtonBorderStyle BorderStyle
        {
            get { return _borderStyle; }
            set
            {
                _borderStyle = value;
                Invalidate();
            }
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);

            // Drawing after base.WndProc keeps the default painting from covering the border.
            if (m.Msg == WM_PAINT)
            {
                using (Graphics g = Graphics.FromHwnd(this.Handle))
                {
                    Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
                    ControlPaint.DrawBorder(g, rect, _borderColor, _borderStyle);
                }
            }
        }
    }
}
