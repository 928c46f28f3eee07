/*
 * Wraps a native UndoRedo object in a HandleRef and frees it once, through Dispose or the
 * finalizer, only when this wrapper owns it.
 */
namespace Syrevex.Print.Headless
{

using System;
using System.Runtime.InteropServices;

public class UndoRedo : IDisposable {
  public enum Status {
    Normal,
    Deleted,
    End
  }

  private HandleRef swigCPtr;

  public UndoRedo() : this(csharpprintheadlessPINVOKE.new_UndoRedo(), true) {
    // A failure during native construction is held as pending and rethrown here, before the new
    // object can be used.
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public UndoRedo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public bool swigCMemOwn;

  public static HandleRef getCPtr(UndoRedo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UndoRedo() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_UndoRedo(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls, including the finalizer's, do nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

}

}
