/*
 * Keeps a native EdgeSelection pointer in a HandleRef that holds this object alive across native
 * calls; null or default-constructed wrappers give a zero pointer.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_EdgeSelection {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_EdgeSelection(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_EdgeSelection() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_EdgeSelection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
