/*
 * Part of the eternity ring panel that shows a given object in the property grid, setting it
 * inside an InvokeOnUiThread callback.
 */
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;

using Rhino;
using Rhino.Display;
using Rhino.Geometry;

using RhinoGold.UI.Controls;
using RhinoGold.UI.Components;
using RhinoGold.Resources.Icons;
using RhinoGold.ComponentModel;
using RhinoGold.Config.Generator;
using RhinoGold.Utilities.Helpers;

using Belronix;
using ExtensionLibrary;

using g = RhinoGold.Utilities.Generic.g;

namespace RhinoGold.Comandos.Jewellery.EternityRing
{
    public partial class UserControlEternityRing : RhinoGoldPresetsUserControl
    {
        /// <summary>
        /// The argument is assigned as given with no type check, so any object can be passed in for
        /// display.
        /// </summary>
        private void configProperty(object property)
        {
            this.InvokeOnUiThread(() =>
            {
                propertyGridRG.SelectedObject = property;
            });
        }
    }
}
