using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Microsoft.VisualC;

namespace Syrevex.Shared.Interop.Services.DataStore {
    public enum DataFlag {
        UserFlags = -65536,
        SystemFlags = 65535,
        IgnoresPostToAll = 16,
        UpdateAll = 8,
        Robust = 4,
        Option = 1,
        NoFlags = 0,
        Immediate = 2,
    }

    [StructLayout(LayoutKind.Sequential, Size = 64)]
    [NativeCppClass]
    [MiscellaneousBits(64)]
    [DebugInfoInPDB]
    internal unsafe struct MyVisitor {
        private long data;
    }
}
