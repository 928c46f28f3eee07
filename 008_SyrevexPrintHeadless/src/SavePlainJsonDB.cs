/*
 * Wraps a native Modifier that is created with no arguments, owned by this wrapper and released in
 * Dispose before Modifier's own cleanup; run forwards to native code and rethrows any pending
 * native error.
 */
using System;
using System.Runtime.InteropServices;

namespace Syrevex.Print.Headless {
  public class SavePlainJsonDB : Modifier {
    private HandleRef swigCPtr;

    /// <summary>
    /// The upcast pointer goes to Modifier, and the original is kept for calls made by this class.
    /// </summary>
    public SavePlainJsonDB(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.SavePlainJsonDBUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(SavePlainJsonDB obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~SavePlainJsonDB() {
      Dispose();
    }

    public override void Dispose() {
      // Serializes disposal so an owned native object is deleted once.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            csharpprintheadlessPINVOKE.delete_SavePlainJsonDB(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public SavePlainJsonDB() : this(csharpprintheadlessPINVOKE.new_SavePlainJsonDB(), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void run() {
      // Runs the native operation on this object's own pointer.
      csharpprintheadlessPINVOKE.SavePlainJsonDB_run(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

  }
}
