namespace RGLocalization
{
    /// <summary>
    /// Command names run as scripts.
    /// </summary>
    public static class LocalizeCommandNames
    {
        public static string UnselectSelectedObjects
        {
            get { return Common.ResourceManager.GetString("UnselectSelectedObjects", Common.Culture); }
        }
    }
}
