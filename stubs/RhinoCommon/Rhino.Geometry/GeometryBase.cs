// Stand-in for RhinoCommon's Rhino.Geometry.GeometryBase: base of every geometry object.
using System;
using Rhino.DocObjects;

namespace Rhino.Geometry
{
    [Serializable]
    public abstract class GeometryBase : Runtime.CommonObject
    {
        public virtual ObjectType ObjectType => ObjectType.None;

        public abstract BoundingBox GetBoundingBox(bool accurate);

        public BoundingBox GetBoundingBox(Transform xform)
        {
            var copy = Duplicate();
            copy.Transform(xform);
            return copy.GetBoundingBox(true);
        }

        public abstract bool Transform(Transform xform);

        public bool Translate(Vector3d translationVector) => Transform(Geometry.Transform.Translation(translationVector));
        public bool Translate(double x, double y, double z) => Translate(new Vector3d(x, y, z));
        public bool Scale(double scaleFactor) => Transform(Geometry.Transform.Scale(Point3d.Origin, scaleFactor));
        public bool Rotate(double angleRadians, Vector3d rotationAxis, Point3d rotationCenter) =>
            Transform(Geometry.Transform.Rotation(angleRadians, rotationAxis, rotationCenter));

        /// <summary>A deep copy, user data included.</summary>
        public GeometryBase Duplicate()
        {
            var copy = DuplicateShallowCore();
            copy.CopyUserDataFrom(this);
            if (m_userStrings != null) copy.m_userStrings = new System.Collections.Generic.Dictionary<string, string>(m_userStrings);
            return copy;
        }

        /// <summary>The constant geometry a document object hands out: a copy of the shape carrying this geometry's own user
        /// data, since the host attaches user data to a document object's constant geometry itself.</summary>
        internal GeometryBase ConstCopy()
        {
            var copy = DuplicateShallowCore();
            copy.ShareUserDataWith(this);
            copy.m_userStrings = m_userStrings ?? (m_userStrings = new System.Collections.Generic.Dictionary<string, string>());
            return copy;
        }

        /// <summary>Copies the geometry itself; each kind copies its own lists.</summary>
        protected abstract GeometryBase DuplicateShallowCore();

        /// <summary>Moves every defining point through the function (used by space morphs); false if the kind has none.</summary>
        internal virtual bool MorphPoints(Func<Point3d, Point3d> morph) => false;
    
        System.Collections.Generic.Dictionary<string, string> m_userStrings;

        /// <summary>Attaches a named text to the geometry (null or empty removes it).</summary>
        public bool SetUserString(string key, string value)
        {
            if (key == null) return false;
            if (m_userStrings == null) m_userStrings = new System.Collections.Generic.Dictionary<string, string>();
            if (string.IsNullOrEmpty(value)) m_userStrings.Remove(key);
            else m_userStrings[key] = value;
            return true;
        }

        public string GetUserString(string key)
        {
            string value;
            return m_userStrings != null && key != null && m_userStrings.TryGetValue(key, out value) ? value : null;
        }

        public int UserStringCount => m_userStrings == null ? 0 : m_userStrings.Count;

        /// <summary>Whether the geometry can be turned into a Brep (breps and surfaces).</summary>
        public bool HasBrepForm => this is Brep || this is Surface;

        /// <summary>The bounding box in the plane's frame.</summary>
        public BoundingBox GetBoundingBox(Plane plane)
        {
            var copy = Duplicate();
            return copy.Transform(Geometry.Transform.PlaneToPlane(plane, Plane.WorldXY)) ? copy.GetBoundingBox(true) : BoundingBox.Empty;
        }

        public GeometryBase DuplicateShallow() => Duplicate();
}
}
