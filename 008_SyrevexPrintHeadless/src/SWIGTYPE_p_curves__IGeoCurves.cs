/*
 * Wraps a native curves__IGeoCurves pointer in a HandleRef that keeps this object reachable during
 * calls; the class owns nothing, and getCPtr treats null as zero.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_curves__IGeoCurves {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_curves__IGeoCurves(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_curves__IGeoCurves() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_curves__IGeoCurves obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
