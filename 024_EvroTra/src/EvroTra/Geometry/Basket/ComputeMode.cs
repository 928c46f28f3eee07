namespace EvroTra.Geometry.Basket
{
    /// <summary>What a basket compute is for: a preview mesh (Preview, RingGeo), the final object's Brep (FinalOBJ) or the parts only (OnlyCompute).</summary>
    public enum ComputeMode
    {
        Preview,
        RingGeo,
        FinalOBJ,
        OnlyCompute
    }
}
