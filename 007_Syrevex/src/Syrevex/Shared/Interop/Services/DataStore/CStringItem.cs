/*
 * Pairs a data store entry with a native receiver for C-string values. The receiver is allocated
 * and constructed with the item's reference text. valueChanged turns the native string into a
 * managed one and raises OnValueChanged along with the item's reference name.
 */
namespace Syrevex.Shared.Interop.Services.DataStore
{
	public delegate void CStringDelegate(string key, string value);
	public class CStringItem : DataStoreItem
	{
		unsafe public CStringItem(string @ref, CStringDelegate receiver)
			: base(@ref)
		{
			try {
				NativeCStringDataStoreReceiver* _receiver;
				{
					NativeCStringDataStoreReceiver* _nativeTempReceiver = SmartPointerGeoAlloc.GeoAlloc<NativeCStringDataStoreReceiver>(true);
					// If the allocation returns null, the receiver stays null and rec_ is set to
					// null.
					_receiver = (_nativeTempReceiver != null) ? (NativeCStringDataStoreReceiver.Construct(_nativeTempReceiver, *(sbyte**)this.iRef, this, 1)) : null;
				}
				this.rec_ = (IGeoDataReceiver*)_receiver;
				OnValueChanged += receiver;
			}
			catch {
				// If any step fails, this releases what the base constructor already built and
				// then rethrows the original exception.
				this.Dispose(true);
				throw;
			}
		}

		unsafe public CStringItem(string @ref)
			: base(@ref)
		{
			try {
				NativeCStringDataStoreReceiver* _receiver;
				{
					NativeCStringDataStoreReceiver* _nativeTempReceiver = SmartPointerGeoAlloc.GeoAlloc<NativeCStringDataStoreReceiver>(true);
					_receiver = (_nativeTempReceiver != null) ? (NativeCStringDataStoreReceiver.Construct(_nativeTempReceiver, *(sbyte**)this.iRef, this, 1)) : null;
				}
				this.rec_ = (IGeoDataReceiver*)_receiver;
			}
			catch {
				this.Dispose(true);
				throw;
			}
		}

		public event CStringDelegate OnValueChanged;
		unsafe internal void valueChanged(GeoCString* str)
		{
			// Treats the first field of the native string as a pointer to null-terminated 8-bit
			// text.
			var val = new string(*(sbyte**)str);
			var key = this.RefName;
			// Copying the event to a local means a subscriber removed after the null check cannot
			// leave a null delegate to invoke.
			var ev = OnValueChanged;
			if(ev != null) {
				ev(key, val);
			}
		}

	}
}
