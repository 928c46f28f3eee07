using System;
using System.Runtime.InteropServices;
using System.Text;

namespace RhinoGoldRenderStudio.Kernel.Thumbnail.Interfaces
{
    /// <summary>
    /// The Windows shell's icon extractor (IExtractIconW).
    /// </summary>
    [ComImport]
    [Guid("000214FA-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IExtractIcon
    {
        [PreserveSig]
        int GetIconLocation(int uFlags, [Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder szIconFile, int cchMax, ref int piIndex, ref int pwFlags);

        [PreserveSig]
        int Extract([MarshalAs(UnmanagedType.LPWStr)] string pszFile, int nIconIndex, ref IntPtr phiconLarge, ref IntPtr phiconSmall, int nIconSize);
    }
}
