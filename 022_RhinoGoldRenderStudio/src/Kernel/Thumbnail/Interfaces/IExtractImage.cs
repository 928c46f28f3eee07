using System;
using System.Runtime.InteropServices;
using System.Text;

namespace RhinoGoldRenderStudio.Kernel.Thumbnail.Interfaces
{
    /// <summary>
    /// The Windows shell's thumbnail extractor (IExtractImage).
    /// </summary>
    [ComImport]
    [Guid("BB2E617C-0920-11D1-9A0B-00C04FC2D6C1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IExtractImage
    {
        [PreserveSig]
        int GetLocation([Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder pszPathBuffer, int cch, out int pdwPriority, ref SIZE prgSize, int dwRecClrDepth, ref EIEIFLAG pdwFlags);

        IntPtr Extract();
    }
}
