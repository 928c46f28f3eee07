namespace Syrevex.Shared.Interop.Services.DataStore {
    // The constructor of the engine's receiver for CStringItem (the native engine is not shipped). With no engine to post
    // changes of the item, the receiver is never called back.
    internal unsafe partial struct NativeCStringDataStoreReceiver {
        internal static NativeCStringDataStoreReceiver* Construct(NativeCStringDataStoreReceiver* self, sbyte* @ref, CStringItem item, int flags) {
            return self;
        }
    }
}
