using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using System;

namespace EvroTra.Geometry
{
    /// <summary>
    /// Moves one document object along the normal of a reference mesh or brep, taken at the point of the reference closest
    /// to the object's centre: the object's centre is placed DistanceToMove along that normal (against it when Flip is set).
    /// </summary>
    public class MoveObjectsByNormal
    {
        readonly Guid _referenceID;

        public MoveObjectsByNormal(Guid objectToMoveID, Guid referenceID)
        {
            ObjectToMoveID = objectToMoveID;
            _referenceID = referenceID;
            Vector3d normal = Vector3d.Unset;
            Point3d cp = GetClosestPointOnSurface(ref normal);
            // Starts where the object is, so the first transform leaves its distance from the reference unchanged.
            DistanceToMove = cp.IsValid ? cp.DistanceTo(GetCenterObectToMove()) : 0.0;
        }

        public Guid ObjectToMoveID { get; private set; }
        public double DistanceToMove { get; set; }
        public bool Flip { get; set; }

        public RhinoObject GetRhinoObjectToMove()
        {
            return RhinoDoc.ActiveDoc == null ? null : RhinoDoc.ActiveDoc.Objects.Find(ObjectToMoveID);
        }

        public Point3d GetCenterObectToMove()
        {
            RhinoObject obj = GetRhinoObjectToMove();
            return obj == null || obj.Geometry == null ? Point3d.Unset : obj.Geometry.GetBoundingBox(true).Center;
        }

        /// <summary>The reference's point closest to the object's centre; normal gets the reference's normal there.</summary>
        public Point3d GetClosestPointOnSurface(ref Vector3d normal)
        {
            RhinoObject reference = RhinoDoc.ActiveDoc == null ? null : RhinoDoc.ActiveDoc.Objects.Find(_referenceID);
            Point3d center = GetCenterObectToMove();
            Point3d cp = Point3d.Unset;
            if (reference == null || !center.IsValid)
                return cp;
            if (reference.Geometry is Mesh mesh)
            {
                mesh.ClosestPoint(center, out cp, out normal, 0.0);
            }
            else if (reference.Geometry is Brep brep)
            {
                brep.ClosestPoint(center, out cp, out ComponentIndex ci, out double s, out double t, 0.0, out normal);
            }
            return cp;
        }

        /// <summary>The translation that puts the object's centre DistanceToMove along the normal; identity without a reference point.</summary>
        public Transform Tranform
        {
            get
            {
                Vector3d normal = Vector3d.Unset;
                Point3d cp = GetClosestPointOnSurface(ref normal);
                Point3d center = GetCenterObectToMove();
                if (!cp.IsValid || !normal.IsValid || !center.IsValid)
                    return Transform.Identity;
                if (Flip)
                    normal = -normal;
                return Transform.Translation(cp + normal * DistanceToMove - center);
            }
        }
    }
}
