/*
 * Copies user-picked objects from one named construction plane to another, so that geometry placed
 * on the origin plane lands the same way on the target plane. RunCommand reads the document's
 * named cplane names and asks for an origin plane, then a target plane, through two option lists.
 * It builds one plane-to-plane transform from the two chosen entries. It then adds a transformed
 * copy of each selected object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.DocObjects.Tables;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RGLocalization;

namespace RhinoGold.Comandos.Transform
{
    [Guid("296c5147-1e33-449f-9edf-e155f8c19a4e")]
    public class PlaneToPlaneCommand : Command
    {
        public PlaneToPlaneCommand()
        {
            Instance = this;
        }
        ///<summary>The only instance of the PlaneToPlaneCommand command.</summary>
        public static PlaneToPlaneCommand Instance
        {
            get; private set;
        }

        public override string EnglishName
        {
            get { return Common.comPlaneToPlaneCommand; }
        }

        public override string LocalName
        {
            get { return Localize.comPlaneToPlaneCommand; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            NamedConstructionPlaneTable namedConstructionTable = doc.NamedConstructionPlanes;
            // These names fill both option lists, and the chosen list positions are later used as
            // indexes into this same table. Fewer than two entries ends the command with
            // Result.Failure.
            List<string> planesNames = namedConstructionTable.Select(plane => plane.Name).ToList();
            if (planesNames.Count < 2)
            {
                RhinoApp.WriteLine(Localize.sYou_need_have_two_planes);
                return Result.Failure;
            }

            // eOption holds the origin plane's index and starts at the first entry; plane1Index
            // holds the target's index and starts at the second.
            int eOption = 0;

            int plane1Index = 1;

            GetOption opt = new GetOption();
            opt.SetCommandPrompt(Localize.sSelect_origin_CPlane);
            int intOp = opt.AddOptionList(Common.comPlanes, planesNames.ToArray(), eOption);


            // The loop exits only on Cancel. Every other result, such as picking a list entry,
            // prompts again, so the last entry picked stays in eOption.
            while (true)
            {
                GetResult res = opt.Get();
                if (res == GetResult.Cancel)
                    break;
                if (res == GetResult.Option)
                {
                    if (opt.OptionIndex() == intOp)
                        eOption = opt.Option().CurrentListOptionIndex;
                }
            }

            // Keep the default target apart from the chosen origin.
            if (plane1Index == eOption)
                plane1Index = 0;

            var planeList = new GetOption();
            planeList.SetCommandPrompt(Localize.sSelect_target_CPlane);

            // The target list opens on plane1Index, which is 0 when the origin pick was entry 1
            // and 1 otherwise. The user can still pick any entry, including the origin's.
            var planeIndex = planeList.AddOptionList(Common.comPlanes, planesNames.ToArray(), plane1Index);

            // Like the origin loop, this one ends only on Cancel and keeps the last picked entry
            // in plane1Index.
            while (true)
            {
                var res = planeList.Get();
                if (res == GetResult.Cancel)
                    break;
                if (res == GetResult.Option)
                {
                    if (planeList.OptionIndex() == planeIndex)
                        plane1Index = planeList.Option().CurrentListOptionIndex;
                }
            }

            //--> planes
            Plane plane0 = doc.NamedConstructionPlanes[eOption].Plane;
            // Both indexes come from positions in the option lists built from this table's names.
            Plane plane2 = doc.NamedConstructionPlanes[plane1Index].Plane;

            //--> transformation
            var plane2Plane = Rhino.Geometry.Transform.PlaneToPlane(plane0, plane2);

            //--> select objects to transform
            RhinoGet.GetMultipleObjects(Localize.sSelect_objects_to_copy, true, ObjectType.AnyObject, out ObjRef[] objs);
            // Empty input is accepted here; when no objects come back, the command still ends with
            // Result.Success and changes nothing.
            if (objs != null)
            {
                foreach (var obj in objs)
                {
                    // Passing false keeps each original, so the result is a copy placed relative
                    // to the target plane.
                    var newGuid = doc.Objects.Transform(obj, plane2Plane, false);
                }
            }
            return Result.Success;
        }
    }
}
