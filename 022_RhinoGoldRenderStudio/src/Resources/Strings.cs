namespace Resources
{
    /// <summary>
    /// Fixed texts of the material browser: image-list keys, the parent-folder entry, and the file patterns and
    /// extensions of material files (.rmtl) and their PNG thumbnails.
    /// </summary>
    internal static class Strings
    {
        internal const string GoUp = "GoUp";
        internal const string FolderIcon = "FolderIcon";
        internal const string Parent = "..";
        internal const string BarSlashBar = "\\";
        internal const string TRMA = ".rmtl";
        internal const string comTRMA = "*.rmtl";
        internal const string comPNG = ".png";
        internal const string comThreeStars = "*.png";
    }
}
