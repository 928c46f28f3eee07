namespace EvroTra.Objects.Support
{
    /// <summary>A support bent at one point on its way from the base to the point it holds.</summary>
    public class DirectBendSupportObject : SupportObject
    {
    }
}
