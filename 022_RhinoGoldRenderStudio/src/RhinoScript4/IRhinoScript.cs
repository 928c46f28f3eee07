/*
 * Gives managed code IDispatch access to a scripting object's plug-in lookup and render-resolution
 * members, with every argument and result marshaled as a VARIANT.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RhinoScript4
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("DC7E0867-5922-4DCB-935F-585F81484030")]
    [TypeIdentifier]
    public interface IRhinoScript
    {
        [DispId(636)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetPlugInObject([MarshalAs(UnmanagedType.Struct)] object vaName);

        /// <summary>
        /// Because vaSizes is Optional, callers may omit it, and COM interop then passes a VARIANT
        /// marked as a missing parameter.
        /// </summary>
        [DispId(332)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object RenderResolution([Optional, MarshalAs(UnmanagedType.Struct)] object vaSizes);
    }
}
