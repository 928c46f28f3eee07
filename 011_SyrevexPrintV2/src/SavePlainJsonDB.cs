/*
 * Wraps a native object: the constructor creates it through interop, run forwards to native code,
 * and Dispose or the finalizer frees it if this wrapper owns it, rethrowing pending native
 * exceptions.
 */
namespace Syrevex.Print.V2 {

using System;
using System.Runtime.InteropServices;

public class SavePlainJsonDB : Syrevex.Api.V2.Modifier {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, while swigCPtr keeps the original one for this class's
  /// own native calls.
  /// </summary>
  public SavePlainJsonDB(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintv2PINVOKE.SavePlainJsonDBUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SavePlainJsonDB obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SavePlainJsonDB() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clearing ownership before deleting means a repeated Dispose never frees the native
          // object twice.
          swigCMemOwn = false;
          csharpprintv2PINVOKE.delete_SavePlainJsonDB(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public SavePlainJsonDB() : this(csharpprintv2PINVOKE.new_SavePlainJsonDB(), true) {
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
  }

  public override void run() {
    csharpprintv2PINVOKE.SavePlainJsonDB_run(swigCPtr);
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
  }

}

}
