using Rhino.Collections;
using Rhino.DocObjects;
using System.Windows.Forms;
using Rhino;
using RGLocalization;
using IXVANOR;
using DevComponents.DotNetBar;
using EvroTra;
using Newtonsoft.Json;
using RhinoGold.UI.Panels;
using RhinoGold.UI.Controls;

namespace RhinoGold.IXVANOR.PrivateTools.SetWorkingTimes
{
    public partial class SetWorkingTimesCtrl : MainRhinoGoldUserControl
    {
    }
}
