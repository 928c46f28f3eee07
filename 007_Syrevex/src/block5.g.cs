using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Microsoft.VisualC;

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
internal unsafe struct IRgiDataString {
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal unsafe struct IRgiDataGeoString {
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal unsafe struct NativeBlock24D {
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
[NativeCppClass]
internal unsafe struct NativeBlock24B {
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
internal unsafe struct IRgiDataInt {
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal unsafe struct IRgiDataItem {
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal unsafe struct IRgiDataFloat {
    private long data;
}
