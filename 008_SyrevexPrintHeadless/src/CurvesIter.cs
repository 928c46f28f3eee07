/*
 * Wraps a native curve iterator behind a handle and exposes it as an IEnumerator<int>, so a
 * foreach can walk it. MoveNext, Current and Reset forward to nextItem, currentItem and reset, and
 * each of those calls the native side. After every native call, a pending native exception is
 * checked and rethrown as a managed exception. Dispose frees the native object only when this
 * wrapper owns it.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class CurvesIter : Primitive, System.Collections.Generic.IEnumerator<int> {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by CurvesIterUpcast, while this class keeps the
  /// raw cPtr for its own native calls; cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  public CurvesIter(nint cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.CurvesIterUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a HandleRef holding IntPtr.Zero, so native calls receive a null pointer
  /// instead of the caller hitting a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(CurvesIter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CurvesIter() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before deleting, and the handle is then zeroed, so a second
  /// Dispose (for example from the finalizer) neither deletes twice nor touches a freed pointer.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_CurvesIter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public int Current {
    get {
      return currentItem();
    }
  }

  object System.Collections.IEnumerator.Current {
    get {
      return currentItem();
    }
  }

  /// <summary>
  /// No value is cached: the enumerator's end is whatever nextItem reports, and Current queries
  /// currentItem again on every read.
  /// </summary>
  bool System.Collections.IEnumerator.MoveNext() {
    return nextItem();
  }

  void System.Collections.IEnumerator.Reset() {
    reset();
  }

  public CurvesIter() : this(csharpprintheadlessPINVOKE.new_CurvesIter__SWIG_0(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public CurvesIter(CurveSet curves) : this(csharpprintheadlessPINVOKE.new_CurvesIter__SWIG_1(CurveSet.getCPtr(curves)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setCurves(SWIGTYPE_p_curves__IGeoCurves curves) {
    csharpprintheadlessPINVOKE.CurvesIter_setCurves(swigCPtr, SWIGTYPE_p_curves__IGeoCurves.getCPtr(curves));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool isDone() {
    bool ret = csharpprintheadlessPINVOKE.CurvesIter_isDone(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int length() {
    int ret = csharpprintheadlessPINVOKE.CurvesIter_length(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int currentItem() {
    int ret = csharpprintheadlessPINVOKE.CurvesIter_currentItem(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool nextItem() {
    bool ret = csharpprintheadlessPINVOKE.CurvesIter_nextItem(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void reset() {
    csharpprintheadlessPINVOKE.CurvesIter_reset(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
