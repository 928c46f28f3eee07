using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Microsoft.VisualC;

namespace Syrevex.Shared.Interop.Services.DataStore {

    [StructLayout(LayoutKind.Sequential, Size = 72)]
    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(64)]
    internal unsafe partial struct NativeCStringDataStoreReceiver {
        private long data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 72)]
    [DebugInfoInPDB]
    [MiscellaneousBits(64)]
    [NativeCppClass]
    internal unsafe struct NativeBlock72D {
        private long data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 72)]
    [NativeCppClass]
    [MiscellaneousBits(64)]
    [DebugInfoInPDB]
    internal unsafe struct NativeBlock72A {
        private long data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 72)]
    [DebugInfoInPDB]
    [NativeCppClass]
    [MiscellaneousBits(64)]
    internal unsafe struct NativeBlock72E {
        private long data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 72)]
    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(64)]
    internal unsafe struct NativeBlock72B {
        private long data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 72)]
    [NativeCppClass]
    [MiscellaneousBits(64)]
    [DebugInfoInPDB]
    internal unsafe struct NativeBlock72C {
        private long data;
    }
}
