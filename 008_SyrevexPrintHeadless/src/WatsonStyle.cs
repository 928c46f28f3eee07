/*
 * Wraps a native WatsonStyle object as a DataObject. The parameterless constructor creates an
 * owned native object and rethrows any pending native exception. Dispose, called directly or from
 * the finalizer, deletes the native object only when owned, then zeroes the handle and disposes
 * the base.
 */
using System;
using System.Runtime.InteropServices;

namespace Syrevex.Print.Headless {

public class WatsonStyle : DataObject {
  /// <summary>
  /// Points at the native object as this type, while the base receives the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  public WatsonStyle(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.WatsonStyleUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WatsonStyle obj) {
    // A null wrapper yields a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WatsonStyle() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_WatsonStyle(swigCPtr);
        }
        // With the handle zeroed, a second Dispose call skips the delete.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public WatsonStyle() : this(csharpprintheadlessPINVOKE.new_WatsonStyle(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public override String typeString() {
    String ret = csharpprintheadlessPINVOKE.WatsonStyle_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
