using System;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using EvroTra.Geometry.Cluster;

namespace EvroTra.Objects
{
    /// <summary>
    /// Bends objects round a ring: the ring is the circle of the given radius round the world Y axis (in the ZX plane),
    /// its top at +Z. An object laid flat along X is wrapped round it, its underside on the circle, its length along
    /// the circle (x = 0 at the top), its height outwards.
    /// </summary>
    public static class RingBendExtensions
    {
        /// <summary>The object's geometry bent round a ring of <paramref name="radius"/>, or null when it has no brep form.</summary>
        public static Brep BendObjectForRings(this RhinoObject obj, double radius)
        {
            Brep brep = Brep.TryConvertBrep(obj?.DuplicateGeometry());
            if (brep == null || radius <= 0) return null;
            double floor = brep.GetBoundingBox(true).Min.Z;
            return new RingMorph(radius, floor).Morph(brep) ? brep : null;
        }

        /// <summary>A RhinoGold object bent round a ring: a new document object holding the bent solid.</summary>
        public static RhinoObject BendObjectForRings<T>(this T obj, double radius) where T : RhinoObject
        {
            Brep brep = ((RhinoObject)obj).BendObjectForRings(radius);
            return brep == null ? null : new BentObject(brep);
        }

        /// <summary>A cluster bent round a ring keeps its parameters, gems and mother; Modified when it was bent.</summary>
        public static ClusterGeneration BendObjectForRings(this ClusterObject obj, double radius, out ClusterObject result)
        {
            Brep brep = ((RhinoObject)obj).BendObjectForRings(radius);
            result = brep == null ? null : new ClusterObject(brep, obj.Parameters, obj.GemsGroup, obj.GetMotherID());
            return result == null ? ClusterGeneration.Succeded : ClusterGeneration.Modified;
        }

        class BentObject : CustomBrepObject
        {
            public BentObject(Brep brep) : base(brep) { }
        }

        class RingMorph : SpaceMorph
        {
            readonly double radius, floor;

            public RingMorph(double radius, double floor)
            {
                this.radius = radius;
                this.floor = floor;
            }

            public override Point3d MorphPoint(Point3d point)
            {
                double angle = point.X / radius, distance = radius + point.Z - floor;
                return new Point3d(distance * Math.Sin(angle), point.Y, distance * Math.Cos(angle));
            }
        }
    }
}
