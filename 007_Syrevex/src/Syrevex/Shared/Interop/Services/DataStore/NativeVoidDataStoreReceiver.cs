namespace Syrevex.Shared.Interop.Services.DataStore {
    // The constructor of the engine's receiver for VoidItem (the native engine is not shipped). With no engine to post
    // changes of the item, the receiver is never called back.
    internal unsafe partial struct NativeVoidDataStoreReceiver {
        internal static NativeVoidDataStoreReceiver* Construct(NativeVoidDataStoreReceiver* self, sbyte* @ref, VoidItem item, int flags) {
            return self;
        }
    }
}
