namespace EvroTra.Objects
{
    /// <summary>A ring object: its ring-size region and size.</summary>
    public interface IRing
    {
        string GetRegion();
        string GetSize();
    }
}
