using System;
using System.Runtime.InteropServices;

// The engine's allocator for native objects (the native engine is not shipped): blocks come from Marshal.AllocHGlobal
// and are released with Marshal.FreeHGlobal.
internal static unsafe class SmartPointerGeoAlloc {
    /// <summary>A zeroed block the size of T; with noThrow, a failed allocation gives null instead of throwing.</summary>
    internal static T* GeoAlloc<T>(bool noThrow) where T : unmanaged {
        T* p;
        try {
            p = (T*)Marshal.AllocHGlobal(sizeof(T));
        }
        catch (OutOfMemoryException) when (noThrow) {
            return null;
        }
        *p = default(T);
        return p;
    }
}
