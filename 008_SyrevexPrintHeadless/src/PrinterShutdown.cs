/*
 * Wraps a native printer-shutdown object in a managed class: constructors get a native pointer,
 * keep it in a HandleRef and pass an upcast pointer to the PrinterModify base. run and process
 * forward to native calls, and after each call any exception left pending by the native side is
 * rethrown. Dispose deletes the native object only when this instance owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Syrevex.Print.Headless {

public class PrinterShutdown : PrinterModify {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its own type, while this class keeps the original
  /// pointer for its own native calls.
  /// </summary>
  public PrinterShutdown(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.PrinterShutdownUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PrinterShutdown obj) {
    // A null object yields a zero handle, so native calls get a null pointer instead of failing
    // here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PrinterShutdown() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means the object is already disposed, so repeated Dispose calls skip the
      // native delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete so that a second call cannot delete the object
          // twice.
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_PrinterShutdown(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Passing true makes this instance the owner, so Dispose frees the native object.
  /// </summary>
  public PrinterShutdown() : this(csharpprintheadlessPINVOKE.new_PrinterShutdown__SWIG_0(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public PrinterShutdown(Printer printer) : this(csharpprintheadlessPINVOKE.new_PrinterShutdown__SWIG_1(Printer.getCPtr(printer)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void run() {
    csharpprintheadlessPINVOKE.PrinterShutdown_run(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool process() {
    bool ret = csharpprintheadlessPINVOKE.PrinterShutdown_process(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
