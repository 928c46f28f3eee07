/*
 * Holds an emboss operation with pixel and scratch float buffers; Dispose clears both buffer
 * references but leaves Operation set.
 */
using System;
using RhinoEmboss.Kernel.Operations;

namespace Resources
{
    class EmbossWorkspace : IDisposable
    {
        public EmbossOperation Operation;
        public float[] PixelBuffer;
        public float[] ScratchBuffer;

        public void Dispose()
        {
            PixelBuffer = null;
            ScratchBuffer = null;
        }
    }
}
