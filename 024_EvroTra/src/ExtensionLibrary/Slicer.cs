using System;
using System.Collections.Generic;
using System.Linq;
using EvroTra.Manufacturing;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;

namespace ExtensionLibrary
{
    /// <summary>
    /// Cuts a mesh into horizontal layers of a given thickness, one <see cref="SingleSlice"/> per layer, for the SLC
    /// export. ComputeSlices runs on a worker thread: OnChange fires after each layer, OnFinish at the end, and
    /// IsCancelPending stops it between layers.
    /// </summary>
    public class Slicer
    {
        readonly Mesh _mesh;

        public Slicer(Mesh mesh, double thickness)
        {
            _mesh = mesh;
            Thickness = thickness;
            Slices = new List<SingleSlice>();
        }

        public event EventHandler OnChange;
        public event EventHandler OnFinish;

        public double Thickness { get; private set; }
        public List<SingleSlice> Slices { get; private set; }
        public int CurrentSlice { get; private set; }
        public bool IsComputed { get; private set; }
        public bool IsCancelPending { get; set; }

        /// <summary>A slicer can run on a valid mesh with a positive layer thickness.</summary>
        public bool IsValid()
        {
            return _mesh != null && _mesh.IsValid && Thickness > 0;
        }

        /// <summary>Layers across the mesh's height, 0 when the slicer is not valid.</summary>
        public int NumberOfLayers()
        {
            if (!IsValid()) return 0;
            var box = _mesh.GetBoundingBox(true);
            return (int)Math.Ceiling((box.Max.Z - box.Min.Z) / Thickness);
        }

        /// <summary>Cuts every layer at its mid height; layers the plane misses are skipped.</summary>
        public void ComputeSlices()
        {
            Reset();
            var layers = NumberOfLayers();
            var minZ = _mesh.GetBoundingBox(true).Min.Z;
            for (var i = 0; i < layers && !IsCancelPending; i++)
            {
                CurrentSlice = i;
                var plane = new Plane(new Point3d(0, 0, minZ + (i + 0.5) * Thickness), Vector3d.ZAxis);
                var polylines = Intersection.MeshPlane(_mesh, plane);
                if (polylines != null && polylines.Length > 0) Slices.Add(new SingleSlice(polylines));
                OnChange?.Invoke(this, EventArgs.Empty);
            }
            IsComputed = !IsCancelPending;
            OnFinish?.Invoke(this, EventArgs.Empty);
        }

        public void Reset()
        {
            Slices.Clear();
            CurrentSlice = 0;
            IsComputed = false;
            IsCancelPending = false;
        }
    }
}
