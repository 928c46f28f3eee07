namespace RhinoGoldRenderStudio.Kernel.Thumbnail.Interfaces
{
    /// <summary>
    /// Shell item attribute flags (SFGAO_*), combined with bitwise OR.
    /// </summary>
    public enum ESFGAO : uint
    {
        SFGAO_CANCOPY = 0x1,
        SFGAO_CANMOVE = 0x2,
        SFGAO_CANLINK = 0x4,
        SFGAO_LINK = 0x10000,
        SFGAO_FOLDER = 0x20000000,
        SFGAO_FILESYSTEM = 0x40000000,
        SFGAO_HASSUBFOLDER = 0x80000000
    }
}
