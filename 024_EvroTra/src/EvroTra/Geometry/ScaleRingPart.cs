using System;
using System.Linq;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>
    /// Resizes a ring by scaling only its lower part: the ring (lying in the world XZ plane, its finger hole around the Y axis
    /// through its centre) is meshed, and the vertices within the opening angle around the bottom are moved radially so that
    /// the inner diameter becomes the one of the chosen size; the move fades out towards the edges of the angle, so the top
    /// (the head) is kept.
    /// </summary>
    public class ScaleRingPart : IDisposable
    {
        readonly Mesh original;
        bool cancel;
        bool working;
        bool gumballs;
        ScaleRingParameters parameters;

        public ScaleRingPart(Guid ringId, ScaleRingParameters parameters)
        {
            this.parameters = parameters;
            RhinoObject ring = RhinoDoc.ActiveDoc?.Objects.Find(ringId);
            if (ring?.Geometry is Mesh)
                original = ((Mesh)ring.Geometry).DuplicateMesh();
            else if (ring?.Geometry is Brep)
            {
                original = new Mesh();
                Mesh[] parts = Mesh.CreateFromBrep((Brep)ring.Geometry);
                if (parts != null) foreach (Mesh m in parts) original.Append(m);
            }
        }

        public event EventHandler OnStart;
        public event EventHandler OnProgress;
        public event EventHandler OnFinish;
        public event EventHandler OnChange;

        public ScaleRingParameters Parameters
        {
            get { return parameters; }
            set
            {
                parameters = value;
                // A change starts the work; one made while computing is picked up by the caller once the current work has finished.
                if (working) Recalculate = true;
                else DoWork();
            }
        }

        public Mesh Mesh { get; private set; }
        public int Progress { get; private set; }
        public bool Recalculate { get; private set; }

        public void DoWork()
        {
            Recalculate = false;
            cancel = false;
            working = true;
            Progress = 0;
            OnStart?.Invoke(this, EventArgs.Empty);
            Mesh result = Compute();
            working = false;
            if (!cancel)
            {
                Mesh = result;
                Progress = 100;
                OnProgress?.Invoke(this, EventArgs.Empty);
            }
            OnFinish?.Invoke(this, EventArgs.Empty);
        }

        Mesh Compute()
        {
            if (original == null || original.Vertices.Count == 0 || parameters?.Region == null) return null;
            double target = parameters.Region.TryToGetDiameter(parameters.Size) / 2;
            if (target <= 0) return original.DuplicateMesh();
            Point3d center = original.GetBoundingBox(true).Center;
            // The inner radius of the ring is its vertex closest to the finger axis.
            double inner = original.Vertices.Min(v => Math.Sqrt((v.X - center.X) * (v.X - center.X) + (v.Z - center.Z) * (v.Z - center.Z)));
            if (inner <= RhinoMath.ZeroTolerance) return original.DuplicateMesh();
            double half = RhinoMath.ToRadians(Math.Max(0, Math.Min(360, parameters.Angle))) / 2;
            Mesh mesh = original.DuplicateMesh();
            int count = mesh.Vertices.Count;
            for (int i = 0; i < count; i++)
            {
                if (cancel) return null;
                Point3f v = mesh.Vertices[i];
                double dx = v.X - center.X, dz = v.Z - center.Z;
                double r = Math.Sqrt(dx * dx + dz * dz);
                if (r <= RhinoMath.ZeroTolerance) continue;
                // Angle from the bottom of the ring (the -Z direction).
                double fromBottom = Math.Abs(Math.Atan2(dx, -dz));
                if (fromBottom > half) continue;
                double weight = half > 0 ? 1 - fromBottom / half : 1;
                double moved = r + (target - inner) * weight;
                mesh.Vertices.SetVertex(i, new Point3d(center.X + dx * moved / r, v.Y, center.Z + dz * moved / r));
                if (i % 1000 == 0)
                {
                    Progress = (int)(100.0 * i / count);
                    OnProgress?.Invoke(this, EventArgs.Empty);
                }
            }
            return mesh;
        }

        public void CancelWork()
        {
            cancel = true;
        }

        /// <summary>Whether the handles of the part (its opening angle) are shown.</summary>
        public void ShowGumballs(bool show)
        {
            gumballs = show;
        }

        public void Dispose()
        {
            gumballs = false;
            Mesh = null;
        }
    }
}
