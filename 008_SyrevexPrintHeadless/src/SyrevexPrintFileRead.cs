namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native file reader, either default-built or built over an existing binary input. Both
/// constructors own the result, and Dispose deletes it only while owned.
/// </summary>
public class SyrevexPrintFileRead : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True means Dispose deletes the native reader. It is public, so ownership can be given up
  /// before disposal.
  /// </summary>
  public bool swigCMemOwn;

  public SyrevexPrintFileRead(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SyrevexPrintFileRead obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SyrevexPrintFileRead() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means already disposed, so a later call frees nothing twice.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_SyrevexPrintFileRead(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SyrevexPrintFileRead() : this(csharpprintheadlessPINVOKE.new_SyrevexPrintFileRead__SWIG_0(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only bi's native pointer is passed. The wrapper owns the new reader but not bi, which stays
  /// under its own wrapper's control.
  /// </summary>
  public SyrevexPrintFileRead(SWIGTYPE_p_BinInput bi) : this(csharpprintheadlessPINVOKE.new_SyrevexPrintFileRead__SWIG_1(SWIGTYPE_p_BinInput.getCPtr(bi)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
