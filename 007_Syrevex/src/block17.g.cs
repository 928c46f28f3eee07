using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Microsoft.VisualC;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
internal unsafe struct IGeoObjBroker {
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 72)]
[MiscellaneousBits(64)]
[NativeCppClass]
[DebugInfoInPDB]
internal unsafe struct GeoClcBinary {
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal unsafe struct IGeoClcBinary {
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(64)]
internal unsafe struct GeoDefaultClassFactory {
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[MiscellaneousBits(64)]
[NativeCppClass]
[UnsafeValueType]
[DebugInfoInPDB]
internal unsafe struct GeoID {
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal unsafe struct GeoObject {
    private long data;
}
