/*
 * Carries an opaque native BinInput pointer through P/Invoke calls; the wrapper never frees it,
 * and a null wrapper yields a zero handle.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_BinInput {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_BinInput(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_BinInput() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_BinInput obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
