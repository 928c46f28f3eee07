/*
 * Stores a native pointer as an opaque handle, returned through getCPtr for use in native calls.
 */
namespace Syrevex.Print.V2 {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_IPtrT_DataObject_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_IPtrT_DataObject_t(IntPtr cPtr, bool futureUse) {
    // Binding the handle to this keeps the wrapper alive during native calls.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_IPtrT_DataObject_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_IPtrT_DataObject_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
