using System.Windows.Forms;
using Rhino.DocObjects;
using Rhino.Geometry;
using EvroTra.Common;
using EvroTra.Common.Material;
using EvroTra.Common.Settings.Data;
using EvroTra.Common.Settings.Data.Tools;
using EvroTra.Options;
using EvroTra.Tools.O3dm_layers;
using EvroTra.Tools.O3dm_layers.Gems;
using EvroTra.Tools.O3dm_layers.Gems_Layers.GemMaterials;
using EvroTra.Tools.Settings;
using BoundingBox = Rhino.Geometry.BoundingBox;
using EvroTraResources = EvroTra.Properties.Resources;
using Rhino.UI;
using Arion;
namespace RhinoGold.Comandos.Gems.GemTemplateEditor
{
    public partial class CreateNewGemDlg : DevComponents.DotNetBar.RibbonForm
    {
        /// <summary>
        /// Names the three corners this dialog can refer to; there is no bottom-right value, so
        /// code switching on it handles only these three cases.
        /// </summary>
        private enum Location { TopLeft, TopRight, BottomLeft }
    }
}
