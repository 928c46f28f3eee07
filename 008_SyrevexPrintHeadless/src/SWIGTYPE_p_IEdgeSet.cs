/*
 * Wraps an IEdgeSet pointer for native interop; the parameterless constructor makes a wrapper
 * whose handle is zero, matching what getCPtr returns for null.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_IEdgeSet {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_IEdgeSet(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_IEdgeSet() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_IEdgeSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
