/*
 * Declares fixed-size opaque value types. Each one carries a single long field but declares a
 * larger total size through StructLayout, so most of its bytes have no managed field. The number
 * in each type name matches its declared Size. Managed code can hold and copy these blocks as
 * values, but any access past the first field has to go through pointers. NativeCppClass marks
 * each one as a native C++ type, and UnsafeValueType asks the runtime to treat it as a buffer that
 * needs overrun checks.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

/// <summary>
/// The declared size is 151 bytes. The long covers bytes 0 to 7, leaving 143 bytes that no field
/// names.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=151), UnsafeValueType, NativeCppClass, MiscellaneousBits(65), DebugInfoInPDB]
internal struct NativeBuffer151
{
	// Fields
	private long _data;
}

/// <summary>
/// The declared size is 150 bytes, one less than the type above. The two are separate types and
/// cannot be used in place of each other.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=150), UnsafeValueType, NativeCppClass, MiscellaneousBits(65), DebugInfoInPDB]
internal struct NativeBuffer150
{
	// Fields
	private long _data;
}

[StructLayout(LayoutKind.Sequential, Size=95), UnsafeValueType, NativeCppClass, MiscellaneousBits(65), DebugInfoInPDB]
internal struct NativeBuffer95
{
	// Fields
	private long _data;
}

[StructLayout(LayoutKind.Sequential, Size=92), UnsafeValueType, NativeCppClass, MiscellaneousBits(65), DebugInfoInPDB]
internal struct NativeBuffer92
{
	// Fields
	private long _data;
}

[StructLayout(LayoutKind.Sequential, Size=93), UnsafeValueType, NativeCppClass, MiscellaneousBits(65), DebugInfoInPDB]
internal struct NativeBuffer93
{
	// Fields
	private long _data;
}

[StructLayout(LayoutKind.Sequential, Size=96), UnsafeValueType, NativeCppClass, MiscellaneousBits(65), DebugInfoInPDB]
internal struct NativeBuffer96
{
	// Fields
	private long _data;
}

/// <summary>
/// The declared size is 62 bytes, so 54 bytes past the long have no field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=62), UnsafeValueType, NativeCppClass, MiscellaneousBits(65), DebugInfoInPDB]
internal struct NativeBuffer62
{
	// Fields
	private long _data;
}

[StructLayout(LayoutKind.Sequential, Size=63), UnsafeValueType, NativeCppClass, MiscellaneousBits(65), DebugInfoInPDB]
internal struct NativeBuffer63
{
	// Fields
	private long _data;
}

[StructLayout(LayoutKind.Sequential, Size=75), UnsafeValueType, NativeCppClass, MiscellaneousBits(65), DebugInfoInPDB]
internal struct NativeBuffer75
{
	// Fields
	private long _data;
}

[StructLayout(LayoutKind.Sequential, Size=94), UnsafeValueType, NativeCppClass, MiscellaneousBits(65), DebugInfoInPDB]
internal struct NativeBuffer94
{
	// Fields
	private long _data;
}

/// <summary>
/// The declared size is 49 bytes. Because the total is odd, it is not a multiple of the long
/// field's 8-byte size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=49), UnsafeValueType, NativeCppClass, MiscellaneousBits(65), DebugInfoInPDB]
internal struct NativeBuffer49
{
	// Fields
	private long _data;
}

[StructLayout(LayoutKind.Sequential, Size=46), UnsafeValueType, NativeCppClass, MiscellaneousBits(65), DebugInfoInPDB]
internal struct NativeBuffer46
{
	// Fields
	private long _data;
}

[StructLayout(LayoutKind.Sequential, Size=45), UnsafeValueType, NativeCppClass, MiscellaneousBits(65), DebugInfoInPDB]
internal struct NativeBuffer45
{
	// Fields
	private long _data;
}

[StructLayout(LayoutKind.Sequential, Size=57), UnsafeValueType, NativeCppClass, MiscellaneousBits(65), DebugInfoInPDB]
internal struct NativeBuffer57
{
	// Fields
	private long _data;
}

/// <summary>
/// At 32 bytes this is the smallest type here, and it is still four times the size of its single
/// long field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=32), UnsafeValueType, NativeCppClass, MiscellaneousBits(65), DebugInfoInPDB]
internal struct NativeBuffer32
{
	// Fields
	private long _data;
}

[StructLayout(LayoutKind.Sequential, Size=34), UnsafeValueType, NativeCppClass, MiscellaneousBits(65), DebugInfoInPDB]
internal struct NativeBuffer34
{
	// Fields
	private long _data;
}

[StructLayout(LayoutKind.Sequential, Size=35), UnsafeValueType, NativeCppClass, MiscellaneousBits(65), DebugInfoInPDB]
internal struct NativeBuffer35
{
	// Fields
	private long _data;
}

[StructLayout(LayoutKind.Sequential, Size=36), UnsafeValueType, NativeCppClass, MiscellaneousBits(65), DebugInfoInPDB]
internal struct NativeBuffer36
{
	// Fields
	private long _data;
}

[StructLayout(LayoutKind.Sequential, Size=38), UnsafeValueType, NativeCppClass, MiscellaneousBits(65), DebugInfoInPDB]
internal struct NativeBuffer38
{
	// Fields
	private long _data;
}

/// <summary>
/// The attributes appear in a different order than in the other types. Order has no effect on their
/// meaning, and the declared size is 153 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=153), UnsafeValueType, MiscellaneousBits(65), NativeCppClass, DebugInfoInPDB]
internal struct NativeBuffer153
{
	// Fields
	private long _data;
}

/// <summary>
/// The declared size is 40 bytes, with the same attribute set listed in a different order.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=40), UnsafeValueType, NativeCppClass, DebugInfoInPDB, MiscellaneousBits(65)]
internal struct NativeBuffer40
{
	// Fields
	private long _data;
}

/// <summary>
/// At 154 bytes this is the largest type here, with 146 bytes beyond the long field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=154), UnsafeValueType, NativeCppClass, MiscellaneousBits(65), DebugInfoInPDB]
internal struct NativeBuffer154
{
	// Fields
	private long _data;
}

[StructLayout(LayoutKind.Sequential, Size=39), UnsafeValueType, NativeCppClass, MiscellaneousBits(65), DebugInfoInPDB]
internal struct NativeBuffer39
{
	// Fields
	private long _data;
}

/// <summary>
/// The declared size is 152 bytes. It fills the one gap between the 151 and 153 byte types.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=152), UnsafeValueType, MiscellaneousBits(65), DebugInfoInPDB, NativeCppClass]
internal struct NativeBuffer152
{
	// Fields
	private long _data;
}

/// <summary>
/// The declared size is 43 bytes, so 35 bytes follow the long field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=43), UnsafeValueType, NativeCppClass, MiscellaneousBits(65), DebugInfoInPDB]
internal struct NativeBuffer43
{
	// Fields
	private long _data;
}
