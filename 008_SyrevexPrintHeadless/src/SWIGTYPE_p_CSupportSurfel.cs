/*
 * Holds a native CSupportSurfel pointer for P/Invoke signatures; it has no Dispose or finalizer,
 * so nothing here ends the native object's lifetime, and null maps to zero.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_CSupportSurfel {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_CSupportSurfel(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_CSupportSurfel() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_CSupportSurfel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
