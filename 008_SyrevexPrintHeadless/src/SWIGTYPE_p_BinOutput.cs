/*
 * Opaque holder for a native BinOutput pointer: HandleRef keeps this wrapper alive during native
 * calls, and getCPtr maps a null wrapper to IntPtr.Zero.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_BinOutput {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_BinOutput(IntPtr cPtr, bool futureUse) {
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
