namespace AccountManager.Licensing
{
    /// <summary>
    /// Version and build of the licence server the application talks to.
    /// </summary>
    internal class AppSettings
    {
        internal string ServerVersion = string.Empty;
        internal string ServerBuild = string.Empty;
    }
}
