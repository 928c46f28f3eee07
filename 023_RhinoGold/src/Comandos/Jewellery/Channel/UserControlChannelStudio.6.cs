using Arion.JewelManager.UI.ManagerStones.SVGElementTemplate;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Schedule;
using Newtonsoft.Json;
using RGDataTypes;
using RGLocalization;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.UI;
using RhinoGold.Comandos.Jewellery.Band;
using RhinoGold.Configurations;
using RhinoGold.Context.Channel;
using RhinoGold.Extensions;
using RhinoGold.Global;
using RhinoGold.Jewelry.Pearl;
using RhinoGold.Model.Channel;
using RhinoGold.RhinoGoldSystem;
using RhinoGold.UI;
using RhinoGold.UI.Controls;
using RhinoGold.UI.CoolDialog;
using RhinoGold.UI.Extension;
using RhinoGold.Utilities;
using RhinoGold.Utilities.Controls;
using RhinoGold.Utilities.Extension;
using IxsaRex.Manufacturing;
using System;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Brep = Rhino.Geometry.Brep;
using BrepFace = Rhino.Geometry.BrepFace;
using RhinoGold.UI.Spiral;
using RhinoGold.UI.SpiralRing;
using RhinoGold.Runtime.Helper;
using Newtonsoft.Json.Linq;
using RhinoGold.Runtime;
using Rhino.RhinoAccessoriesServices;
using RhinoGold.Utilities.Helpers;
using Rhino.RhinoAccessoriesServices.Zircon;
using RhinoGold;
using AccountManager.Client;
using Arion.JewelManager.Kernel;
using RGDataTypes.Metal;
using RGDataTypes.Stone;
using Newtonsoft.Json.Serialization;
using System.Speech.Synthesis;
using DevComponents.WpfToolkit2.Primitives;
using RGDataTypes.Pearls;

namespace RhinoGold.Comandos.Jewellery.Channel
{
    public partial class UserControlChannelStudio : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Private to this panel, so nothing outside the class can create or invoke it. Its
        /// parameters match the standard event-handler shape, so a button-click handler's arguments
        /// can be passed straight through it, for example via Control.Invoke.
        /// </summary>
        private delegate void ButtonSummaryClickedDelegate(object sender, EventArgs e);

    }
}
