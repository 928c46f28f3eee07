namespace IXVANOR
{
    /// <summary>
    /// Kind of a user's licence, as the plug-ins and the analytics report it.
    /// </summary>
    public enum License
    {
        Commercial,
        Educational,
        Rental,
        Trial,
        Unknown
    }
}
