/*
 * Wraps a native mesh operation object via P/Invoke on csharpprintheadlessPINVOKE; it is created
 * empty or from a Mesh, then run and released. Its own handle holds the raw pointer, while
 * MeshModify gets the upcast one. After each native call, any pending native exception is rethrown
 * as a managed one.
 */
using System;
using System.Runtime.InteropServices;
namespace Syrevex.Print.Headless {
public class GetMeshRegionFaceList : MeshModify {
  private new HandleRef swigCPtr;

  public GetMeshRegionFaceList(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.GetMeshRegionFaceListUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GetMeshRegionFaceList obj) {
    // A null wrapper maps to a zero handle, so it reaches native calls as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GetMeshRegionFaceList() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so the native object is freed at most once
          // even if Dispose runs again.
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_GetMeshRegionFaceList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public GetMeshRegionFaceList() : this(csharpprintheadlessPINVOKE.new_GetMeshRegionFaceList__SWIG_0(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public GetMeshRegionFaceList(Mesh mesh) : this(csharpprintheadlessPINVOKE.new_GetMeshRegionFaceList__SWIG_1(Mesh.getCPtr(mesh)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void run() {
    csharpprintheadlessPINVOKE.GetMeshRegionFaceList_run(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
