/*
 * Wraps a native mesh modifier and sits between Modifier and subclasses such as CreateMeshRegion,
 * each of which passes an upcast pointer down the chain while keeping its own. Dispose deletes the
 * native object when owned, clears its handle and then disposes Modifier; run forwards to native
 * code and rethrows any pending native exception.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Base class for modifiers with an associated <see cref="Mesh"></see> object.
/// </summary>
public class MeshModify : Modifier {
  private new HandleRef swigCPtr;

  public MeshModify(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.MeshModifyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MeshModify obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MeshModify() {
    Dispose();
  }

  /// <summary>
  /// CreateMeshRegion calls this after releasing its own handle. The ownership flag is the same
  /// inherited field, so when the subclass owned the object the flag is already false here and no
  /// second delete occurs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_MeshModify(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public MeshModify() : this(csharpprintheadlessPINVOKE.new_MeshModify__SWIG_0(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public MeshModify(Mesh m) : this(csharpprintheadlessPINVOKE.new_MeshModify__SWIG_1(Mesh.getCPtr(m)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void run() {
    csharpprintheadlessPINVOKE.MeshModify_run(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
