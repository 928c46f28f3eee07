/*
 * Wraps a native printer shutdown object behind a managed class, keeping its pointer in a
 * HandleRef and forwarding run and process to native functions. After each native call it checks
 * for a pending exception and rethrows it as a managed one.
 */
using System;
using System.Runtime.InteropServices;

namespace Syrevex.Print.V2 {

using Syrevex.Api.V2;

public class PrinterShutdown : PrinterModify {
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the upcast call, while this class keeps the
  /// unconverted pointer for its own native calls.
  /// </summary>
  public PrinterShutdown(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintv2PINVOKE.PrinterShutdownUpcast(cPtr), cMemoryOwn) { 
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PrinterShutdown obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PrinterShutdown() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object, and clearing the flag first means a
        // repeated Dispose, including the finalizer's, cannot delete it twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintv2PINVOKE.delete_PrinterShutdown(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public PrinterShutdown() : this(csharpprintv2PINVOKE.new_PrinterShutdown__SWIG_0(), true) {
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
  }

  public PrinterShutdown(Printer printer) : this(csharpprintv2PINVOKE.new_PrinterShutdown__SWIG_1(Printer.getCPtr(printer)), true) {
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
  }

  public override void run() {
    csharpprintv2PINVOKE.PrinterShutdown_run(swigCPtr);
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool process() {
    bool ret = csharpprintv2PINVOKE.PrinterShutdown_process(swigCPtr);
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
