/*
 * Declares a private DisplayMode enumeration nested inside the CreateNewGemDlg form.
 */
using DevComponents.DotNetBar;
using Rhino;
using Rhino.Geometry;
using EvroTra.Objects;
using EvroTra.Tools;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Gems.GemTemplateEditor
{
    public partial class CreateNewGemDlg : DevComponents.DotNetBar.RibbonForm
    {
        private enum DisplayMode
        {
            /// <summary>
            /// The values are numbered explicitly, so casts to and from int map 0, 1 and 2 to the
            /// same members.
            /// </summary>
            Standard = 0,
            Alternate = 1,
            Custom = 2
        }
    }
}
