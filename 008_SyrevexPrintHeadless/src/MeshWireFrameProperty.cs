/*
 * Gives managed code a handle on a native wire-frame property object through an ObjectProperty
 * subclass. Constructors differ only in which native overload they call, numbered 0 to 6, and in
 * which of name, value, readOnly and notifyOnChange they forward. Each one ends up in the
 * pointer-taking constructor, which stores the pointer twice: raw here and upcast in the base.
 * After every native call the pending-exception slot is inspected and rethrown. Disposal is
 * guarded by a lock and releases the native object only when ownership was claimed at
 * construction.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class MeshWireFrameProperty : ObjectProperty {
  /// <summary>
  /// This typed native pointer is zeroed on Dispose. After that, calls that pass it hand native
  /// code a null pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The HandleRef pairs the pointer with this wrapper, so the wrapper stays reachable for the
  /// length of any native call that receives the handle.
  /// </summary>
  public MeshWireFrameProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.MeshWireFramePropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MeshWireFrameProperty obj) {
    // Callers use this to reach the native pointer of any wrapper, including null, which maps to
    // IntPtr.Zero.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MeshWireFrameProperty() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means the object was already disposed. In that case only finalizer
      // suppression and the base Dispose run. The lock(this) serialises an explicit Dispose
      // against the finalizer's call.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_MeshWireFrameProperty(swigCPtr);
        }
        // The handle is cleared even when this wrapper did not own the memory, so a borrowed
        // pointer is not used after Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native default constructor takes no arguments. Any exception it left pending is thrown
  /// only after the wrapper already exists.
  /// </summary>
  public MeshWireFrameProperty() : this(csharpprintheadlessPINVOKE.new_MeshWireFrameProperty__SWIG_0(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructMeshWireFrameProperty(string name, bool readOnly) {
    GeoString tmp = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++)
        tmp.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_MeshWireFrameProperty__SWIG_1(GeoString.getCPtr(tmp), readOnly);
  }

  public MeshWireFrameProperty(string name, bool readOnly) : this(SwigConstructMeshWireFrameProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A character outside the Basic Multilingual Plane is two UTF-16 code units in a C# string. The
  /// loop appends both units separately, so a one-emoji name produces two appendUChar calls.
  /// </summary>
  private static IntPtr SwigConstructMeshWireFrameProperty(string name) {
    GeoString tmp = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++)
        tmp.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_MeshWireFrameProperty__SWIG_2(GeoString.getCPtr(tmp));
  }

  public MeshWireFrameProperty(string name) : this(SwigConstructMeshWireFrameProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructMeshWireFrameProperty(string name, DataObject value, bool readOnly) {
    GeoString tmp = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++)
        tmp.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_MeshWireFrameProperty__SWIG_3(GeoString.getCPtr(tmp), DataObject.getCPtr(value), readOnly);
  }

  public MeshWireFrameProperty(string name, DataObject value, bool readOnly) : this(SwigConstructMeshWireFrameProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructMeshWireFrameProperty(string name, DataObject value) {
    GeoString tmp = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++)
        tmp.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_MeshWireFrameProperty__SWIG_4(GeoString.getCPtr(tmp), DataObject.getCPtr(value));
  }

  public MeshWireFrameProperty(string name, DataObject value) : this(SwigConstructMeshWireFrameProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructMeshWireFrameProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString tmp = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++)
        tmp.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_MeshWireFrameProperty__SWIG_5(GeoString.getCPtr(tmp), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  public MeshWireFrameProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructMeshWireFrameProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a second native object from other's native pointer. The new wrapper always owns its
  /// copy, independent of whether other owns its own.
  /// </summary>
  public MeshWireFrameProperty(MeshWireFrameProperty other) : this(csharpprintheadlessPINVOKE.new_MeshWireFrameProperty__SWIG_6(MeshWireFrameProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  internal override string typeString() {
    string ret = csharpprintheadlessPINVOKE.MeshWireFrameProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the property-type label from native code. Unlike the internal typeString, this one is
  /// public.
  /// </summary>
  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.MeshWireFrameProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    csharpprintheadlessPINVOKE.MeshWireFrameProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
