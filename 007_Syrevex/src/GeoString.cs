using System;
using System.Runtime.InteropServices;

// The members of the engine's 16-bit string that the managed code calls (the native engine is not shipped). The one
// long of the placeholder points to a zero-terminated UTF-16 copy of the text; the text and the object itself are
// allocated with Marshal.AllocHGlobal.
public unsafe partial struct GeoString {
    /// <summary>The text, zero-terminated.</summary>
    public ushort* c_str() {
        return (ushort*)data;
    }

    /// <summary>Replaces the text with a copy of len chars of s; a negative len copies up to the zero char.</summary>
    public void assign(ushort* s, int len) {
        if (len < 0)
            for (len = 0; s[len] != 0; len++) { }
        ushort* buf = (ushort*)Marshal.AllocHGlobal((len + 1) * 2);
        Buffer.MemoryCopy(s, buf, len * 2, len * 2);
        buf[len] = 0;
        destroy();
        data = (long)buf;
    }

    /// <summary>Frees the text.</summary>
    public void destroy() {
        Marshal.FreeHGlobal((IntPtr)data);
        data = 0;
    }

    /// <summary>Raw memory for a GeoString, to be built with Construct and released with Free.</summary>
    public static void* Allocate(ulong size) {
        return (void*)Marshal.AllocHGlobal((IntPtr)(long)size);
    }

    /// <summary>Constructs an empty string at p; returns p.</summary>
    public static GeoString* Construct(GeoString* p) {
        ushort empty = 0;
        p->data = 0;
        p->assign(&empty, 0);
        return p;
    }

    public static void Free(GeoString* p) {
        Marshal.FreeHGlobal((IntPtr)p);
    }
}
