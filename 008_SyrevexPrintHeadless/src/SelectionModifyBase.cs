namespace Syrevex.Print.Headless {
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

/// <summary>
/// This is the base class for all modifiers that operate on a set of selected mesh 
/// elements.
/// Routines for selecting and deselecting faces and edges are included in this class.
/// </summary>
public class SelectionModifyBase : MeshModify {
  /// <summary>
  /// Keeps the pointer of this class alone, while the base class keeps the upcast pointer, so each
  /// level releases its own native view of the object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast is applied before the base constructor runs, so the base receives a pointer it can
  /// use as a MeshModify.
  /// </summary>
  public SelectionModifyBase(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.SelectionModifyBaseUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(SelectionModifyBase obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
    // managed null reference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SelectionModifyBase() {
    Dispose();
  }

  /// <summary>Releases resources used by the SelectionModifyBase instance.</summary>
  public override void Dispose() {
    // The lock keeps the finalizer and an explicit Dispose from both deleting the native object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a second call never frees the same
          // native object twice.
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_SelectionModifyBase(swigCPtr);
        }
        // The handle is zeroed even when this wrapper does not own the memory, so later calls
        // cannot reach a pointer that may no longer be valid.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base release runs last, after the pointer of this level is already cleared.
      base.Dispose();
    }
  }

/// <summary>
/// Constructor.
/// </summary>
/// <remarks>
/// <i>Java and C#:</i> After the constructor is executed, you can call 
/// setPropertyValue in preparation for calling run.  
/// <i>Python and TCL:</i> The constructor allows you to optionally
/// provide default values to go along with each property.  You must specify all
/// the properties in the order in which they are defined.
/// </remarks>
  public SelectionModifyBase() : this(csharpprintheadlessPINVOKE.new_SelectionModifyBase__SWIG_0(), true) {
    // Native errors are queued rather than thrown across the interop boundary, so every call
    // checks for one and rethrows it here.
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Convenience constructor.
/// </summary>
/// <param name="m">The mesh object to be modified, once it has been selected. Once the modification operation has begun, the selection and mesh are no longer bound.</param>
  public SelectionModifyBase(Mesh m) : this(csharpprintheadlessPINVOKE.new_SelectionModifyBase__SWIG_1(Mesh.getCPtr(m)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Called by the parent Modify class.
/// </summary>
  public override void run() {
    csharpprintheadlessPINVOKE.SelectionModifyBase_run(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_BitVector getSelBV_() {
    IntPtr cPtr = csharpprintheadlessPINVOKE.SelectionModifyBase_getSelBV_(swigCPtr);
    // The returned wrapper is built with ownership false, so disposing it never frees the bit
    // vector held by the modifier.
    SWIGTYPE_p_BitVector ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_BitVector(cPtr, false);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_IEdgeSet getEdges_() {
    IntPtr cPtr = csharpprintheadlessPINVOKE.SelectionModifyBase_getEdges_(swigCPtr);
    // A zero pointer becomes null, so callers must check the result before using the edge set.
    SWIGTYPE_p_IEdgeSet ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_IEdgeSet(cPtr, false);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
