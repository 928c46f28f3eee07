/*
 * Wraps a native mesh-modifying operation that is built empty or around a Mesh and then carried
 * out with run. Construction and run each check the native pending-exception flag afterwards and
 * rethrow any error. Dispose deletes the native object only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class PointCoverBase : MeshModify {
  private HandleRef swigCPtr;

  /// <summary>
  /// Keeps the unconverted pointer for its own calls, while the base gets the upcast one.
  /// </summary>
  public PointCoverBase(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.PointCoverBaseUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PointCoverBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PointCoverBase() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag first means a repeated Dispose never deletes twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_PointCoverBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public PointCoverBase() : this(csharpprintheadlessPINVOKE.new_PointCoverBase__SWIG_0(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the mesh's native handle crosses the boundary.
  /// </summary>
  public PointCoverBase(Mesh m) : this(csharpprintheadlessPINVOKE.new_PointCoverBase__SWIG_1(Mesh.getCPtr(m)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void run() {
    // Runs the native operation on this object's handle; an error is rethrown only after the call
    // returns.
    csharpprintheadlessPINVOKE.PointCoverBase_run(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
