/*
 * Declares a late-bound COM view of the RhinoScript object, whose calls go through IDispatch by
 * DispId, with every argument and result passed as a VARIANT held in an object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RhinoScript4
{
    /// <summary>
    /// ComImport and TypeIdentifier make this an embedded interop type, matched to the COM
    /// interface by its GUID.
    /// </summary>
    [ComImport]
    [Guid("DC7E0867-5922-4DCB-935F-585F81484030")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    public interface IRhinoScript
    {
        /// <summary>
        /// Each DispId must match the server's dispatch table, or the call reaches a different
        /// method; vaMode may be omitted.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Command(
            [MarshalAs(UnmanagedType.Struct)] object vaCmd,
            [Optional] [MarshalAs(UnmanagedType.Struct)] object vaMode);

        /// <summary>
        /// The sizes argument is optional.
        /// </summary>
        [DispId(332)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object RenderResolution([Optional] [MarshalAs(UnmanagedType.Struct)] object vaSizes);

        /// <summary>
        /// Looks up a plug-in object by name through the same dispatch route.
        /// </summary>
        [DispId(636)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetPlugInObject([MarshalAs(UnmanagedType.Struct)] object vaName);
    }
}
