/*
 * Wraps a native byte iterator in a managed class that forwards each call through the P/Invoke
 * class and, after every call, rethrows any native error left pending. Wrappers made by the public
 * constructors own their native object. Dispose deletes that object once, clears the handle and
 * then hands disposal to the base class.
 */
namespace Syrevex.Print.Headless {
using System;
using System.Runtime.InteropServices;

public class ByteIter : Primitive {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted by ByteIterUpcast, while swigCPtr keeps the original
  /// pointer for this class's own native calls.
  /// </summary>
  public ByteIter(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.ByteIterUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ByteIter obj) {
    // A null wrapper yields a zero handle, so native code receives a null pointer instead of the
    // call throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ByteIter() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the ownership flag before deleting keeps a second Dispose, such as one from the
        // finalizer, from deleting the object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_ByteIter(swigCPtr);
        }
        // Wrappers that don't own the object only drop their reference here.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Passing true makes this wrapper responsible for deleting the new native object.
  /// </summary>
  public ByteIter(SWIGTYPE_p_IterStackT_unsigned_char_t stack) : this(csharpprintheadlessPINVOKE.new_ByteIter__SWIG_0(SWIGTYPE_p_IterStackT_unsigned_char_t.getCPtr(stack)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public ByteIter() : this(csharpprintheadlessPINVOKE.new_ByteIter__SWIG_1(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int length() {
    int ret = csharpprintheadlessPINVOKE.ByteIter_length(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool nextItem() {
    bool ret = csharpprintheadlessPINVOKE.ByteIter_nextItem(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual byte currentItem() {
    byte ret = csharpprintheadlessPINVOKE.ByteIter_currentItem(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void reset() {
    csharpprintheadlessPINVOKE.ByteIter_reset(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
