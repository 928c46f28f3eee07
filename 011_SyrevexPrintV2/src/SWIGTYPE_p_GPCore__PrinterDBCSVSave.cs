/*
 * Holds one native pointer as an opaque token that managed code can only store and pass back.
 */
namespace Syrevex.Print.V2 {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_GPCore__PrinterDBCSVSave {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_GPCore__PrinterDBCSVSave(IntPtr cPtr, bool futureUse) {
    // The second argument has no effect on the stored handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_GPCore__PrinterDBCSVSave() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_GPCore__PrinterDBCSVSave obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
