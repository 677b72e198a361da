// Stand-in for Microsoft.VisualBasic.PowerPacks (Visual Basic Power Packs shapes): only what the program
// names. ShapeContainer is the control that hosts shapes; RectangleShape carries the fill colour the
// program sets. Nothing in the program creates a shape, so no drawing is stood in for.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public class ShapeContainer : Control
    {
    }

    public class RectangleShape
    {
        public Color FillColor { get; set; }
    }
}
