/*
 * Adds a curve-along-gems object built from at least two gem objects to the active document. After
 * the license check and analytics call, it takes the gems already selected; if there are fewer
 * than two, it asks the user to pick meshes and appends those that are gem objects. If the
 * combined list still has fewer than two gems, it returns Failure without adding anything.
 */
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using EvroTra.Objects;
using EvroTra.Tools;
using EvroTra.Tools.O3dm_layers;
using RhinoGold;
using RhinoGold.Options.Spacing;

namespace RhinoGold.Comandos.Gems.CurveAlongGems
{
    [System.Runtime.InteropServices.Guid("34275053-be16-433a-b5e9-a25b2bc69b77")]
    public class CurveAlongGemsCmd : Command
    {
        private static CurveAlongGemsCmd _thecommand;

        public CurveAlongGemsCmd()
        {
           // Each construction overwrites the static field, so TheCommand returns the most
           // recently created instance and null before any exists.
           _thecommand = this;
        }

        ///<summary>The only instance of the CurveAlogGems command.</summary>
        public static CurveAlongGemsCmd TheCommand
        {
            get { return _thecommand; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comCurveAlongGems; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comCurveAlongGems; }
        }
        
        protected override void OnHelp()
        {
            Help.RunHelp("Create a volume along selected gems cutting the girdle. You can apply cuts for rounds, marquise, or pear. Curve-Along-Gems commands create, Bezier, a Round, an Oval, and a Crescent curve profile along a row of stones. After these command creates the Curve-Along-Gem Object, or Default Curve Profile Object, you can edit the profile points just as you would any normal Nurbs or Control Point curve. ");
            base.OnHelp();
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (RhinoGoldPlugIn.ThePlugin.theGemSetting.LicenseIsValid() == false)
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }
            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);

            // The two false arguments leave lights and grips out of the selection.
            var lObj = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false);
            var lGems = lObj.Where(c => c is GemObject).Select(c => c as GemObject).ToList();
            // Picked gems are added to the preselected ones, so one preselected gem plus one
            // picked gem reaches the required two.
            if (lGems.Count < 2)
            {
                ObjRef[] objRefs;
                // The picker filters on meshes, and non-gem meshes are dropped when the list is
                // extended.
                var result = Rhino.Input.RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_gems, false, ObjectType.Mesh, out objRefs);
                // A cancelled or empty pick ends the command as Failure.
                if (objRefs == null || objRefs.Any() != true)
                    return Result.Failure;

                lGems.AddRange(objRefs.Where(c => c.Object() is GemObject).Select(c => c.Object() as GemObject));
            }

            if (lGems.Count < 2)
                return Result.Failure;

            var co = new CurveAlongGemsObject(lGems);
            // The object is added with its own MyCurve as geometry.
            RhinoDoc.ActiveDoc.Objects.AddRhinoObject(co, co.MyCurve);
            return Result.Success;
        }
    }    
}
