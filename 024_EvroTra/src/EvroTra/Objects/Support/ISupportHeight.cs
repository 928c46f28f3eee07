namespace EvroTra.Objects.Support
{
    /// <summary>A support whose height (base to top) can be read.</summary>
    public interface ISupportHeight
    {
        double GetHeight();
    }
}
