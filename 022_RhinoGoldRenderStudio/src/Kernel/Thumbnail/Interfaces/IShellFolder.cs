using System;
using System.Runtime.InteropServices;

namespace RhinoGoldRenderStudio.Kernel.Thumbnail.Interfaces
{
    /// <summary>
    /// The Windows shell's folder interface (IShellFolder), declared in its vtable order.
    /// </summary>
    [ComImport]
    [Guid("000214E6-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IShellFolder
    {
        void ParseDisplayName(IntPtr hwnd, IntPtr pbc, [MarshalAs(UnmanagedType.LPWStr)] string pszDisplayName, out int pchEaten, out IntPtr ppidl, IntPtr pdwAttributes);

        [PreserveSig]
        int EnumObjects(IntPtr hwnd, ESHCONTF grfFlags, out IntPtr ppenumIDList);

        IShellFolder BindToObject(IntPtr pidl, IntPtr pbc, ref Guid riid);

        [return: MarshalAs(UnmanagedType.Interface)]
        object BindToStorage(IntPtr pidl, IntPtr pbc, ref Guid riid);

        [PreserveSig]
        int CompareIDs(IntPtr lParam, IntPtr pidl1, IntPtr pidl2);

        [return: MarshalAs(UnmanagedType.IUnknown)]
        object CreateViewObject(IntPtr hwndOwner, ref Guid riid);

        void GetAttributesOf(int cidl, ref IntPtr apidl, ref ESFGAO rgfInOut);

        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetUIObjectOf(IntPtr hwndOwner, int cidl, ref IntPtr apidl, ref Guid riid, out int rgfReserved);

        void GetDisplayNameOf(IntPtr pidl, DisplayNameFlags uFlags, IntPtr lpName);

        void SetNameOf(IntPtr hwnd, IntPtr pidl, [MarshalAs(UnmanagedType.LPWStr)] string pszName, ESHCONTF uFlags, out IntPtr ppidlOut);
    }
}
