using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Microsoft.VisualC;

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal unsafe struct IRgiDataBlob {
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(64)]
internal unsafe struct IRgiDataFilter {
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
[NativeCppClass]
internal unsafe struct IRgiDataDirectory {
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[MiscellaneousBits(64)]
[NativeCppClass]
[DebugInfoInPDB]
internal unsafe struct IRgiDataVisitor {
    private long data;
}
