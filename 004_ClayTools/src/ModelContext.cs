/*
 * Holds shared model state: a GeometryHelper, a ComponentHost of helpers, a MeshRayCaster, a
 * bounding box and a stage with two flags. UpdateAll runs the fixed pipeline Refresh, then
 * BuildTopology, then Commit with no index lists, while Refresh and Commit are also public on
 * their own. ComputeBounds copies the ray caster's root bounds into Bounds.
 */
namespace ClayTools
{
    using Rhino.Geometry;
    using System.Collections.Generic;

    public class ModelContext
    {
        private BoundingBox bounds;
        internal ComponentHost host;
        private MeshRayCaster rayCaster;
        private bool isPreview;
        private bool isComplete;
        private int stage;
        internal GeometryHelper settings;

        public ModelContext(GeometryHelper geometryHelper)
        {
            this.settings = geometryHelper;
            // Order matters here: while the host and its helpers are being built, GetPageStore
            // still returns null.
            this.host = new ComponentHost(this);
            this.rayCaster = new MeshRayCaster(this, settings);
        }

        /// <summary>
        /// Holds the default box until ComputeBounds runs.
        /// </summary>
        public BoundingBox Bounds
        {
            get
            {
                return this.bounds;
            }
        }

        public MeshRayCaster GetPageStore()
        {
            return this.rayCaster;
        }

        public bool IsComplete()
        {
            return this.isComplete;
        }

        public bool IsPreview()
        {
            return this.isPreview;
        }

        public int GetStage()
        {
            return this.stage;
        }

        /// <summary>
        /// Only these two setters change the flags, so isComplete and isPreview are never both
        /// true; before either runs, both are false and the stage is 0.
        /// </summary>
        public void SetCompleteState()
        {
            this.stage = 3;
            this.isComplete = true;
            this.isPreview = false;
        }

        public void SetPreviewState()
        {
            this.stage = 4;
            this.isPreview = true;
            this.isComplete = false;
        }

        public List<OctreeNode> GetPages()
        {
            return this.rayCaster.GetNodes();
        }

        public uint[] GetIndices()
        {
            return this.rayCaster.GetNodeIndices();
        }

        public void UpdateAll()
        {
            this.Refresh();
            this.BuildTopology();
            this.Commit(null, null);
        }

        public void Refresh()
        {
            this.host.curves.AllocateFaceBuffers();
            this.host.surfaces.AllocateBuffers();
            this.rayCaster.InitializeNodes();
        }

        private void BuildTopology()
        {
            this.host.surfaces.BuildVertexIndex();
            this.host.curves.BuildTriangleIndices();
            this.host.meshes.BuildEdgeAdjacency();
            this.host.surfaces.BuildNeighborLists();
        }

        /// <summary>
        /// faceIndices reaches both the face geometry step and the ray caster, while normalIndices
        /// reaches only the normal step.
        /// </summary>
        public void Commit(
            List<uint> faceIndices = null, 
            List<uint> normalIndices = null)
        {
            this.host.curves.ComputeFaceGeometry(faceIndices);
            this.host.surfaces.ComputeNormals(normalIndices);
            this.rayCaster.UpdateChangedPoints(faceIndices);
        }

        // 计算体素的包围盒范围
        internal void ComputeBounds()
        {
            // Values are read as min X, Y, Z then max X, Y, Z, so {0,0,0,2,4,6} gives a box from
            // (0,0,0) to (2,4,6).
            double[] e = this.rayCaster.GetRootBounds();
            Point3d i = new Point3d(e[0], e[1], e[2]);
            Point3d j = new Point3d(e[3], e[4], e[5]);
            this.bounds = new BoundingBox(i, j);
        }
    }
}
