/*
 * Shows the resources manager dialog as a modeless window over the Rhino main window whenever the
 * command runs. The dialog is kept in a field across runs: a disposed dialog is replaced by a new
 * one, and Show is skipped when the dialog is already visible.
 */
using System.Runtime.InteropServices;

namespace RhinoEmboss.Commands.ResourcesManager
{
    [Guid("96E572CF-0649-498B-928E-A1D301CA68EE")]
    [Triangulation.IxvanorCommandOptions(Triangulation.ClayType.Library, System.Windows.Forms.Keys.None, System.Windows.Forms.Keys.None)]
    public class RhinoEmbossResources : Rhino.Commands.Command
    {

        /// <summary>
        /// Set by the constructor, so TheCommand returns the most recently constructed instance, or
        /// null before any is constructed.
        /// </summary>
        private static RhinoEmbossResources _instance;
        private ResourcesManagerDlg _rhinoEmbossResources;

        public RhinoEmbossResources()
        {
            _instance = this;
        }

        public static RhinoEmbossResources TheCommand
        {
            get { return _instance; }
        }

        public override string EnglishName => LocalizationGlobal.Localization.Common._ClayEmbossResources;


        public override string LocalName => LocalizationGlobal.Localization.Localize._ClayEmbossResources;

        /// <summary>
        /// Main command entry point.
        /// </summary>
        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // A modeless form that has been closed is disposed, but this field still refers to it,
            // so it is cleared here to make the next step build a new dialog.
            if (_rhinoEmbossResources != null)
            {
                if (_rhinoEmbossResources.IsDisposed)
                {
                    _rhinoEmbossResources = null;
                }
            }


            if (_rhinoEmbossResources == null)
            {
                _rhinoEmbossResources = new ResourcesManagerDlg();
            }
            if (_rhinoEmbossResources.Visible == false)
            {
                _rhinoEmbossResources.Show(Rhino.RhinoApp.MainWindow());
            }

            return Rhino.Commands.Result.Success;
        }

    }
}
