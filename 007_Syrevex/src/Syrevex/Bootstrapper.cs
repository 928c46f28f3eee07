/*
 * Collects startup settings through setters and hands them to the five-argument init, which the
 * short init overload calls with the stored display version.
 */
namespace Syrevex
{
	
	using System;
	using System.Runtime.InteropServices;

	public partial class Bootstrapper
	{
		unsafe private GeoBootstrap* _geoBootstrap;
		private string _appDisplayVersion;
		private string _swapDir;
		private string _optionsFile;
		private string _errMsg;
		private int _coreSizeMB;
		private int _swapSizeMB;
		private int _poolSizeMB;
		private bool _strict;
		unsafe public Bootstrapper()
		{
			// Sizes start at -1 and paths at empty strings until the setters replace them. _errMsg
			// stays null, so HasError starts out false.
			_geoBootstrap = null;
			this._strict = false;
			this._appDisplayVersion = "2014";
			this._coreSizeMB = -1;
			this._swapSizeMB = -1;
			this._poolSizeMB = -1;
			this._swapDir = this._optionsFile = "";
		}

		public virtual bool Strict {
			// MarshalAs U1 passes the bool across interop as a single byte.
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				return _strict;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				_strict = value;
			}
		}

		public virtual string ErrorMessage {
			get {
				return _errMsg;
			}
		}

		public virtual bool HasError {
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Returns true only when an error message is set and is not empty.
				return !string.IsNullOrEmpty(_errMsg);
			}
		}

		public void setAppDisplayVersion(string appDisplayVersion)
		{
			_appDisplayVersion = appDisplayVersion;
		}

		public void setSwapPath(string swapDir)
		{
			_swapDir = swapDir;
		}

		public void setInitOptionsFile(string optionsFile)
		{
			_optionsFile = optionsFile;
		}

		public void setMemoryManagerParameters(int coreSizeMB, int swapSizeMB, int poolSizeMB)
		{
			_coreSizeMB = coreSizeMB;
			_swapSizeMB = swapSizeMB;
			_poolSizeMB = poolSizeMB;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool init(string componentsPath, string exePath, string geoappName, byte[] clcBinary)
		{
			// Forwards the version stored by setAppDisplayVersion, which is "2014" if that setter
			// was never called.
			return init(componentsPath, exePath, geoappName, _appDisplayVersion, clcBinary);
		}

		unsafe public IntPtr getObjectBroker()
		{
			// Wraps the pointer in an IntPtr so managed callers can hold it without unsafe code.
			return new IntPtr(theObjectBroker);
		}
	}
}
