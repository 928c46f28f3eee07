/*
 * Adds to the partial UserControlChannelStudio class a delegate type with the standard
 * sender-and-EventArgs event handler signature.
 */
using System;
using Rhino;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RhinoGoldSkin;
using Rhino.DocObjects;
using Newtonsoft.Json;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Render;
using Rhino.Commands;
using DevComponents.DotNetBar.Controls;

namespace RhinoGold.Comandos.Jewellery.Channel
{
    public partial class UserControlChannelStudio : RhinoGold.UI.Controls.MainRhinoGoldUserControl
    {
        /// <summary>
        /// Being private and nested, this delegate type is usable only inside
        /// UserControlChannelStudio.
        /// </summary>
        private delegate void StudioEventHandler(object sender, EventArgs e);
    }
}
