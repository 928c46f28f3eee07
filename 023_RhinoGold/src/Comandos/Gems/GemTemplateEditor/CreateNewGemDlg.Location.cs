/*
 * Declares CreateNewGemDlg's private Location enum, naming three corners: top left, top right and
 * bottom left.
 */
using System.Windows.Forms;
using Rhino.DocObjects;
using Rhino.Geometry;
using BoundingBox = Rhino.Geometry.BoundingBox;
using Rhino.UI;
using Arion;
namespace RhinoGold.Comandos.Gems.GemTemplateEditor
{
    public partial class CreateNewGemDlg : DevComponents.DotNetBar.RibbonForm
    {
        private enum Location { TopLeft, TopRight, BottomLeft }
    }
}
