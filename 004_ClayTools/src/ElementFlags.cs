/*
 * Bit flags stored as uint, so values combine: Visible | Locked equals 17.
 */
using System;
namespace ClayTools
{
	[Flags]
	internal enum ElementFlags : uint
	{
		Visible = 1u,
		Locked = 16u,
		Hidden = 32u,
		Selected = 128u
	}
}
