/*
 * Both GetItems overloads return null whatever their arguments are, so callers receive no list.
 */
namespace Syrevex.Shared.Interop.Services.DataStore
{
	using System.Collections.Generic;
	using System.Runtime.InteropServices;

	public class DataStore
	{
		public static List<string> GetItems(string str, [MarshalAs(UnmanagedType.U1)] bool includeDirectories)
		{
			return null;
		}

		public static List<string> GetItems(string str)
		{
			return null;
		}
	}
}
