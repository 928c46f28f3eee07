/*
 * Declares a private delegate type nested in the partial channel studio user control.
 */
using DevComponents.DotNetBar;
using Newtonsoft.Json;
using RGLocalization;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.UI;
using RhinoGold.Comandos.Jewellery.Band;
using RhinoGold.RhinoGoldSystem;
using RhinoGold.UI;
using RhinoGold.UI.Controls;
using System;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Brep = Rhino.Geometry.Brep;
using BrepFace = Rhino.Geometry.BrepFace;
using Newtonsoft.Json.Linq;
using RhinoGold;
using Newtonsoft.Json.Serialization;

namespace RhinoGold.Comandos.Jewellery.Channel
{
    public partial class UserControlChannelStudio : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Its parameters match the standard EventHandler signature, so any click-style handler
        /// taking sender and EventArgs fits this delegate type.
        /// </summary>
        private delegate void ButtonSummaryClickedDelegate(object sender, EventArgs e);

    }
}
