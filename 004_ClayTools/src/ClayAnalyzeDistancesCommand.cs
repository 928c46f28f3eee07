/*
 * Opens the analyzable-edge panel and adds a new distance panel for the document to the control
 * that LazyPanel hands back. The command stops with Failure if the base edit-off step fails or no
 * panel control is available.
 */
using System;
using System.Windows.Forms;
using LocalizationGlobal.Localization;
using Rhino;
using Rhino.Commands;
using Triangulation;

namespace ClayTools
{
    [System.Runtime.InteropServices.Guid("8611419d-4206-494c-b49d-221f9e084fa2")]
    [IxvanorCommandOptions(ClayType.NotSpecific, Keys.None, Keys.None)]

    public class ClayAnalyzeDistancesCommand : ClayEditToOffCommand
    {
        public override string EnglishName => Common._ClayAnalyzeDistances;
        public override string LocalName => Localize._ClayAnalyzeDistances;
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (base.RunCommand(doc, mode) != Result.Success)
                return Result.Failure;

            Rhino.UI.Panels.OpenPanel(new Guid(UIConst.AnalyzableEdgeContentPanelGuid));

            var control = LazyPanel.GetInstance();
            if (control == null)
                return Result.Failure;
            var length = new DistancePanel(doc);
            // Every run adds another DistancePanel to the control's collection, and panels added
            // by earlier runs are not removed here.
            control.Controls.Add(length);

            return Result.Success;
        }
    }
}
