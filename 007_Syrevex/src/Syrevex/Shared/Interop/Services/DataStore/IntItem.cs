/*
 * Links a data store entry to a native receiver for integer values, following the same steps as
 * FloatItem. The receiver is allocated and constructed with the reference text and the item.
 * valueChanged then raises OnValueChanged with the reference name and the int.
 */
namespace Syrevex.Shared.Interop.Services.DataStore
{
	public delegate void IntDelegate(string key, int value);
	public class IntItem : DataStoreItem
	{
		unsafe public IntItem(string @ref, IntDelegate receiver)
			: base(@ref)
		{
			try {
				NativeIntDataStoreReceiver* _receiver;
				{
					NativeIntDataStoreReceiver* _nativeTempReceiver = SmartPointerGeoAlloc.GeoAlloc<NativeIntDataStoreReceiver>(true);
					// The value 1 is passed through unchanged. A null allocation leaves both the
					// receiver and rec_ null.
					_receiver = (_nativeTempReceiver != null) ? (NativeIntDataStoreReceiver.Construct(_nativeTempReceiver, *(sbyte**)this.iRef, this, 1)) : null;
				}
				this.rec_ = (IGeoDataReceiver*)_receiver;
				OnValueChanged += receiver;
			}
			catch {
				// Releases native memory through Dispose(true) before rethrowing, so a failed
				// constructor does not leave it to the finalizer.
				this.Dispose(true);
				throw;
			}
		}

		unsafe public IntItem(string @ref)
			: base(@ref)
		{
			try {
				NativeIntDataStoreReceiver* _receiver;
				{
					NativeIntDataStoreReceiver* _nativeTempReceiver = SmartPointerGeoAlloc.GeoAlloc<NativeIntDataStoreReceiver>(true);
					_receiver = (_nativeTempReceiver != null) ? (NativeIntDataStoreReceiver.Construct(_nativeTempReceiver, *(sbyte**)this.iRef, this, 1)) : null;
				}
				this.rec_ = (IGeoDataReceiver*)_receiver;
			}
			catch {
				this.Dispose(true);
				throw;
			}
		}

		public event IntDelegate OnValueChanged;
		internal void valueChanged(int val)
		{
			var key = this.RefName;
			var ev = OnValueChanged;
			if(ev != null) {
				ev(key, val);
			}
		}

	}
}
