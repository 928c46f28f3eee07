namespace AccountManager.Licensing
{
    /// <summary>
    /// Edition a licence tier sells.
    /// </summary>
    internal enum Edition
    {
        Trial,
        Standard,
        Pro,
        Enterprise
    }
}
