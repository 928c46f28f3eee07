/*
 * Wraps a native edge-group-set property object in a managed ObjectProperty subclass. Each
 * constructor asks the native layer for a new object and passes the returned pointer to the
 * (IntPtr, bool) constructor, which keeps it in swigCPtr and hands an upcast pointer to the base.
 * Name strings are copied into a GeoString before they cross into native code. Every native call
 * is followed by a SWIGPendingException check, so a native error becomes a managed throw. Dispose,
 * called directly or from the finalizer, deletes the native object only while this wrapper owns
 * it.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class MeshSharpEdgeGroupSetProperty : ObjectProperty {
  /// <summary>
  /// Holds the pointer typed as this class. The base receives a separately upcast pointer, so the
  /// two values may differ, and only this one is passed to this class's own native calls.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// When cMemoryOwn is true, Dispose deletes the native object. Pass false when wrapping a pointer
  /// whose lifetime something else manages.
  /// </summary>
  public MeshSharpEdgeGroupSetProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.MeshSharpEdgeGroupSetPropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MeshSharpEdgeGroupSetProperty obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer and no
    // NullReferenceException is raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MeshSharpEdgeGroupSetProperty() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a second Dispose or a later
          // finalizer run never deletes the same native object twice.
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_MeshSharpEdgeGroupSetProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // After release the finalizer has nothing left to free, so it is suppressed.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public MeshSharpEdgeGroupSetProperty() : this(csharpprintheadlessPINVOKE.new_MeshSharpEdgeGroupSetProperty__SWIG_0(), true) {
    // This check runs after this(...) has already wrapped the returned pointer. If it throws, the
    // half-built wrapper still holds, and owns, whatever pointer the native call returned.
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This helper is static so it can run inside the constructor initializer, before this(...) is
  /// invoked. It copies the name one UTF-16 char at a time. For example, "ab" becomes
  /// appendUChar('a') then appendUChar('b'), while null or "" leaves tmp empty.
  /// </summary>
  private static IntPtr SwigConstructMeshSharpEdgeGroupSetProperty(string name, bool readOnly) {
    GeoString tmp = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++)
        tmp.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_MeshSharpEdgeGroupSetProperty__SWIG_1(GeoString.getCPtr(tmp), readOnly);
  }

  public MeshSharpEdgeGroupSetProperty(string name, bool readOnly) : this(SwigConstructMeshSharpEdgeGroupSetProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructMeshSharpEdgeGroupSetProperty(string name) {
    GeoString tmp = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++)
        tmp.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_MeshSharpEdgeGroupSetProperty__SWIG_2(GeoString.getCPtr(tmp));
  }

  public MeshSharpEdgeGroupSetProperty(string name) : this(SwigConstructMeshSharpEdgeGroupSetProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructMeshSharpEdgeGroupSetProperty(string name, DataObject value, bool readOnly) {
    GeoString tmp = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++)
        tmp.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_MeshSharpEdgeGroupSetProperty__SWIG_3(GeoString.getCPtr(tmp), DataObject.getCPtr(value), readOnly);
  }

  public MeshSharpEdgeGroupSetProperty(string name, DataObject value, bool readOnly) : this(SwigConstructMeshSharpEdgeGroupSetProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructMeshSharpEdgeGroupSetProperty(string name, DataObject value) {
    GeoString tmp = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++)
        tmp.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_MeshSharpEdgeGroupSetProperty__SWIG_4(GeoString.getCPtr(tmp), DataObject.getCPtr(value));
  }

  public MeshSharpEdgeGroupSetProperty(string name, DataObject value) : this(SwigConstructMeshSharpEdgeGroupSetProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructMeshSharpEdgeGroupSetProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString tmp = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++)
        tmp.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_MeshSharpEdgeGroupSetProperty__SWIG_5(GeoString.getCPtr(tmp), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  public MeshSharpEdgeGroupSetProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructMeshSharpEdgeGroupSetProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// getCPtr turns a null other into a zero handle. The native copy routine receives that null
  /// pointer unchanged.
  /// </summary>
  public MeshSharpEdgeGroupSetProperty(MeshSharpEdgeGroupSetProperty other) : this(csharpprintheadlessPINVOKE.new_MeshSharpEdgeGroupSetProperty__SWIG_6(MeshSharpEdgeGroupSetProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  internal override string typeString() {
    string ret = csharpprintheadlessPINVOKE.MeshSharpEdgeGroupSetProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.MeshSharpEdgeGroupSetProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes other's pointer, through its own getCPtr, to the native setFrom for this object. The
  /// pending check then turns any native failure into a managed exception.
  /// </summary>
  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    csharpprintheadlessPINVOKE.MeshSharpEdgeGroupSetProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
