// Stand-in for IXVANORRhino.Network.ClientSocket (the IXVANORRhino library): the client through which a plug-in answers
// its local web panel's settings requests and reports its session. No panel service runs on this machine, so the client
// holds no connection: no request arrives and no event is sent.
using System;
using IXVANOR.Product;

namespace IXVANORRhino.Network
{
    public abstract class ClientSocket : IDisposable
    {
        protected ClientSocket(IxvanorProductWithKernel product)
        {
            Product = product;
        }

        public IxvanorProductWithKernel Product { get; }

        /// <summary>Whether the client reaches the panel service; there is none here.</summary>
        public bool Connected => false;

        /// <summary>The settings the plug-in sends when the panel asks for them (as JSON).</summary>
        protected abstract string GetElementsSettings();

        /// <summary>Reports the user's session to the service; with no connection nothing is sent.</summary>
        public bool RecordEvent(int userId, bool isPro)
        {
            return Connected;
        }

        public void Dispose()
        {
        }
    }
}
