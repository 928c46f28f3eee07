/*
 * Wraps a native mesh-region modifier: constructors create the native object with or without a
 * mesh, and run forwards to native code, rethrowing any exception the native side left pending. It
 * keeps its own raw pointer beside the upcast one passed to MeshModify. Dispose deletes the native
 * object only when owned, then disposes the base.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class CreateMeshRegion : MeshModify {
  private new HandleRef swigCPtr;

  public CreateMeshRegion(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.CreateMeshRegionUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CreateMeshRegion obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CreateMeshRegion() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_CreateMeshRegion(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CreateMeshRegion() : this(csharpprintheadlessPINVOKE.new_CreateMeshRegion__SWIG_0(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public CreateMeshRegion(Mesh mesh) : this(csharpprintheadlessPINVOKE.new_CreateMeshRegion__SWIG_1(Mesh.getCPtr(mesh)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes this class's own pointer rather than the upcast one held by MeshModify.
  /// </summary>
  public override void run() {
    csharpprintheadlessPINVOKE.CreateMeshRegion_run(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
