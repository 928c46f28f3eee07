namespace Syrevex.Shared.Interop.Services.DataStore {
    // The constructor of the engine's receiver for FloatItem (the native engine is not shipped). With no engine to post
    // changes of the item, the receiver is never called back.
    internal unsafe partial struct NativeFloatDataStoreReceiver {
        internal static NativeFloatDataStoreReceiver* Construct(NativeFloatDataStoreReceiver* self, sbyte* @ref, FloatItem item, int flags) {
            return self;
        }
    }
}
