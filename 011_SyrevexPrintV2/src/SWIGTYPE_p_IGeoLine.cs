/*
 * Wraps a native pointer that managed code keeps but never dereferences, returning it through
 * getCPtr.
 */
namespace Syrevex.Print.V2 {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_IGeoLine {
  private HandleRef swigCPtr;

  /// <summary>
  /// cPtr is stored unchecked, and futureUse is ignored.
  /// </summary>
  public SWIGTYPE_p_IGeoLine(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_IGeoLine() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_IGeoLine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
