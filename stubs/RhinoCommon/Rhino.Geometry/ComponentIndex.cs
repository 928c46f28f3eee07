// Stand-in for RhinoCommon's Rhino.Geometry.ComponentIndex: which part (face, edge, vertex...) of an object.
using System;

namespace Rhino.Geometry
{
    [Serializable]
    public struct ComponentIndex
    {
        public ComponentIndex(ComponentIndexType type, int index) { ComponentIndexType = type; Index = index; }

        public ComponentIndexType ComponentIndexType { get; }
        public int Index { get; }
        public static ComponentIndex Unset => new ComponentIndex(ComponentIndexType.InvalidType, -1);
    }
}
