/*
 * Opaque wrapper for a native pointer; with no finalizer or Dispose, it never frees what it points
 * to.
 */
namespace Syrevex.Print.V2 {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_GPCore__Algorithm__AutoOrientation__PrintOrientOptimizer {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_GPCore__Algorithm__AutoOrientation__PrintOrientOptimizer(IntPtr cPtr, bool futureUse) {
    // Tying the handle to this keeps the wrapper alive while a native call uses the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_GPCore__Algorithm__AutoOrientation__PrintOrientOptimizer() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_GPCore__Algorithm__AutoOrientation__PrintOrientOptimizer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
