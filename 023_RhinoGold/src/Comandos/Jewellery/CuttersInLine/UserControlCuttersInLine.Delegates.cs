/*
 * Declares two private delegate types for this partial user control: one for methods taking a
 * single bool, one matching the sender-and-EventArgs event handler shape.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RhinoGold.UI.Controls;
using Rhino.Geometry;
using EvroTra.Objects;
using Rhino;
using Rhino.DocObjects;

namespace RhinoGold.Comandos.Jewellery.CuttersInLine
{
    public partial class UserControlCuttersInLine: MainRhinoGoldUserControl
    {
        #region Private Delegates

        private delegate void BoolInvokeDelegate( bool enabled );
        /// <summary>
        /// Same signature as System.EventHandler, but a distinct type, so the two are not
        /// interchangeable without conversion.
        /// </summary>
        private delegate void GenericEventHandler( object sender, EventArgs e );

        #endregion
    }
}
