/*
 * Carries a native pointer whose target managed code never reads, only stores and returns through
 * getCPtr.
 */
namespace Syrevex.Print.V2 {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_CSupportSurfel {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_CSupportSurfel(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_CSupportSurfel() {
    // The pointer is IntPtr.Zero and no owner object is attached.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_CSupportSurfel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
