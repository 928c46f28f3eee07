/*
 * Runs a Rhino command that first checks the plug-in license and stops with a failure message if
 * the check fails. Otherwise it hands the document to EvroTra.Tools.Geometry.AutoConnect, which
 * fills two counters. It then prints those counters in a localized message and redraws the views.
 */
using Rhino;
using Rhino.Commands;
using GuidAttribute = System.Runtime.InteropServices.GuidAttribute;
using RhinoGold.Properties;

namespace RhinoGold.Comandos.Drawing.AutoConnect
{
    [Guid("be70a325-29c8-45ea-9025-574fdc360387")]
    public class AutoConnect : Command
    {
        /// <summary>
        /// Holds the instance that most recently ran the constructor, which TheCommand exposes.
        /// </summary>
        private static AutoConnect theCommand;

        public static AutoConnect TheCommand
        {
            get { return theCommand; }
        }

        public AutoConnect()
        {
            theCommand = this;
        }

        public override string EnglishName
        { get { return RGLocalization.Common.comAutoconnect; } }

        public override string LocalName
        { get { return RGLocalization.Localize.comAutoconnect; } }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            bool fueLicenciaOK = RhinoGoldPlugIn.ThePlugin.LicenseChecker.IsLicensed();
            if (!fueLicenciaOK)
            {
                Rhino.RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }



            // Both values are set only through the out parameters below, joined curves first and
            // connections second, matching the order of the format arguments.
            int totalJoined, totalConnections;

            EvroTra.Tools.Geometry.AutoConnect(doc, out totalJoined, out totalConnections);

            RhinoApp.WriteLine(string.Format(RGLocalization.Localize.s0__curves_joined_to__1_, totalJoined, totalConnections));

            // Redraws the active document's views, not the doc passed to RunCommand.
            RhinoDoc.ActiveDoc.Views.Redraw();

            return Rhino.Commands.Result.Success;
        }





    }
}
