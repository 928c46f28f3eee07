using System.Collections.Generic;

namespace EvroTra.Geometry.Pave
{
    /// <summary>What the panel draws of a pave: its nodes and the links between neighbours.</summary>
    public class PaintingParams
    {
        public List<NodeParams> Nodes { get; } = new List<NodeParams>();
        public List<UnionsParams> Unions { get; } = new List<UnionsParams>();
    }
}
