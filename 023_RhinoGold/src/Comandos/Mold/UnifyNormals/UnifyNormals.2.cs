/*
 * Replaces a set of selected Breps with their joined result, after a license check and an
 * analytics record. MergeBreps at the model tolerance serves only as a test: if it returns null,
 * nothing in the document changes. Otherwise the same list goes to JoinBreps, each joined piece is
 * added, and then every original is deleted. New objects are added before the originals are
 * removed.
 */
using System;
using System.Linq;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.DocObjects;
using EvroTra.Definitions;
using D = EvroTra.Commands.CommandsController.Definitions;
using RhinoGold.Comandos;
using RGLocalization;
using System.Runtime.InteropServices;
using EvroTra.Definitions.Stones;
using EvroTra.Devices;
using EvroTra.Pricing;
using EvroTra.Objects;
using EvroTra.Settings;


namespace RhinoGold.Comandos.Mold.UnifyNormals
{
    [Guid("e01fd07e-4bee-4770-95b0-3b485321e96e")]
    public class UnifyNormals : Rhino.Commands.Command
    {
        static UnifyNormals _instance;
        public UnifyNormals()
        {
            _instance = this;
        }

        public static UnifyNormals Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return Common.comMoldUnifyNormals; }
        }

        public override string LocalName
        {
            get { return Localize.comMoldUnifyNormals; }
        }

        protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
        {
            // The license gate comes before the analytics call, so refused runs are not counted as
            // command uses.
            if (!RhinoGoldPlugIn.ThePlugin.CheckerSingleUserStatus.LicenseIsValid())
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }
            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);

            ObjRef[] obj;
            var res = RhinoGet.GetMultipleObjects(Localize.sSelect_objects_to_unify, false, Rhino.DocObjects.ObjectType.Brep, out obj);
            if (obj == null)
            {
                return Rhino.Commands.Result.Failure;
            }
            // ObjRef.Brep() can yield null, and those entries are dropped; for example, three
            // picks with one null leave two Breps to merge.
            var brepsToMerge = obj.Select(ob => ob.Brep()).Where(br => br != null).ToList();
            // The merged Brep is discarded; a null result only signals that the selection cannot
            // be unified, and the command stops before any edit.
            if (Brep.MergeBreps(brepsToMerge, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance) == null)
            {
                RhinoApp.WriteLine(Localize.sIs_not_possible_to_unify_);
                return Rhino.Commands.Result.Failure;
            }
            // JoinBreps can return several Breps when only some pieces connect, and each one
            // becomes its own document object.
            foreach (var newBreps in Brep.JoinBreps(brepsToMerge, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance))
            {
                var id = doc.Objects.AddBrep(newBreps);
            }
            // Originals are deleted quietly and only after the joined Breps are in the document.
            foreach (var ob in obj)
            {
                var res2 = doc.Objects.Delete(ob, true);
            }
            RhinoApp.WriteLine(Localize.sSurfaces_are_unified_);
            // Clearing the selection before redraw leaves no stale highlight on deleted or new
            // objects.
            doc.Objects.UnselectAll();
            doc.Views.Redraw();
            return Rhino.Commands.Result.Success;
        }
    }
}
