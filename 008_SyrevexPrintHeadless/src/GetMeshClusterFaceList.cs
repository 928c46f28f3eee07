/*
 * Wraps a native mesh operation object through P/Invoke calls on csharpprintheadlessPINVOKE; the
 * object is built empty or from a Mesh, then run, then released. The base MeshModify receives an
 * upcast pointer, while this class keeps its own handle to the raw pointer. Dispose frees the
 * native memory only when this wrapper owns it, then chains to the base.
 */
using System;
using System.Runtime.InteropServices;
namespace Syrevex.Print.Headless {
public class GetMeshClusterFaceList : MeshModify {
  /// <summary>
  /// Hides the base handle so that native calls made from this class use the raw pointer rather
  /// than the upcast one.
  /// </summary>
  private new HandleRef swigCPtr;

  public GetMeshClusterFaceList(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.GetMeshClusterFaceListUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GetMeshClusterFaceList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GetMeshClusterFaceList() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Because the handle is zeroed below, a repeat call, such as the finalizer after an explicit
      // Dispose, skips the native delete.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_GetMeshClusterFaceList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public GetMeshClusterFaceList() : this(csharpprintheadlessPINVOKE.new_GetMeshClusterFaceList__SWIG_0(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public GetMeshClusterFaceList(Mesh mesh) : this(csharpprintheadlessPINVOKE.new_GetMeshClusterFaceList__SWIG_1(Mesh.getCPtr(mesh)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void run() {
    csharpprintheadlessPINVOKE.GetMeshClusterFaceList_run(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
