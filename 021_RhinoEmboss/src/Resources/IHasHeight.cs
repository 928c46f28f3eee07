namespace Resources
{
    /// <summary>
    /// An emboss operation whose relief has a height the user sets (gumball, settings dialog).
    /// </summary>
    public interface IHasHeight
    {
        double Height { get; set; }
    }
}
