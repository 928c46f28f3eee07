/*
 * Wraps a native extrude-modify object as a managed MeshModify, keeping its native pointer in a
 * HandleRef and forwarding run to native code. Each constructor gets a native pointer, hands an
 * upcast pointer to the base, and then rethrows any pending native exception. Dispose deletes the
 * native object only while this wrapper owns it. The four static ints are read from native code
 * once, when the type initializes.
 */
namespace Syrevex.Print.Headless {

public class ExtrudeModifyBase : MeshModify {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer while this class keeps cPtr, so each level holds the pointer
  /// its own native calls expect.
  /// </summary>
  public ExtrudeModifyBase(global::System.IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.ExtrudeModifyBaseUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ExtrudeModifyBase obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // call throwing.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ExtrudeModifyBase() {
    Dispose();
  }

  public override void Dispose() {
    // The lock stops the finalizer and an explicit Dispose from both deleting the native object.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose cannot delete the same
          // object twice.
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_ExtrudeModifyBase(swigCPtr);
        }
        // With the handle zeroed, later Dispose calls skip deletion but still suppress
        // finalization and chain to the base.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ExtrudeModifyBase() : this(csharpprintheadlessPINVOKE.new_ExtrudeModifyBase__SWIG_0(), true) {
    // Native failures are recorded as pending rather than thrown across the boundary, so each call
    // checks and rethrows them.
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public ExtrudeModifyBase(Mesh m) : this(csharpprintheadlessPINVOKE.new_ExtrudeModifyBase__SWIG_1(Mesh.getCPtr(m)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void run() {
    csharpprintheadlessPINVOKE.ExtrudeModifyBase_run(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public readonly static int Extrude_Height = csharpprintheadlessPINVOKE.ExtrudeModifyBase_Extrude_Height_get();
  public readonly static int Extrude_Connect = csharpprintheadlessPINVOKE.ExtrudeModifyBase_Extrude_Connect_get();
  public readonly static int Extrude_Next = csharpprintheadlessPINVOKE.ExtrudeModifyBase_Extrude_Next_get();
  public readonly static int Extrude_Through = csharpprintheadlessPINVOKE.ExtrudeModifyBase_Extrude_Through_get();
}

}
