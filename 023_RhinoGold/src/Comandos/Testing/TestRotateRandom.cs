/*
 * A command that rotates each selected brep, mesh or block instance by three random angles about
 * its own bounding-box center, replacing the original object. The random source is shared across
 * all selected objects.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.DocObjects;

namespace RhinoGold.Comandos.Testing
{
	using Transform = Rhino.Geometry.Transform;
	[System.Runtime.InteropServices.Guid("022df671-8160-4070-91c8-ef20e67e4b93")]
    public class TestRotateRandom : Rhino.Commands.Command
    {
        static TestRotateRandom _instance;
        
        public TestRotateRandom()
        {
            _instance = this;
        }
        
        public static TestRotateRandom Instance
        {
            get { return _instance; }
        }
        
        public override string EnglishName
        {
            get { return RGLocalization.Common.comTestRotateRandom; }
        }
        
        public override string LocalName
        {
            get { return RGLocalization.Localize.comTestRotateRandom; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
		    // Select geometry objects
            ObjRef[] or;
            // The boolean result is ignored; only whether the out array is null decides if
            // anything is rotated.
            RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_gems_geometry_, false, ObjectType.Brep | ObjectType.Mesh | ObjectType.InstanceReference, out or);
            
            if (or != null)
            {
                // A single Random is used for every object, so each rotation draws new values from
                // the same sequence.
                Random rnd = new Random();

                foreach (ObjRef objref in or)
                {
                    // GetBoundingBox(false) returns the quick, possibly loose box, so the pivot
                    // can be off the exact geometric center.
                    Point3d Centro = objref.Geometry().GetBoundingBox(false).Center;
                    
                    // NextDouble lies in [0, 1), so each angle lies in [0, π) radians; a draw of
                    // 0.5 gives π/2, a quarter turn.
                    Transform trans = Transform.Rotation(rnd.NextDouble() * Math.PI, Vector3d.XAxis, Centro);
                    // Rhino transforms act on the point from the right, so in X*Y*Z the Z rotation
                    // applies first, then Y, then X. All three share the same center, so that
                    // point stays fixed.
                    trans = trans * Transform.Rotation(rnd.NextDouble() * Math.PI, Vector3d.YAxis, Centro);
                    trans = trans * Transform.Rotation(rnd.NextDouble() * Math.PI, Vector3d.ZAxis, Centro);
                    // Passing true deletes the original object and keeps the rotated one.
                    doc.Objects.Transform(objref, trans, true);
                }
            }
            
		    // Success is returned even when nothing was selected.
		    return Result.Success;
        }
    }
}
