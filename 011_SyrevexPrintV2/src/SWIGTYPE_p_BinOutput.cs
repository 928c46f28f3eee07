/*
 * Keeps a native pointer opaque, storing it only so it can be passed back out unchanged.
 */
namespace Syrevex.Print.V2 {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_BinOutput {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_BinOutput(IntPtr cPtr, bool futureUse) {
    // The futureUse argument is ignored here.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_BinOutput() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_BinOutput obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
