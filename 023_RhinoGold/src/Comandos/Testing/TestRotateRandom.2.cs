/*
 * Testing command that rotates each selected block instance, mesh or brep about the centre of its
 * bounding box by random angles around the world X, Y and Z axes, replacing each original with the
 * rotated result.
 */
using System;
using System.Runtime.InteropServices;
using Rhino.Commands;
using Rhino.Input;
using Rhino.DocObjects;
using Rhino;
using Rhino.Geometry;

namespace RhinoGold.Comandos.Testing
{
    [Guid("022df671-8160-4070-91c8-ef20e67e4b93")]
    public class TestRotateRandom : Command
    {
        private static TestRotateRandom _Command;

        public TestRotateRandom()
        {
            _Command = this;
        }

        ///<summary>The only instance of the TestRotateRandom command.</summary>
        public static TestRotateRandom Instance
        {
            get { return _Command; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comTestRotateRandom; }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comTestRotateRandom;
            }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            ObjRef[] geos;
            // The result code is not checked; only a null array skips the rotation, and the
            // command returns Success in either case.
            var res = RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_gems_geometry_, false, ObjectType.InstanceReference | ObjectType.Mesh | ObjectType.Brep, out geos);
            if (geos != null)
            {
                // One Random is shared by all objects so each one gets its own angles.
                Random rdn = new Random();
                foreach (var item in geos)
                {
                    // GetBoundingBox(false) asks for the fast box, which may be looser than the
                    // tight one, so the pivot is only roughly the object's middle.
                    Point3d center = item.Geometry().GetBoundingBox(false).Center;

                    // NextDouble gives a value in [0, 1), so each angle lies in [0, π) radians;
                    // for example, 0.5 gives a quarter turn.
                    var rot = Transform.Rotation(rdn.NextDouble() * Math.PI, Vector3d.XAxis, center);
                    // With RhinoCommon's product order, the rotation written last is applied to
                    // the geometry first: Z, then Y, then X, all about the same centre.
                    rot *= Transform.Rotation(rdn.NextDouble() * Math.PI, Vector3d.YAxis, center);
                    rot *= Transform.Rotation(rdn.NextDouble() * Math.PI, Vector3d.ZAxis, center);

                    // Passing true deletes the original, so the rotated copy takes its place in
                    // the document.
                    doc.Objects.Transform(item, rot, true);
                }
            }

            return Result.Success;
        }
    }
}
