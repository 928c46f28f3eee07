using System;

namespace EvroTra.Geometry.CathedralRing
{
    /// <summary>The parameters of a cathedral ring (the split shank's parameters extend them).</summary>
    [Serializable]
    public class CathedralParameters
    {
    }
}
