/*
 * Base class for data store items. The constructor converts the reference name to ANSI and stores
 * it in a natively allocated string that subclasses read through iRef, while subclasses fill rec_.
 * Dispose and the finalizer both call ReleaseNative. The public Dispose suppresses finalization,
 * so the finalizer does not run again after an explicit dispose.
 */
namespace Syrevex.Shared.Interop.Services.DataStore
{
	using System;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;
	using Converters;
	public partial class DataStoreItem : IDisposable
	{
		protected unsafe IGeoDataReceiver* rec_;
		unsafe public DataStoreItem(string @ref)
		{
			this.rec_ = null;
			{
				// The ANSI copy only needs to live until GeoCString.Construct has read it.
				var ansiRef = new StringToAnsi(@ref);
				GeoCString* _geoCstr = SmartPointerGeoAlloc.GeoAlloc<GeoCString>(true);
				ref_ = (_geoCstr != null) ? (GeoCString.Construct(_geoCstr, ansiRef.value())) : null;
			}
		}

		~DataStoreItem() {
			Dispose(false);
		}

		private void DestroyItem()
		{
			ReleaseNative();
		}

		public unsafe string RefName {
			get {
				// Decodes the native string's text each time it is read, so every call returns a
				// new managed string.
				return new string(*(sbyte**)ref_);
			}
		}

		protected unsafe GeoCString* iRef {	get { return ref_; } }

		private unsafe GeoCString* ref_;

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			ReleaseNative();
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

	}
}
