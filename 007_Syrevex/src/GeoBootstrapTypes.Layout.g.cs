using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Microsoft.VisualC;

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal unsafe struct GeoStaticBaseComponent {
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal unsafe struct ConsoleListener {
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 320)]
[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(64)]
internal unsafe struct GeoBootstrap {
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
public unsafe partial struct GeoString {
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[MiscellaneousBits(64)]
[NativeCppClass]
[DebugInfoInPDB]
public unsafe partial struct GeoCString {
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal unsafe struct GeoShared {
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
internal unsafe struct GeoClassInfo {
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
[NativeCppClass]
internal unsafe struct GeoStaticBaseComponentFact {
    private long data;
}
