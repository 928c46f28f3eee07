namespace EvroTra.Objects.Support
{
    /// <summary>The base of the on-screen handles that edit a support in the viewport.</summary>
    public abstract class SupportGumballBase
    {
    }
}
