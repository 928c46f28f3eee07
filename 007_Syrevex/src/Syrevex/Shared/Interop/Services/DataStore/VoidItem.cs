/*
 * Links a data store entry to a native receiver whose notifications carry no value. The
 * constructors mirror the other item types. valueChanged raises OnValueChanged with only the
 * reference name.
 */
namespace Syrevex.Shared.Interop.Services.DataStore
{
	public delegate void VoidDelegate(string key);	
	public class VoidItem : DataStoreItem
	{
		unsafe public VoidItem(string @ref, VoidDelegate receiver)
			: base(@ref)
		{
			try {
				NativeVoidDataStoreReceiver* _receiver;
				{
					NativeVoidDataStoreReceiver* _nativeTempReceiver = SmartPointerGeoAlloc.GeoAlloc<NativeVoidDataStoreReceiver>(true);
					// The item's reference text and the item itself are handed to the native
					// receiver's Construct.
					_receiver = (_nativeTempReceiver != null) ? (NativeVoidDataStoreReceiver.Construct(_nativeTempReceiver, *(sbyte**)this.iRef, this, 1)) : null;
				}
				this.rec_ = (IGeoDataReceiver*)_receiver;
				OnValueChanged += receiver;
			}
			catch {
				this.Dispose(true);
				throw;
			}
		}

		unsafe public VoidItem(string @ref)
			: base(@ref)
		{
			try {
				NativeVoidDataStoreReceiver* _receiver;
				{
					NativeVoidDataStoreReceiver* _nativeTempReceiver = SmartPointerGeoAlloc.GeoAlloc<NativeVoidDataStoreReceiver>(true);
					_receiver = (_nativeTempReceiver != null) ? (NativeVoidDataStoreReceiver.Construct(_nativeTempReceiver, *(sbyte**)this.iRef, this, 1)) : null;
				}
				this.rec_ = (IGeoDataReceiver*)_receiver;
			}
			catch {
				// On failure this disposes the partly built item and rethrows, so the caller sees
				// the original exception.
				this.Dispose(true);
				throw;
			}
		}

		public event VoidDelegate OnValueChanged;
		internal void valueChanged()
		{
			var key = this.RefName;
			var ev = OnValueChanged;
			if(ev != null) {
				// Only the key is passed, because this delegate type takes no value argument.
				ev(key);
			}
		}

	}
}
