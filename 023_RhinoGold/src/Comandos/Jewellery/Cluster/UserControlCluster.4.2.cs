#region Usings

using System.Windows.Forms;
using DevComponents.DotNetBar;
using RhinoGold.Jewelry.Cluster;
using RhinoGold.Resources.Language;
using Rhino.Geometry;

using Panel = System.Windows.Forms.Panel;
using RhinoGold.UI.Controls;
using RhinoGold.IXVANOR.Controls.Prongs;
using RhinoGold.Miscelanea.Help;
using RhinoGold.Miscelanea.WpfSearch;
using RhinoGold.Miscelanea;
using Rhino.Input.Custom;
using IO = System.IO;
using Rhino;
using RhinoGold.Comandos.Jewellery.Cluster;
using RhinoGold.Comandos.Jewellery.ENG.Library;
using RhinoGold.Jewelry;
#endregion

namespace RhinoGold.Comandos.Jewellery.Cluster
{
    public partial class UserControlCluster : RhinoGoldPresetsUserControl
    {
    }
}
