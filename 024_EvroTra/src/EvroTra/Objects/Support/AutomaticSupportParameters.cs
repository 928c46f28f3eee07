namespace EvroTra.Objects.Support
{
    /// <summary>The settings of an automatic support placement.</summary>
    public class AutomaticSupportParameters
    {
    }
}
