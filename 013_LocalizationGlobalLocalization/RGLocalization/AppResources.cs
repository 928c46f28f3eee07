namespace RGLocalization
{
    /// <summary>
    /// Names used by the application.
    /// </summary>
    public static class AppResources
    {
        public static string ProfileEllipse
        {
            get { return Common.ResourceManager.GetString("ProfileEllipse", Common.Culture); }
        }
    }
}
