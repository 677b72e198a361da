using System.Drawing;
using System.Windows.Forms;

namespace controller
{
    /// <summary>
    /// A round lamp that shows a photocell's state: lit (green) or dark (grey).
    /// </summary>
    public class myLED : Control
    {
        bool isLightLed;

        public bool IsLightLed
        {
            get { return isLightLed; }
            set
            {
                if (isLightLed == value) return;
                isLightLed = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Brush brush = new SolidBrush(isLightLed ? Color.Lime : Color.Gray))
            {
                e.Graphics.FillEllipse(brush, 0, 0, Width - 1, Height - 1);
            }
        }
    }
}
