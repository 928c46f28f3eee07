/*
 * Wraps a native GPCore__SupportRegionCore pointer without taking ownership, since there is no
 * Dispose or finalizer; getCPtr returns the stored HandleRef, or a zero handle when given null.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_GPCore__SupportRegionCore {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_GPCore__SupportRegionCore(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_GPCore__SupportRegionCore() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_GPCore__SupportRegionCore obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
