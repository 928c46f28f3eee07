using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Microsoft.VisualC;

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal unsafe struct IGeoErrorListener {
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
internal unsafe struct IGeoComponentCustomizer {
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(64)]
internal unsafe struct IGeoUnknown {
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal unsafe struct IGeoTestService {
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
internal unsafe struct IGeoComponentFactory {
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
[NativeCppClass]
internal unsafe struct IGeoClassFactory {
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
internal unsafe struct IGeoTest {
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
internal unsafe struct GeoTestFactory {
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(64)]
internal unsafe struct NativeBlock16 {
    private long data;
}
