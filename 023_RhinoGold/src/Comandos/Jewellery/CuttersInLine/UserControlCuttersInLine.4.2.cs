/*
 * Adds to the partial user control a private delegate type for methods that take one bool and
 * return nothing.
 */
using System.Windows.Forms;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Display;
using Rhino.Input.Custom;
using RhinoGold.UI.Controls;
using DevComponents.DotNetBar.Controls;
using Rhino.DocObjects;
using Rhino.Geometry.Intersect;
using Rhino.DocObjects.Tables;
using System.Resources;


namespace RhinoGold.Comandos.Jewellery.CuttersInLine
{
    public partial class UserControlCuttersInLine : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Being nested and private, this delegate type is usable only inside this class, across
        /// all its partial files.
        /// </summary>
        private delegate void ctlEnabledDelegate(bool enabled);
    }
}
