using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Microsoft.VisualC;

namespace CrtImplementationDetails {
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [DebugInfoInPDB]
    [MiscellaneousBits(64)]
    [NativeCppClass]
    internal unsafe struct LanguageSupport {
        private long data;
    }
}
