/*
 * Extracts one curve from each gem or cabochon the user picks, adds those curves to the active
 * document and leaves only them selected. A geometry filter restricts picking to IGem objects.
 * Each pick's GetCurve result is kept unless it is null, so the reported count can be lower than
 * the number of objects picked.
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

namespace RhinoGold.Comandos.Gems.ExtractGemCurve
{
    [System.Runtime.InteropServices.Guid("d06034a9-ba11-4fa1-8515-998cb0b95e0f")]
    public class CmdGetGemCurve : Command
    {
        public CmdGetGemCurve()
        {   
        }

        /// <returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName {get { return RGLocalization.Common.comExtractGemCurve;}        }
        public override string LocalName {get { return RGLocalization.Localize.comExtractGemCurve;}        }

        protected override void OnHelp()
        {
            Help.RunHelp("Generate curves for each gems. Use this function to locate girldle gems. You can manipulate and then you can create prong. ");
            base.OnHelp();
        }

        /// <summary>
        /// Used as the pick filter, so the prompt only accepts objects that implement IGem.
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
            // The true argument lets the user finish the prompt with nothing picked.
            var res = RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_gems_and_cabochons , true, Filter, out objRefs);
            // If the pick yields no references, the command returns Nothing rather than Failure
            // and adds no curves.
            if (objRefs == null)
                return Result.Nothing;

            var lCurve = new List<Curve>();
            foreach (var objRef in objRefs)
            {
                var rhObj = objRef.Object();
                // Objects that no longer resolve, or that are not IGem, are skipped silently.
                if (rhObj != null)
                    if (rhObj is IGem)
                    {
                        var curve = (rhObj as IGem).GetCurve();
                        if (curve != null)
                            lCurve.Add(curve);
                    }
            }

            // The current selection is cleared first, so afterwards only the new curves are
            // selected.
            RhinoDoc.ActiveDoc.Objects.UnselectAll();
            // AddCurve returns the id of each new curve, and these ids are then passed to Select.
            var l = lCurve.Select(x => RhinoDoc.ActiveDoc.Objects.AddCurve(x)).ToList();
            int ll = RhinoDoc.ActiveDoc.Objects.Select(l);
            RhinoDoc.ActiveDoc.Views.Redraw();
            // The count comes from the added ids, so it includes only curves that were not null.
            RhinoApp.WriteLine(RGLocalization.Localize.s0__curve_s_has_have_been_extracted, l.Count);
            return Result.Success;
        }
    }
}
