using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Microsoft.VisualC;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
[NativeCppClass]
internal unsafe struct ICorRuntimeHost {
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
internal unsafe struct ICLRRuntimeHost {
    private long data;
}
