/*
 * Creates one of each of five helpers, all given the same ModelContext, which reaches them through
 * its host field.
 */
namespace ClayTools
{
    public class ComponentHost
    {
        internal EdgeBuilder labels;
        internal EdgeTopologyBuilder meshes;
        internal MeshGeometryCache curves;
        internal MeshAdjacency surfaces;
        internal Placement placement;
        /// <summary>
        /// Called from ModelContext's constructor before that context's ray caster is assigned.
        /// </summary>
        public ComponentHost(ModelContext context)
        {
            this.meshes = new EdgeTopologyBuilder(context);
            this.curves = new MeshGeometryCache(context);
            this.surfaces = new MeshAdjacency(context);
            this.labels = new EdgeBuilder(context);
            this.placement = new Placement(context);
        }
    }
}
