namespace RhinoEmboss.Kernel.Libraries
{
    /// <summary>
    /// File extensions of the texture and stamp libraries: upper case with a leading dot, as the callers compare them.
    /// Stamps are 16-bit TIFF files (read with GetTiffData, written with ExtensionImageTif).
    /// </summary>
    internal static class Texts
    {
        internal const string ExtensionImageBmp = ".BMP";
        internal const string ExtensionImageJpg = ".JPG";
        internal const string ExtensionImageJpeg = ".JPEG";
        internal const string ExtensionImageGif = ".GIF";
        internal const string ExtensionImagePng = ".PNG";
        internal const string ExtensionImageTif = ".TIF";

        internal static readonly string[] TextureExtensionFiles = { ".bmp", ".jpg", ".jpeg", ".gif", ".png", ".tif", ".tiff" };

        internal static readonly string[] StampsExtensionFiles = { ".TIF", ".TIFF" };
    }
}
