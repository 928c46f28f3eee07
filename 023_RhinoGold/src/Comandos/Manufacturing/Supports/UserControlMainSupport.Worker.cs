/*
 * Builds the support solid on a background thread: a DoWork handler that stores the result of
 * BuildSupportBrep for the current base height in the supportBrep field.
 */
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold.Comandos.Manufacturing.Supports.SupportsUI;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Objects;
using EvroTra.Objects.Support;
using System.ComponentModel;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Manufacturing.Supports
{
    public partial class UserControlMainSupport : MainRhinoGoldUserControl
    {
        #region members
        /// <summary>
        /// Has the DoWorkEventArgs signature so it can run as a BackgroundWorker DoWork handler; e
        /// is not used and nothing is passed back through e.Result.
        /// </summary>
        private void CreateSupportBrep(object sender, DoWorkEventArgs e)
        {
            this.supportBrep = BuildSupportBrep(this.baseHeight);
        }

        private delegate void BoolChangedHandler(bool value);
        #endregion
    }
}
