/*
 * Declares two private delegate types for this partial user control: one takes a sender and event
 * args, the other takes nothing.
 */
using System;
using System.Windows.Forms;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino;
using RGLocalization;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using DevComponents.Editors;
using Rhino.Input;
using Rhino.Display;
using Newtonsoft.Json;
using RhinoGold.UI.Controls;
using RMA.Rhino;
using System.Drawing.Imaging;

namespace RhinoGold.Comandos.Animation.Web3D
{
    public partial class UserControlWeb3D : MainRhinoGoldUserControl
    {

        #region "Eventos"

        private delegate void myDelegateODD(object sender, EventArgs e);

        /// <summary>
        /// Inside this class this name hides System.Windows.Forms.MethodInvoker.
        /// </summary>
        private delegate void MethodInvoker();



        #endregion


    }
}
