/*
 * Links a data store entry to a native receiver for string values. The constructors follow the
 * same allocate, construct and assign steps as the other item types. Unlike them, this class has
 * no valueChanged method, so nothing in it raises OnValueChanged.
 */
namespace Syrevex.Shared.Interop.Services.DataStore
{
	public delegate void StringDelegate(string key, string value);
	public class StringItem : DataStoreItem
	{
		unsafe public StringItem(string @ref, StringDelegate receiver)
			: base(@ref)
		{
			try {
				NativeStringDataStoreReceiver* _receiver;
				{
					NativeStringDataStoreReceiver* _nativeTempReceiver = SmartPointerGeoAlloc.GeoAlloc<NativeStringDataStoreReceiver>(true);
					// A null allocation leaves rec_ null instead of throwing.
					_receiver = (_nativeTempReceiver != null) ? (NativeStringDataStoreReceiver.Construct(_nativeTempReceiver, *(sbyte**)this.iRef, this, 1)) : null;
				}
				this.rec_ = (IGeoDataReceiver*)_receiver;
				OnValueChanged += receiver;
			}
			catch {
				this.Dispose(true);
				throw;
			}
		}

		unsafe public StringItem(string @ref)
			: base(@ref)
		{
			try {
				NativeStringDataStoreReceiver* _receiver;
				{
					NativeStringDataStoreReceiver* _nativeTempReceiver = SmartPointerGeoAlloc.GeoAlloc<NativeStringDataStoreReceiver>(true);
					_receiver = (_nativeTempReceiver != null) ? (NativeStringDataStoreReceiver.Construct(_nativeTempReceiver, *(sbyte**)this.iRef, this, 1)) : null;
				}
				this.rec_ = (IGeoDataReceiver*)_receiver;
			}
			catch {
				this.Dispose(true);
				throw;
			}
		}

		/// <summary>
		/// Subscribers are added only by the two-argument constructor or by external += calls.
		/// </summary>
		public event StringDelegate OnValueChanged;
	}
}
