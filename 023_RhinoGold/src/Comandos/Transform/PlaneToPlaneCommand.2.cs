/*
 * Copies selected objects from one named construction plane to another, using the rigid mapping
 * between the two planes' frames. The user first picks an origin plane and then a target plane,
 * each by its index in the document's list of named construction plane names. The same indices are
 * used to read the planes back from the table. The resulting plane-to-plane transform is then
 * applied to each selected object as a copy.
 */
using System;
using System.Linq;
using Rhino;
using Rhino.Commands;
using Rhino.Input;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Input.Custom;
using Rhino.Collections;

using System.Runtime.InteropServices;

namespace RhinoGold.Comandos.Transform
{
    [System.Runtime.InteropServices.Guid("296c5147-1e33-449f-9edf-e155f8c19a4e")]
    public class PlaneToPlaneCommand : Rhino.Commands.Command
    {
        /// <summary>
        /// The last constructed instance, returned by Instance.
        /// </summary>
        static PlaneToPlaneCommand _instance;

        public PlaneToPlaneCommand()
        {
            _instance = this;
        }

        public static PlaneToPlaneCommand Instance
        {
            get { return _instance; }
            private set { _instance = value; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comPlaneToPlaneCommand; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comPlaneToPlaneCommand; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {

            var cplaneTable = doc.NamedConstructionPlanes;
            var names_of_planes = cplaneTable.Select(c => c.Name).ToList();

            // At least two named planes are needed because origin and target default to indices 0
            // and 1 below; with fewer planes, index 1 would not exist.
            if (names_of_planes.Count < 2)
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sYou_need_have_two_planes);
                return Result.Failure;
            }

            int origin = 0;
            int target = 1;

            GetOption go_original = new GetOption();
            go_original.SetCommandPrompt(RGLocalization.Localize.sSelect_origin_CPlane);
            int optionIndex = go_original.AddOptionList(RGLocalization.GetLoc(RGLocalization.StringLocalize.sSlabComponent38), names_of_planes.ToArray(), origin);
            // Each option pick stores the chosen list index in origin and prompts again. Any other
            // result ends the loop and keeps the last index, which defaults to 0.
            while (true)
            {
                GetResult res = go_original.Get();
                if (res == GetResult.Option)
                {
                    if (go_original.OptionIndex() == optionIndex)
                    {
                        origin = go_original.Option().CurrentListOptionIndex;
                    }
                }
                else break;
            }

            GetOption go_target = new GetOption();
            go_target.SetCommandPrompt(RGLocalization.Localize.sSelect_target_CPlane);
            int optionIndex_t = go_target.AddOptionList(RGLocalization.GetLoc(RGLocalization.StringLocalize.sSlabComponent38), names_of_planes.ToArray(), target);
            // The target uses the same loop, with a default index of 1. Choosing the same plane as
            // the origin yields an identity transform, so the copies land in place.
            while (true)
            {
                GetResult res = go_target.Get();
                if (res == GetResult.Option)
                {
                    if (go_target.OptionIndex() == optionIndex_t)
                    {
                        target = go_target.Option().CurrentListOptionIndex;
                    }
                }
                else break;
            }


            Rhino.Geometry.Plane origin_plane = doc.NamedConstructionPlanes[origin].Plane;
            Plane target_plane = doc.NamedConstructionPlanes[target].Plane;

            // Maps the origin plane's frame onto the target's. For example, with an origin at
            // world XY and a target equal to XY moved to z = 5, every object moves up 5 units.
            var t = Rhino.Geometry.Transform.PlaneToPlane(origin_plane, target_plane);

            // Nothing is accepted here, so objs can be null; the command still returns Success in
            // that case.
            Result r = RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_objects_to_copy, true, ObjectType.AnyObject, out ObjRef[] objs);

            if (objs != null)
            {
                foreach (ObjRef obj in objs)
                {
                    // With deleteOriginal set to false, a transformed copy is added and the source
                    // object stays where it is.
                    doc.Objects.Transform(obj, t, false);
                }
            }

            return Result.Success;
        }
    }
}
