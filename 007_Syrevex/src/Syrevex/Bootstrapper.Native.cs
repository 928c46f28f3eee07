namespace Syrevex
{
	using System.Runtime.InteropServices;

	// The native half of Bootstrapper: starting the Geo engine, a device SDK that is not shipped.
	public partial class Bootstrapper
	{
		unsafe private IGeoObjBroker* theObjectBroker;

		/// <summary>
		/// Without the native engine start-up fails: the error message is set and no object broker is made.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool init(string componentsPath, string exePath, string geoappName, string appDisplayVersion, byte[] clcBinary)
		{
			_errMsg = "The native Geo engine is not available.";
			return false;
		}
	}
}
