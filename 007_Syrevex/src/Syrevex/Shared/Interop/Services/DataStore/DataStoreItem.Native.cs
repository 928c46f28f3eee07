namespace Syrevex.Shared.Interop.Services.DataStore
{
	using System;
	using System.Runtime.InteropServices;

	// The native half of DataStoreItem: releasing the receiver and the reference name.
	public partial class DataStoreItem
	{
		/// <summary>
		/// Both pointers are cleared, so a second call frees nothing.
		/// </summary>
		unsafe private void ReleaseNative()
		{
			Marshal.FreeHGlobal((IntPtr)rec_);
			rec_ = null;
			if (ref_ != null) {
				ref_->destroy();
				Marshal.FreeHGlobal((IntPtr)ref_);
				ref_ = null;
			}
		}
	}
}
