namespace Syrevex.Shared.Interop.Services.DataStore {
    // The constructor of the engine's receiver for IntItem (the native engine is not shipped). With no engine to post
    // changes of the item, the receiver is never called back.
    internal unsafe partial struct NativeIntDataStoreReceiver {
        internal static NativeIntDataStoreReceiver* Construct(NativeIntDataStoreReceiver* self, sbyte* @ref, IntItem item, int flags) {
            return self;
        }
    }
}
