/*
 * Wraps a native object, created empty or from a Mesh, whose run call forwards to native code and
 * then rethrows any pending native exception. The wrapper keeps its own typed pointer next to the
 * upcast pointer held by the base. On Dispose it frees the native object once, if it owns it,
 * before letting the base clean up.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class FillHoleBase : MeshModify {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while this class keeps the original one. The HandleRef
  /// keeps this wrapper alive for the length of each native call that uses it.
  /// </summary>
  public FillHoleBase(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.FillHoleBaseUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FillHoleBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FillHoleBase() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_FillHoleBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public FillHoleBase() : this(csharpprintheadlessPINVOKE.new_FillHoleBase__SWIG_0(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public FillHoleBase(Mesh m) : this(csharpprintheadlessPINVOKE.new_FillHoleBase__SWIG_1(Mesh.getCPtr(m)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void run() {
    csharpprintheadlessPINVOKE.FillHoleBase_run(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These values are read from the native library once, when the type is first initialized, so
  /// they come from the native side rather than being fixed in C#.
  /// </summary>
  public static readonly int Curvature = csharpprintheadlessPINVOKE.FillHoleBase_Curvature_get();
  public static readonly int Flat = csharpprintheadlessPINVOKE.FillHoleBase_Flat_get();
  public static readonly int Tangent = csharpprintheadlessPINVOKE.FillHoleBase_Tangent_get();
}

}
