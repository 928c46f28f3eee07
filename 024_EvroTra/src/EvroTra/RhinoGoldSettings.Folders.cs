namespace EvroTra
{
    public partial class RhinoGoldSettings
    {
        /// <summary>
        /// Names of the sub-folders of the user folder (FolderUserFolder) that hold the layout theme's images.
        /// </summary>
        public static class Folders
        {
            public const string ThemeResources = "ThemeResources";
            public const string Logo = "Logo";
            public const string HojaFondo = "HojaFondo";
        }
    }
}
