/*
 * Declares two private delegate types for UserControlWeb3D: one with the standard event-handler
 * signature, and one that takes no arguments and returns nothing.
 */
using DevComponents.DotNetBar;
using Newtonsoft.Json.Linq;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.RhinoGoldSystem.Content;
using RhinoGold.UI.Controls;
using System;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Animation.Web3D
{
    public partial class UserControlWeb3D : MainRhinoGoldUserControl
    {
        private delegate void FolderSelectionDelegate(object sender, EventArgs e);
        private delegate void UpdateControlStatesDelegate();
    }
}
