/*
 * Wraps a native cylinder-surface property object, and every operation is forwarded through its
 * handle. Each constructor overload that takes a name first copies the C# string into a native
 * GeoString. It then calls the native constructor entry that matches its set of arguments. After
 * each native call, a pending native exception is rethrown in C#. Dispose deletes the native
 * object only when this wrapper owns it, then lets the ObjectProperty base release its own handle.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class CylinderSurfaceProperty : ObjectProperty {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer for its ObjectProperty view, while swigCPtr keeps the
  /// original pointer used by this class's own calls.
  /// </summary>
  public CylinderSurfaceProperty(nint cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.CylinderSurfacePropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CylinderSurfaceProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CylinderSurfaceProperty() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete and the handle is zeroed afterward, so
  /// repeated calls, including the one from the finalizer, do nothing more.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_CylinderSurfaceProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CylinderSurfaceProperty() : this(csharpprintheadlessPINVOKE.new_CylinderSurfaceProperty__SWIG_0(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This helper is static because it must run inside the this(...) initializer, before the
  /// instance exists. It appends each UTF-16 code unit of name separately, so "ab" becomes two
  /// appendUChar calls ('a', then 'b'). A null or empty name yields an empty GeoString rather than
  /// an exception.
  /// </summary>
  private static nint SwigConstructCylinderSurfaceProperty(string name, bool readOnly) {
    GeoString tmpname = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        tmpname.appendUChar(name[i]);
      }
    }

    return csharpprintheadlessPINVOKE.new_CylinderSurfaceProperty__SWIG_1(GeoString.getCPtr(tmpname), readOnly);
  }

  /// <summary>
  /// The native constructor has already run inside the helper, so a native failure is only noticed
  /// here, after the managed wrapper has been built.
  /// </summary>
  public CylinderSurfaceProperty(string name, bool readOnly) : this(SwigConstructCylinderSurfaceProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static nint SwigConstructCylinderSurfaceProperty(string name) {
    GeoString tmpname = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        tmpname.appendUChar(name[i]);
      }
    }

    return csharpprintheadlessPINVOKE.new_CylinderSurfaceProperty__SWIG_2(GeoString.getCPtr(tmpname));
  }

  /// <summary>
  /// Each overload reaches its own numbered native constructor entry; omitted arguments are not
  /// filled in on the C# side.
  /// </summary>
  public CylinderSurfaceProperty(string name) : this(SwigConstructCylinderSurfaceProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static nint SwigConstructCylinderSurfaceProperty(string name, DataObject value, bool readOnly) {
    GeoString tmpname = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        tmpname.appendUChar(name[i]);
      }
    }

    return csharpprintheadlessPINVOKE.new_CylinderSurfaceProperty__SWIG_3(GeoString.getCPtr(tmpname), DataObject.getCPtr(value), readOnly);
  }

  /// <summary>
  /// A null value is passed as a zero pointer through DataObject.getCPtr, and the native side
  /// decides what that means.
  /// </summary>
  public CylinderSurfaceProperty(string name, DataObject value, bool readOnly) : this(SwigConstructCylinderSurfaceProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static nint SwigConstructCylinderSurfaceProperty(string name, DataObject value) {
    GeoString tmpname = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        tmpname.appendUChar(name[i]);
      }
    }

    return csharpprintheadlessPINVOKE.new_CylinderSurfaceProperty__SWIG_4(GeoString.getCPtr(tmpname), DataObject.getCPtr(value));
  }

  public CylinderSurfaceProperty(string name, DataObject value) : this(SwigConstructCylinderSurfaceProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static nint SwigConstructCylinderSurfaceProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString tmpname = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        tmpname.appendUChar(name[i]);
      }
    }

    return csharpprintheadlessPINVOKE.new_CylinderSurfaceProperty__SWIG_5(GeoString.getCPtr(tmpname), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  /// <summary>
  /// This is the only overload that passes notifyOnChange; every other overload leaves that choice
  /// entirely to the native constructor.
  /// </summary>
  public CylinderSurfaceProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructCylinderSurfaceProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is made natively from other's handle, and the new wrapper owns the result; a null
  /// other is passed as a zero pointer.
  /// </summary>
  public CylinderSurfaceProperty(CylinderSurfaceProperty other) : this(csharpprintheadlessPINVOKE.new_CylinderSurfaceProperty__SWIG_6(CylinderSurfaceProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  internal override string typeString() {
    string ret = csharpprintheadlessPINVOKE.CylinderSurfaceProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both type strings come straight from the native object on each call and are not cached in C#.
  /// </summary>
  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.CylinderSurfaceProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// other is an opaque pointer wrapper, and only its handle crosses to the native setFrom.
  /// </summary>
  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    csharpprintheadlessPINVOKE.CylinderSurfaceProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
