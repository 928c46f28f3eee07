using System.Windows.Forms;

using Rhino;
using Rhino.DocObjects;

using EvroTra;
using static EvroTra.RhinoGoldSettings;
using RGLocalization;
using System.Runtime.Serialization.Json;
using Rhino.Geometry;
using RGDatabase;

namespace RhinoGold.UI.UserFolderManager
{
    public partial class UserFolderManagerDlg : Form
    {
    }
}
