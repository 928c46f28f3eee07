using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Microsoft.VisualC;

namespace Syrevex.Shared.Interop.Services.DataStore {
    public unsafe delegate void BlobDelegate(string @ref, uint len, byte* bytes);

    [StructLayout(LayoutKind.Sequential, Size = 72)]
    [NativeCppClass]
    [MiscellaneousBits(64)]
    [DebugInfoInPDB]
    internal unsafe partial struct NativeVoidDataStoreReceiver {
        private long data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 72)]
    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(64)]
    internal unsafe partial struct NativeIntDataStoreReceiver {
        private long data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 72)]
    [DebugInfoInPDB]
    [MiscellaneousBits(64)]
    [NativeCppClass]
    internal unsafe partial struct NativeFloatDataStoreReceiver {
        private long data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 72)]
    [NativeCppClass]
    [MiscellaneousBits(64)]
    [DebugInfoInPDB]
    internal unsafe partial struct NativeStringDataStoreReceiver {
        private long data;
    }
}
