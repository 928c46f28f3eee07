/*
 * Wraps a native object that derives from Modifier. A constructor either creates the native object
 * or adopts an existing pointer, run forwards to native code and rethrows any pending native
 * exception, and Dispose or the finalizer frees the native object only when this wrapper owns it.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class FileWriteWRP : Modifier {
  private HandleRef swigCPtr;

  public FileWriteWRP(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.FileWriteWRPUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FileWriteWRP obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FileWriteWRP() {
    Dispose();
  }

  /// <summary>
  /// Clearing the ownership flag before the native delete and zeroing the handle under the lock
  /// means repeated calls from user code and the finalizer free the native object at most once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_FileWriteWRP(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public FileWriteWRP() : this(csharpprintheadlessPINVOKE.new_FileWriteWRP(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void run() {
    csharpprintheadlessPINVOKE.FileWriteWRP_run(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
