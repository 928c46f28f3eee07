/*
 * Declares the marshaling structs and COM interfaces used to walk folder contents from managed
 * code. A folder object returns an enumerator from EnumItems. The enumerator yields item
 * identifiers as pointers, which go back to the folder to read attributes and display names or to
 * bind to subfolders. Failures surface as exceptions, except where the raw HRESULT is kept.
 */
#region

using System;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using RhinoGoldRenderStudio.Kernel.Materials;
using RhinoGoldRenderStudio.Kernel.Thumbnail.Interfaces;

#endregion

namespace Assets
{
    /// <summary>
    /// Pack = 4 places the two ints back to back, giving an 8-byte block for a native width/height
    /// pair.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    internal struct Extent
    {
        public int Width;
        public int Height;
    }

    internal struct ItemRecord
    {
        public IntPtr Attributes;
        public int SizeLow;
        public int SizeHigh;

        /// <summary>
        /// ByValTStr embeds a fixed 260-character buffer inline in the struct, and the marshaler
        /// truncates longer strings to fit.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string FileName;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
        public string AlternateFileName;
    }

    internal struct StringReturn
    {
        public ESTRRET Kind;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string Value;
    }

    [ComImport]
    [Guid("000214F2-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IItemEnumerator
    {
        /// <summary>
        /// PreserveSig returns the raw HRESULT instead of throwing, so the caller can tell non-zero
        /// success codes apart from failures.
        /// </summary>
        [PreserveSig]
        int FetchItems([In] int celt, [In] [Out] ref int rgelt, [In] [Out] ref int pceltFetched);

        /// <summary>
        /// Without PreserveSig, the runtime turns a failing HRESULT into a thrown COMException.
        /// </summary>
        void SkipItems([In] int celt);
        void ResetEnumeration();
        
        [return: MarshalAs(UnmanagedType.Interface)]
        IItemEnumerator CloneEnumerator();
    }

    /// <summary>
    /// Member order must follow the native vtable, because COM interop dispatches by slot position;
    /// reordering or removing a method calls the wrong native function.
    /// </summary>
    [ComImport]
    [Guid("000214E6-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IItemFolder
    {
        void ParseName([In] IntPtr hwndw, [In] IntPtr pbc, [In] [MarshalAs(UnmanagedType.LPWStr)] string displayName, out int pchEaten, out IntPtr ppidl, [In] [Out] IntPtr dwAttributes);

        IItemEnumerator EnumItems([In] IntPtr hwndw, [In] ESHCONTF fileDetail);

        IItemFolder BindToFolder([In] IntPtr pcidl, [In] IntPtr hwndw, [In] ref Guid riid);

        [return: MarshalAs(UnmanagedType.Interface)]
        object BindToStorageItem([In] IntPtr pcidl, [In] IntPtr hwndw, [In] ref Guid riid);

        void CompareItems([In] IntPtr lParam, [In] IntPtr pcidl, [In] IntPtr pcidl2);
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object CreateView([In] IntPtr hwndw, [In] ref Guid riid);

        void GetItemAttributes([In] int cidl, [In] ref IntPtr apidl, [In] [Out] ref ESFGAO rgfInOut);

        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetItemUi([In] IntPtr hwndw, [In] int cidl, ref IntPtr apidl, ref Guid riid, out int rgfReserved);

        void GetDisplayName([In] IntPtr pcidl, [In] DisplayNameFlags uFlags, [In] [Out] ref StringReturn lpName);

        void SetDisplayName([In] IntPtr hwndw, [In] IntPtr pcidl, [In] [MarshalAs(UnmanagedType.LPWStr)] string pszName, [In] ESHCONTF fileDetail, out IntPtr ppidlOut);
    }
}
