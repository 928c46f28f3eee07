/*
 * Links a data store entry to a native receiver for floating-point values. The receiver is
 * constructed with the item's reference text and the item itself. valueChanged raises
 * OnValueChanged with the reference name as the key and the double as the value.
 */
namespace Syrevex.Shared.Interop.Services.DataStore
{
	public delegate void FloatDelegate(string key, double value);
	public class FloatItem : DataStoreItem
	{
		unsafe public FloatItem(string @ref, FloatDelegate receiver)
			: base(@ref)
		{
			try {
				NativeFloatDataStoreReceiver* _receiver;
				{
					NativeFloatDataStoreReceiver* _nativeTempReceiver = SmartPointerGeoAlloc.GeoAlloc<NativeFloatDataStoreReceiver>(true);
					_receiver = (_nativeTempReceiver != null) ? (NativeFloatDataStoreReceiver.Construct(_nativeTempReceiver, *(sbyte**)this.iRef, this, 1)) : null;
				}
				this.rec_ = (IGeoDataReceiver*)_receiver;
				// The subscription happens inside the try block, after rec_ is set. If anything
				// earlier throws, Dispose(true) runs and no handler is left attached.
				OnValueChanged += receiver;
			}
			catch {
				this.Dispose(true);
				throw;
			}
		}

		unsafe public FloatItem(string @ref)
			: base(@ref)
		{
			try {
				NativeFloatDataStoreReceiver* _receiver;
				{
					NativeFloatDataStoreReceiver* _nativeTempReceiver = SmartPointerGeoAlloc.GeoAlloc<NativeFloatDataStoreReceiver>(true);
					_receiver = (_nativeTempReceiver != null) ? (NativeFloatDataStoreReceiver.Construct(_nativeTempReceiver, *(sbyte**)this.iRef, this, 1)) : null;
				}
				this.rec_ = (IGeoDataReceiver*)_receiver;
			}
			catch {
				this.Dispose(true);
				throw;
			}
		}

		public event FloatDelegate OnValueChanged;
		internal void valueChanged(double val)
		{
			var key = this.RefName;
			// The event is read once into a local, so the null check and the call use the same
			// delegate.
			var ev = OnValueChanged;
			if(ev != null) {
				ev(key, val);
			}
		}

	}
}
