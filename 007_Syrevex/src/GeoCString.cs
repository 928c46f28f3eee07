using System;
using System.Runtime.InteropServices;

// The members of the engine's 8-bit string that the managed code calls (the native engine is not shipped). The one long
// of the placeholder is the string's first field: a pointer to a zero-terminated copy of the text, allocated with
// Marshal.AllocHGlobal.
public unsafe partial struct GeoCString {
    /// <summary>The text, zero-terminated; null until the string is assigned.</summary>
    public sbyte* elems { get { return (sbyte*)data; } }

    /// <summary>Constructs the string at self as a copy of s; returns self.</summary>
    internal static GeoCString* Construct(GeoCString* self, sbyte* s) {
        self->data = 0;
        self->assign(s);
        return self;
    }

    /// <summary>Replaces the text with a copy of s up to its zero byte.</summary>
    public void assign(sbyte* s) {
        int len = 0;
        while (s[len] != 0) len++;
        sbyte* buf = (sbyte*)Marshal.AllocHGlobal(len + 1);
        Buffer.MemoryCopy(s, buf, len + 1, len + 1);
        destroy();
        data = (long)buf;
    }

    /// <summary>Frees the text.</summary>
    internal void destroy() {
        Marshal.FreeHGlobal((IntPtr)data);
        data = 0;
    }
}
