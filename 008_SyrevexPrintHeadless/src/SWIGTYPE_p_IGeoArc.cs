namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Opaque native pointer, wrapped without ownership; nothing is freed from here.
/// </summary>
public class SWIGTYPE_p_IGeoArc {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_IGeoArc(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_IGeoArc() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_IGeoArc obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
