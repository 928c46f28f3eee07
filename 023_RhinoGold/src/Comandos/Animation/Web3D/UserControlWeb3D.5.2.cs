using System;
using System.Windows.Forms;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino;
using EvroTra.Entities;
using RhinoGoldPlugIn;
using RGLocalization;
using Rhino.UI.Gumball;
using DevComponents.DotNetBar;
using RMA.UI;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using DevComponents.Editors.ColorPicker;
using DevComponents.Editors;
using RhinoGold.Comandos.Animation.Web3D.Structure;
using Rhino.Input;
using Rhino.Display;
using Newtonsoft.Json;
using RhinoGold.UI.Controls;
using RMA.Rhino;
using RhinoGold.Comandos.Animation.Web3D.Render;
using System.Drawing.Imaging;
using RhinoGold.Comandos.Animation.Web3D.CustomControls;

namespace RhinoGold.Comandos.Animation.Web3D
{
    public partial class UserControlWeb3D : MainRhinoGoldUserControl
    {

        #region "Eventos"

        /// <summary>
        /// Delegate with the shape of an event handler, for calling handlers through Invoke.
        /// </summary>
        private delegate void myDelegateODD(object sender, EventArgs e);

        /// <summary>
        /// This private parameterless delegate hides System.Windows.Forms.MethodInvoker inside this
        /// class.
        /// </summary>
        private delegate void MethodInvoker();



        #endregion


    }
}
