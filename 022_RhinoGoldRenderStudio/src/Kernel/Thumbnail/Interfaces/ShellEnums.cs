/*
 * Defines the integer constants passed through the interop declarations, such as the EnumItems
 * filter and the GetDisplayName mode. Most are single bits meant to be combined.
 */
namespace RhinoGoldRenderStudio.Kernel.Thumbnail.Interfaces
{
    public enum EIEIFLAG
    {
        IEIFLAG_ASPECT = 4,
        IEIFLAG_ASYNC = 1,
        IEIFLAG_CACHE = 2,
        IEIFLAG_GLEAM = 16,
        IEIFLAG_NOBORDER = 256,
        IEIFLAG_NOSTAMP = 128,
        IEIFLAG_OFFLINE = 8,
        IEIFLAG_ORIGSIZE = 64,
        IEIFLAG_QUALITY = 512,
        IEIFLAG_SCREEN = 32
    }

    /// <summary>
    /// There is no [Flags] attribute, so 32 | 64 = 96, which asks for folders and other items
    /// together, prints as a number.
    /// </summary>
    public enum ESHCONTF
    {
        SHCONTF_FOLDERS = 32,
        SHCONTF_INCLUDEHIDDEN = 128,
        SHCONTF_NONFOLDERS = 64
    }

    /// <summary>
    /// SHGDN_NORMAL is 0, so it applies whenever no other bit is set and cannot be found by a bit
    /// test.
    /// </summary>
    public enum DisplayNameFlags
    {
        SHGDN_FORADDRESSBAR = 16384,
        SHGDN_FORPARSING = 32768,
        SHGDN_INFOLDER = 1,
        SHGDN_NORMAL = 0
    }

    /// <summary>
    /// Each value is one string form, so compare values rather than masking them.
    /// </summary>
    public enum ESTRRET
    {
        STRRET_WSTR = 0,
        STRRET_OFFSET = 1,
        STRRET_CSTR = 2
    }

    public enum SHGFIFLAGS
    {
        SHGFI_ATTRIBUTES = 2048,
        SHGFI_DISPLAYNAME = 512,
        SHGFI_EXETYPE = 8192,
        SHGFI_ICON = 256,
        SHGFI_ICONLOCATION = 4096,
        /// <summary>
        /// SHGFI_LARGEICON is 0, so it is implied whenever SHGFI_SMALLICON (1) is absent.
        /// </summary>
        SHGFI_LARGEICON = 0,
        SHGFI_OPENICON = 2,
        SHGFI_OVERLAYINDEX = 64,
        SHGFI_PIDL = 8,
        SHGFI_SELECTED = 65536,
        SHGFI_SHELLICONSIZE = 4,
        SHGFI_SMALLICON = 1,
        SHGFI_SYSICONINDEX = 16384,
        SHGFI_TYPENAME = 1024,
        SHGFI_USEFILEATTRIBUTES = 16
    }
}
