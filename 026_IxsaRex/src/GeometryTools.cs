using System.Collections.Generic;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino;

namespace IxsaRex
{
    /// <summary>
    /// Checks and measures the objects sent for manufacturing: closed meshes and closed breps (through their mesh).
    /// </summary>
    public class GeometryTools
    {
        public GeometryTools()
        {

        }

        /// <summary>True when there are objects and every one is a closed mesh or brep.</summary>
        public static bool ValidObjects(List<RhinoObject> objects)
        {
            foreach (var obj in objects)
                if (ClosedMesh(obj) == null) return false;
            return objects.Count > 0;
        }

        /// <summary>Total volume of the closed objects; false when any object is not closed (it adds nothing).</summary>
        public static bool ComputeVolume(List<RhinoObject> objects, out double volume)
        {
            volume = 0.0;
            var allClosed = true;
            foreach (var obj in objects)
            {
                var mesh = ClosedMesh(obj);
                if (mesh == null) allClosed = false;
                else volume += mesh.Volume();
            }
            return allClosed;
        }

        static Mesh ClosedMesh(RhinoObject obj)
        {
            var mesh = obj.Geometry as Mesh;
            var brep = obj.Geometry as Brep;
            if (brep != null)
            {
                mesh = new Mesh();
                foreach (var part in Mesh.CreateFromBrep(brep)) mesh.Append(part);
            }
            return mesh != null && mesh.IsClosed ? mesh : null;
        }
    }
}
