/*
 * Wraps a native data-object property behind a managed class. Each public constructor gets a
 * native pointer, through a static helper when a name is involved, and hands it to the main
 * constructor with ownership set to true. That constructor gives the base class an upcast copy of
 * the pointer and keeps the raw one for this class's native calls. After every native call, any
 * pending native exception is rethrown as a managed one. Dispose frees the native object only
 * while this wrapper owns it, then passes control to the base class.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class DataObjectProperty : ObjectProperty {
  /// <summary>
  /// Pointer typed as this class, used for every native call below; the base class holds its own
  /// upcast copy.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; wrappers over borrowed pointers
  /// should pass false.
  /// </summary>
  public DataObjectProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.DataObjectPropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataObjectProperty obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
    // managed NullReferenceException being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DataObjectProperty() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zeroed handle means the object was already released, so repeated Dispose calls,
      // including the finalizer's, skip the native delete.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete so that no later path can free the same native
          // object twice.
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_DataObjectProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs even when this part was already released, letting the base class release its own
      // state.
      base.Dispose();
    }
  }

  public DataObjectProperty() : this(csharpprintheadlessPINVOKE.new_DataObjectProperty__SWIG_0(), true) {
    // Native construction failures come back as a pending exception rather than a return value, so
    // the check must follow every call.
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructDataObjectProperty(string name, bool readOnly) {
    // The name is copied one UTF-16 code unit at a time, so "ab" causes two appendUChar calls, and
    // a surrogate pair is appended as two separate units; null or empty leaves p_name empty.
    GeoString p_name = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
    for (int i = 0; i < name.Length; i++) {
      p_name.appendUChar(name[i]);
    }
    }
    return csharpprintheadlessPINVOKE.new_DataObjectProperty__SWIG_1(GeoString.getCPtr(p_name), readOnly);
  }

  public DataObjectProperty(string name, bool readOnly) : this(SwigConstructDataObjectProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructDataObjectProperty(string name) {
    GeoString p_name = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
    for (int i = 0; i < name.Length; i++) {
      p_name.appendUChar(name[i]);
    }
    }
    return csharpprintheadlessPINVOKE.new_DataObjectProperty__SWIG_2(GeoString.getCPtr(p_name));
  }

  public DataObjectProperty(string name) : this(SwigConstructDataObjectProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructDataObjectProperty(string name, DataObject value, bool readOnly) {
    GeoString p_name = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
    for (int i = 0; i < name.Length; i++) {
      p_name.appendUChar(name[i]);
    }
    }
    // A null value passes a zero handle to native code.
    return csharpprintheadlessPINVOKE.new_DataObjectProperty__SWIG_3(GeoString.getCPtr(p_name), DataObject.getCPtr(value), readOnly);
  }

  public DataObjectProperty(string name, DataObject value, bool readOnly) : this(SwigConstructDataObjectProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructDataObjectProperty(string name, DataObject value) {
    GeoString p_name = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
    for (int i = 0; i < name.Length; i++) {
      p_name.appendUChar(name[i]);
    }
    }
    return csharpprintheadlessPINVOKE.new_DataObjectProperty__SWIG_4(GeoString.getCPtr(p_name), DataObject.getCPtr(value));
  }

  public DataObjectProperty(string name, DataObject value) : this(SwigConstructDataObjectProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructDataObjectProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString p_name = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
    for (int i = 0; i < name.Length; i++) {
      p_name.appendUChar(name[i]);
    }
    }
    return csharpprintheadlessPINVOKE.new_DataObjectProperty__SWIG_5(GeoString.getCPtr(p_name), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  public DataObjectProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructDataObjectProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: the native side copies other, and the new wrapper owns the result.
  /// </summary>
  public DataObjectProperty(DataObjectProperty other) : this(csharpprintheadlessPINVOKE.new_DataObjectProperty__SWIG_6(DataObjectProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  internal override string typeString() {
    string ret = csharpprintheadlessPINVOKE.DataObjectProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.DataObjectProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native side performs the assignment from other; a failure surfaces as the pending
  /// exception checked below.
  /// </summary>
  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    csharpprintheadlessPINVOKE.DataObjectProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
