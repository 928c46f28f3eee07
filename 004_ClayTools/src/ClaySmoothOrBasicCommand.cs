/*
 * Switches the clay display between the basic and smooth views by running one of two localized
 * script commands, chosen from the session's crease-angle option. The constructor stores each new
 * command in a static field, which is exposed through Instance.
 */
using System;
using System.Runtime.InteropServices;

using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.DocObjects;
using Rhino.Collections;

using System.Windows.Forms;
using Triangulation;
namespace ClayTools
{
    [
        Guid("069c45e3-bc5b-4fce-adb8-9584d69e4010"),
        IxvanorCommandOptions(ClayType.IXVANOR, Keys.Tab, Keys.None)
    ]
    [CommandStyle(Style.ScriptRunner)]
    public class ClaySmoothOrBasicCommand : Command
    {
        /// <summary>
        /// Assigned by the constructor and holds the most recently constructed command; it stays
        /// null until one is constructed.
        /// </summary>
        static ClaySmoothOrBasicCommand instance;
        public ClaySmoothOrBasicCommand()
        {
            instance = this;
        }
        public static ClaySmoothOrBasicCommand Instance
        {
            get { return instance; }
        }
        #region Overrides
        public override string EnglishName
        {
            get { return LocalizationGlobal.Localization.Common._ClaySmoothOrBasic; }
        }
        public override string LocalName
        {
            get { return LocalizationGlobal.Localization.Localize._ClaySmoothOrBasic; }
        }
        #endregion

        /// <summary>
        /// When the crease-angle option is Enabled the basic view script runs, and for any other
        /// value the smooth view script runs. The option itself is not changed here. The result of
        /// RunScript is ignored, so the command reports Success whatever the script does.
        /// </summary>
        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // Change drawing mode
            if (ClayooPlugIn.Session.Options.CreaseAngle == EnabledState.Enabled)
            {
                // Basic
                RhinoApp.RunScript(LocalizationGlobal.Localization.Localize.comClayBasicView, false);
            }
            else
            {
                // Smooth
                RhinoApp.RunScript(LocalizationGlobal.Localization.Localize.comClaySmoothView, false);
            }
            return Rhino.Commands.Result.Success;
        }
    }
}
