namespace EvroTra.Tools.ZipFiles
{
    /// <summary>An entry of a zip file's listing.</summary>
    public class ZipEntry
    {
    }
}
