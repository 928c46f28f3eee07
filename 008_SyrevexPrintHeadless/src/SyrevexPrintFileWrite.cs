namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native file writer, either default-built or built over a binary output with a top-level
/// flag. Both constructors own the result, and Dispose deletes it only while owned.
/// </summary>
public class SyrevexPrintFileWrite : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True means Dispose deletes the native writer. It is public, so ownership can be handed
  /// elsewhere first.
  /// </summary>
  public bool swigCMemOwn;

  public SyrevexPrintFileWrite(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SyrevexPrintFileWrite obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SyrevexPrintFileWrite() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means already disposed, so repeat calls delete nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_SyrevexPrintFileWrite(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SyrevexPrintFileWrite() : this(csharpprintheadlessPINVOKE.new_SyrevexPrintFileWrite__SWIG_0(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// topLevel is passed unchanged to the native constructor. bo's native object is not owned by
  /// this wrapper.
  /// </summary>
  public SyrevexPrintFileWrite(SWIGTYPE_p_BinOutput bo, bool topLevel) : this(csharpprintheadlessPINVOKE.new_SyrevexPrintFileWrite__SWIG_1(SWIGTYPE_p_BinOutput.getCPtr(bo), topLevel), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
