/*
 * Opaque holder for a native pointer, read only through getCPtr when making native calls.
 */
namespace Syrevex.Print.V2 {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_GPCore__SupportRegionCore {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_GPCore__SupportRegionCore(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_GPCore__SupportRegionCore() {
    // A default instance points nowhere, so getCPtr hands native code IntPtr.Zero for it.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_GPCore__SupportRegionCore obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
