/*
 * Holds a native AMF modifier through a handle and an ownership flag. Run is forwarded to the
 * native side, and any exception that call leaves pending is rethrown.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class IGeoFileAMFModifier : IDisposable {
  private HandleRef swigCPtr;
  public bool swigCMemOwn;

  public IGeoFileAMFModifier(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IGeoFileAMFModifier obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGeoFileAMFModifier() {
    Dispose();
  }

  /// <summary>
  /// Clearing the flag and zeroing the handle make a repeat call, such as from the finalizer, skip
  /// the native delete, and only an owning wrapper frees the object.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_IGeoFileAMFModifier(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void run() {
    csharpprintheadlessPINVOKE.IGeoFileAMFModifier_run(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
