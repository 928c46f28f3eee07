using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Microsoft.VisualC;

[StructLayout(LayoutKind.Sequential, Size = 16)]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
[NativeCppClass]
internal unsafe struct _EXCEPTION_POINTERS {
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 44)]
[NativeCppClass]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
internal unsafe struct NativeBlock44 {
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 36)]
[MiscellaneousBits(65)]
[NativeCppClass]
[DebugInfoInPDB]
internal unsafe struct NativeBlock36 {
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
internal unsafe struct NativeBlock20 {
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 52)]
[NativeCppClass]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
internal unsafe struct NativeBlock52 {
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 76)]
[NativeCppClass]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
internal unsafe struct NativeBlock76 {
    private int data;
}
