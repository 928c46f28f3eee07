using System;
using Rhino;
using System.Windows.Forms;
using System.Speech.Recognition;
using RhinoGold.UI.Localization;
using RhinoGold.Services.Log;
using DevComponents.DotNetBar;
using RhinoGoldSkin;
using RhinoGold.Web;
using RhinoGold.Tools.Misc;
using Rhino.DocObjects;
using Newtonsoft.Json;
using Tools;
using Rhino.Display;
using Rhino.Geometry;
using RhinoGoldRenderStudio;
using RhinoGoldRenderStudio.Dialogs;
using RhinoGold.Tools;
using RhinoGold.Comandos.Stones.Quantities_And_Resources;
using RhinoGold.Comandos.Objects;
using Rhino.Render;
using Rhino.Commands;
using DevComponents.DotNetBar.Controls;
using RhinoGold.Comandos.Stones;

namespace RhinoGold.Comandos.Jewellery.Channel
{
    public partial class UserControlChannelStudio : RhinoGold.UI.Controls.MainRhinoGoldUserControl
    {
        /// <summary>
        /// Private to this class, so only its own parts can use it. Its signature matches
        /// EventHandler, so the same methods fit either type.
        /// </summary>
        private delegate void StudioEventHandler(object sender, EventArgs e);
    }
}
