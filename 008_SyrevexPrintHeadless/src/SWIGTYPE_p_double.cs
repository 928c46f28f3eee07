/*
 * Pointer to a native double kept as an opaque handle, so the value itself is not readable here; a
 * null wrapper gives IntPtr.Zero.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_double {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_double(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_double() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_double obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
