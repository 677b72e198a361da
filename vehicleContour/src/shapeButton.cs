using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace vehicleContour
{
    /// <summary>
    /// The round start/stop button of the main window: a Button drawn as an ellipse.
    /// </summary>
    public class shapeButton : Button
    {
        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            GraphicsPath path = new GraphicsPath();
            path.AddEllipse(0, 0, Width, Height);
            Region = new Region(path);
        }
    }
}
