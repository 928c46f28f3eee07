using System;
using System.Collections.Generic;
using System.Linq;

using Rhino;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;

using EvroTra.Geometry.Pave;
using EvroTra.Geometry.Prongs;

namespace EvroTra.Objects
{
    /// <summary>
    /// A custom object holding a pave: the paved mesh, the gem positions and sizes laid on it, its settings
    /// (sizes, gap, border distance, rail) and the names of the groups holding its gems, prongs and rails.
    /// </summary>
    public class PaveObject : CustomMeshObject, ISave, IRhinoGoldObject
    {
        const string SaveTypeKey = "RhinoGoldSaveType";
        const string SaveType = "RhinoGold::PaveObjectSave";

        public PaveObject()
            : base()
        {
        }

        PaveObject(Mesh mesh)
            : base(mesh)
        {
        }

        /// <summary>A copy of another pave object, with a copy of its mesh.</summary>
        public PaveObject(PaveObject other)
            : base(other.PaveMesh?.DuplicateMesh())
        {
            InitialMesh = other.InitialMesh;
            Nodes = new List<Point3d>(other.Nodes);
            Radius = new List<double>(other.Radius);
            GemSize = new List<double>(other.GemSize);
            Gap = other.Gap;
            DistToBord = other.DistToBord;
            GemGroupName = other.GemGroupName;
            ProngGroupName = other.ProngGroupName;
            RailsGroupName = other.RailsGroupName;
            RailShape = other.RailShape;
            RailX = other.RailX;
            RailY = other.RailY;
            SurfaceIds = other.SurfaceIds != null ? new List<Guid>(other.SurfaceIds) : null;
        }

        public static PaveObject CreatePaveObject(AdvancedPave pave, Mesh mesh)
        {
            return new PaveObject(mesh?.DuplicateMesh())
            {
                InitialMesh = pave.InitialMesh,
                Nodes = pave.Nodes.Select(n => n.Position).ToList(),
                Radius = pave.Nodes.Select(n => n.StoneRadius).ToList(),
                GemSize = new List<double>(pave.GemSizes),
                Gap = pave.Gap,
                DistToBord = pave.DistToBord
            };
        }

        public Mesh PaveMesh => MeshGeometry;
        public Mesh InitialMesh { get; set; }
        /// <summary>The gem centres on the mesh; Radius holds each one's radius.</summary>
        public List<Point3d> Nodes { get; set; } = new List<Point3d>();
        public List<double> Radius { get; set; } = new List<double>();
        public List<double> GemSize { get; set; } = new List<double>();
        public double Gap { get; set; }
        public double DistToBord { get; set; }
        public string GemGroupName { get; set; }
        public string ProngGroupName { get; set; }
        public string RailsGroupName { get; set; }
        public string RailShape { get; set; }
        public double RailX { get; set; }
        public double RailY { get; set; }
        public List<Guid> SurfaceIds { get; set; }

        Vector3d NormalAt(Point3d point)
        {
            var mesh = PaveMesh;
            var mp = mesh?.ClosestMeshPoint(point, 0);
            if (mp == null) return Vector3d.ZAxis;
            if (mesh.FaceNormals.Count <= mp.FaceIndex) mesh.FaceNormals.ComputeFaceNormals();
            return mesh.FaceNormals[mp.FaceIndex];
        }

        /// <summary>A gem of the default template at each node, facing out of the mesh.</summary>
        public List<GemObject> AddDefaultGems()
        {
            var gems = new List<GemObject>();
            for (int i = 0; i < Nodes.Count && i < Radius.Count; i++)
            {
                var gem = Kernel.LibraryGemTemplates?.GetGem(string.Empty, Radius[i] * 2);
                if (gem == null) continue;
                gem.TransformGem(Transform.PlaneToPlane(Plane.WorldXY, new Plane(Nodes[i], NormalAt(Nodes[i]))));
                gems.Add(new GemObject(gem));
            }
            return gems;
        }

        /// <summary>
        /// A prong in the middle of the gap between each pair of neighbouring gems (rims closer than Gap plus
        /// the prong's diameter), at most maxPerGem per gem when that is positive.
        /// </summary>
        public List<Prong> GetProngsPositions(int maxPerGem, double prongDiameter, double depth, double tableHeight)
        {
            var prongs = new List<Prong>();
            var count = new int[Nodes.Count];
            for (int i = 0; i < Nodes.Count; i++)
                for (int j = i + 1; j < Nodes.Count; j++)
                {
                    if (maxPerGem > 0 && (count[i] >= maxPerGem || count[j] >= maxPerGem)) continue;
                    var dir = Nodes[j] - Nodes[i];
                    double rim = dir.Length - Radius[i] - Radius[j];
                    if (rim > Gap + prongDiameter) continue;
                    dir.Unitize();
                    var at = Nodes[i] + dir * (Radius[i] + rim / 2);
                    prongs.Add(new Prong(new ProngParameters(new Plane(at, NormalAt(at)), tableHeight, depth, prongDiameter / 2)));
                    count[i]++;
                    count[j]++;
                }
            return prongs;
        }

        public void Save()
        {
            if (Geometry == null) return;
            var dict = Geometry.UserDictionary;
            dict.Set(SaveTypeKey, SaveType);
            dict.Set("Nodes", Nodes.ToArray());
            dict.Set("Radius", Radius.ToArray());
            dict.Set("GemSize", GemSize.ToArray());
            dict.Set("Gap", Gap);
            dict.Set("DistToBord", DistToBord);
            dict.Set("GemGroupName", GemGroupName ?? string.Empty);
            dict.Set("ProngGroupName", ProngGroupName ?? string.Empty);
            dict.Set("RailsGroupName", RailsGroupName ?? string.Empty);
            dict.Set("RailShape", RailShape ?? string.Empty);
            dict.Set("RailX", RailX);
            dict.Set("RailY", RailY);
            if (SurfaceIds != null) dict.Set("SurfaceIds", SurfaceIds.ToArray());
            if (InitialMesh != null) dict.Set("InitialMesh", (GeometryBase)InitialMesh);
        }

        /// <summary>Rebuilds the object from its saved form; null when the data can't be read back.</summary>
        public static RhinoObject Load(RhinoObject obj)
        {
            var mesh = obj?.Geometry as Mesh;
            if (mesh == null) return null;
            var dict = mesh.UserDictionary;
            object value;
            if (!dict.TryGetValue("Nodes", out value) || !(value is Point3d[])) return null;
            var pave = new PaveObject(mesh.DuplicateMesh()) { Nodes = ((Point3d[])value).ToList() };
            if (dict.TryGetValue("Radius", out value) && value is double[]) pave.Radius = ((double[])value).ToList();
            if (dict.TryGetValue("GemSize", out value) && value is double[]) pave.GemSize = ((double[])value).ToList();
            if (dict.TryGetValue("SurfaceIds", out value) && value is Guid[]) pave.SurfaceIds = ((Guid[])value).ToList();
            if (dict.TryGetValue("InitialMesh", out value)) pave.InitialMesh = value as Mesh;
            double d;
            if (dict.TryGetDouble("Gap", out d)) pave.Gap = d;
            if (dict.TryGetDouble("DistToBord", out d)) pave.DistToBord = d;
            if (dict.TryGetDouble("RailX", out d)) pave.RailX = d;
            if (dict.TryGetDouble("RailY", out d)) pave.RailY = d;
            string s;
            if (dict.TryGetString("GemGroupName", out s)) pave.GemGroupName = s;
            if (dict.TryGetString("ProngGroupName", out s)) pave.ProngGroupName = s;
            if (dict.TryGetString("RailsGroupName", out s)) pave.RailsGroupName = s;
            if (dict.TryGetString("RailShape", out s)) pave.RailShape = s;
            return pave;
        }

        public override string ShortDescription(bool plural)
        {
            return plural ? "Paves" : "Pave";
        }

        /// <summary>Edited with the advanced pave tool.</summary>
        public RhinoGoldObjectTypes GetRGType()
        {
            return RhinoGoldObjectTypes.AdvancedPave;
        }

        /// <summary>A pave has no preset kind.</summary>
        public EvroTra.Presets.BasePreset ComputePreset()
        {
            return null;
        }
    }
}
