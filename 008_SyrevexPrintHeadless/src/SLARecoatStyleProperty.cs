/*
 * Wraps a native property object so managed code can create, copy, query and release it. Each
 * constructor gets a native pointer, either directly or through a static helper that first copies
 * the managed name into a GeoString. It then chains to the (IntPtr, bool) constructor, which gives
 * the base class the upcast pointer and keeps the raw pointer for this class's own native calls.
 * After each native call, any exception the native side recorded is rethrown. Dispose, which the
 * finalizer also runs, deletes the native object only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Syrevex.Print.Headless {

public class SLARecoatStyleProperty : ObjectProperty {
  /// <summary>
  /// Raw native pointer used by this class's own calls. HandleRef keeps this wrapper reachable
  /// until each call returns. Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer, while swigCPtr keeps cPtr unchanged. cMemoryOwn
  /// decides whether Dispose deletes the native object or only drops the handle.
  /// </summary>
  public SLARecoatStyleProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.SLARecoatStylePropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SLARecoatStyleProperty obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // method throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SLARecoatStyleProperty() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance stops an explicit Dispose and the finalizer from deleting the same
    // native object at once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete and the handle zeroed afterwards, so a
        // second Dispose skips the native side entirely.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_SLARecoatStyleProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Base cleanup runs last, still under the same lock.
      base.Dispose();
    }
  }

  public SLARecoatStyleProperty() : this(csharpprintheadlessPINVOKE.new_SLARecoatStyleProperty__SWIG_0(), true) {
    // Rethrows an exception the native constructor recorded, so a failed construction surfaces
    // here instead of leaving a half-built wrapper unnoticed.
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This helper is static so it can run before the chained this(...) call. It appends the name one
  /// UTF-16 char at a time: "ab" gives appendUChar('a') then appendUChar('b'). A null or empty name
  /// leaves the GeoString empty instead of throwing.
  /// </summary>
  private static IntPtr SwigConstructSLARecoatStyleProperty(string name, bool readOnly) {
    GeoString nameAsGeoString = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
        for (int i = 0; i < name.Length; i++) {
            nameAsGeoString.appendUChar(name[i]);
        }
    }
    return csharpprintheadlessPINVOKE.new_SLARecoatStyleProperty__SWIG_1(GeoString.getCPtr(nameAsGeoString), readOnly);
  }

  /// <summary>
  /// Passing true makes this wrapper the owner of the new native object, so Dispose will delete it.
  /// </summary>
  public SLARecoatStyleProperty(string name, bool readOnly) : this(SwigConstructSLARecoatStyleProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructSLARecoatStyleProperty(string name) {
    GeoString nameAsGeoString = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
        for (int i = 0; i < name.Length; i++) {
            nameAsGeoString.appendUChar(name[i]);
        }
    }
    return csharpprintheadlessPINVOKE.new_SLARecoatStyleProperty__SWIG_2(GeoString.getCPtr(nameAsGeoString));
  }

  public SLARecoatStyleProperty(string name) : this(SwigConstructSLARecoatStyleProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructSLARecoatStyleProperty(string name, DataObject value, bool readOnly) {
    GeoString nameAsGeoString = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
        for (int i = 0; i < name.Length; i++) {
            nameAsGeoString.appendUChar(name[i]);
        }
    }
    return csharpprintheadlessPINVOKE.new_SLARecoatStyleProperty__SWIG_3(GeoString.getCPtr(nameAsGeoString), DataObject.getCPtr(value), readOnly);
  }

  public SLARecoatStyleProperty(string name, DataObject value, bool readOnly) : this(SwigConstructSLARecoatStyleProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructSLARecoatStyleProperty(string name, DataObject value) {
    GeoString nameAsGeoString = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
        for (int i = 0; i < name.Length; i++) {
            nameAsGeoString.appendUChar(name[i]);
        }
    }
    return csharpprintheadlessPINVOKE.new_SLARecoatStyleProperty__SWIG_4(GeoString.getCPtr(nameAsGeoString), DataObject.getCPtr(value));
  }

  public SLARecoatStyleProperty(string name, DataObject value) : this(SwigConstructSLARecoatStyleProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructSLARecoatStyleProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString nameAsGeoString = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
        for (int i = 0; i < name.Length; i++) {
            nameAsGeoString.appendUChar(name[i]);
        }
    }
    return csharpprintheadlessPINVOKE.new_SLARecoatStyleProperty__SWIG_5(GeoString.getCPtr(nameAsGeoString), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  public SLARecoatStyleProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructSLARecoatStyleProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The other wrapper goes through getCPtr, so a null argument reaches the native copy constructor
  /// as a zero pointer.
  /// </summary>
  public SLARecoatStyleProperty(SLARecoatStyleProperty other) : this(csharpprintheadlessPINVOKE.new_SLARecoatStyleProperty__SWIG_6(SLARecoatStyleProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  internal override string typeString() {
    // The result is held in ret so that a pending native exception can be thrown before anything
    // is returned.
    string ret = csharpprintheadlessPINVOKE.SLARecoatStyleProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.SLARecoatStyleProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    // Forwards other's native pointer and returns nothing. Errors appear only through the
    // pending-exception check that follows.
    csharpprintheadlessPINVOKE.SLARecoatStyleProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
