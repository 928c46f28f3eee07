namespace AccountManager.Licensing
{
    /// <summary>
    /// What the licence windows know of the running application.
    /// </summary>
    internal class AppContext
    {
        internal AppSettings Settings = new AppSettings();
    }
}
