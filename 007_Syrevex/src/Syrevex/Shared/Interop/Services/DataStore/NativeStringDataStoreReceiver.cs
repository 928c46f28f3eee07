namespace Syrevex.Shared.Interop.Services.DataStore {
    // The constructor of the engine's receiver for StringItem (the native engine is not shipped). With no engine to post
    // changes of the item, the receiver is never called back.
    internal unsafe partial struct NativeStringDataStoreReceiver {
        internal static NativeStringDataStoreReceiver* Construct(NativeStringDataStoreReceiver* self, sbyte* @ref, StringItem item, int flags) {
            return self;
        }
    }
}
