/*
 * Creates a point at the origin of each picked gem's plane and adds those points to the active
 * document, leaving only them selected. Picking is limited to IGem objects by the filter. A gem
 * whose GetPlane returns Plane.Unset produces no point, so three picked gems with one unset plane
 * yield two points and a message reporting 2.
 */
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using EvroTra.Objects;
using EvroTra.Tools;
using RhinoGold;
using RhinoGold.Options.Spacing;

namespace RhinoGold.Comandos.Gems.ExtractGemPoint
{
    [System.Runtime.InteropServices.Guid("d1c00bbe-cfc1-4eca-9752-015674934280")]
    public class CmdExtractGemPoint : Command
    {
        /// <summary>
        /// Set by each constructor call and exposed through TheCommand, which returns null until an
        /// instance exists.
        /// </summary>
        private static CmdExtractGemPoint _thecommand;

        public CmdExtractGemPoint()
        {
           _thecommand = this;
        }

        ///<summary>The only instance of the ExtractGemPoint command.</summary>
        public static CmdExtractGemPoint TheCommand
        {
            get { return _thecommand; }
        }

        ///<returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return RGLocalization.Common.comExtractGemPoint; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comExtractGemPoint; }
        }

        protected override void OnHelp()
        {
            Help.RunHelp("Generate points for each gems. Use this function to locate gems. You can copy points and paste in others 3d packages");
            base.OnHelp();
        }

        /// <summary>
        /// Pick filter: only objects implementing IGem can be selected at the prompt.
        /// </summary>
        private static bool Filter(RhinoObject rhinoObject, GeometryBase geometryBase, ComponentIndex componentIndex)
        {
            return rhinoObject is IGem;
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (RhinoGoldPlugIn.ThePlugin.theGemSetting.LicenseIsValid() == false)
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }   
            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);
            List<GemObject> lGems;
            GemObject.GetGemsFromDoc(doc, true, out lGems);

            ObjRef[] objRefs;
            var result = RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_gems_and_cabochons, true, Filter, out objRefs);

            // A cancelled or failed pick returns the picker's own result code, and no points are
            // added.
            if (result != Result.Success || objRefs == null)
                return result;

            var lPt = new List<Point3d>();
            foreach (var objRef in objRefs)
            {
                var rhObj = objRef.Object();
                // References that no longer resolve to an object are skipped.
                if (rhObj != null)
                    if (rhObj is IGem)
                    {
                        var p = (rhObj as IGem).GetPlane();
                        // Plane.Unset marks a gem that has no usable placement, so no point is
                        // added for it.
                        if (p != Plane.Unset)
                            lPt.Add(p.Origin);
                    }
            }

            // The selection is cleared so the new points end up as the only selected objects.
            RhinoDoc.ActiveDoc.Objects.UnselectAll();
            var l = lPt.Select(x => RhinoDoc.ActiveDoc.Objects.AddPoint(x)).ToList();
            RhinoDoc.ActiveDoc.Objects.Select(l);
            RhinoDoc.ActiveDoc.Views.Redraw();
            RhinoApp.WriteLine(RGLocalization.Localize.s0__points_have_been_extracted, l.Count);
            return Result.Success;
        }
    }
}
