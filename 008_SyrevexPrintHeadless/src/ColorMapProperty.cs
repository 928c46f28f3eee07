/*
 * Wraps a native color-map property behind a managed object that keeps a handle to the native
 * pointer and deletes the native object on dispose when it owns it. Each public constructor has a
 * static helper build the native object, turning the name into a GeoString first. It then chains
 * to the pointer constructor, which passes an upcast pointer to the base and keeps the original
 * here. Afterwards it rethrows any exception the native call left pending, as the query and
 * setFrom calls do too.
 */
namespace Syrevex.Print.Headless {

using global::System;
using global::System.Runtime.InteropServices;

public class ColorMapProperty : ObjectProperty {
  /// <summary>
  /// Native pointer used by every call on this class; it is reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while this class keeps the original, and cMemoryOwn
  /// decides whether Dispose deletes the native object.
  /// </summary>
  public ColorMapProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.ColorMapPropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ColorMapProperty obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
    // dereference failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ColorMapProperty() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes concurrent disposal with the finalizer. The zero-handle check makes a
  /// second call skip deletion, and the ownership flag is cleared before delete_ColorMapProperty so
  /// the native object is freed at most once; base.Dispose still runs on every call.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_ColorMapProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ColorMapProperty() : this(csharpprintheadlessPINVOKE.new_ColorMapProperty__SWIG_0(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends each UTF-16 char one at a time, so "ab" makes two appendUChar calls; a null or empty
  /// name yields an empty GeoString rather than an error.
  /// </summary>
  private static GeoString ToGeoString(string name) {
    GeoString geoName = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      foreach (char c in name) {
        geoName.appendUChar(c);
      }
    }
    return geoName;
  }

  /// <summary>
  /// Static helpers let the name conversion run inside the this(...) initializer, before any
  /// instance exists.
  /// </summary>
  private static IntPtr SwigConstructColorMapProperty(string name, bool readOnly) {
    return csharpprintheadlessPINVOKE.new_ColorMapProperty__SWIG_1(GeoString.getCPtr(ToGeoString(name)), readOnly);
  }

  public ColorMapProperty(string name, bool readOnly) : this(SwigConstructColorMapProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructColorMapProperty(string name) {
    return csharpprintheadlessPINVOKE.new_ColorMapProperty__SWIG_2(GeoString.getCPtr(ToGeoString(name)));
  }

  public ColorMapProperty(string name) : this(SwigConstructColorMapProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructColorMapProperty(string name, DataObject value, bool readOnly) {
    return csharpprintheadlessPINVOKE.new_ColorMapProperty__SWIG_3(GeoString.getCPtr(ToGeoString(name)), DataObject.getCPtr(value), readOnly);
  }

  public ColorMapProperty(string name, DataObject value, bool readOnly) : this(SwigConstructColorMapProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructColorMapProperty(string name, DataObject value) {
    return csharpprintheadlessPINVOKE.new_ColorMapProperty__SWIG_4(GeoString.getCPtr(ToGeoString(name)), DataObject.getCPtr(value));
  }

  public ColorMapProperty(string name, DataObject value) : this(SwigConstructColorMapProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructColorMapProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    return csharpprintheadlessPINVOKE.new_ColorMapProperty__SWIG_5(GeoString.getCPtr(ToGeoString(name)), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  public ColorMapProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructColorMapProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passing null here sends a zero pointer to the native copy constructor via getCPtr.
  /// </summary>
  public ColorMapProperty(ColorMapProperty other) : this(csharpprintheadlessPINVOKE.new_ColorMapProperty__SWIG_6(ColorMapProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  internal override string typeString() {
    string ret = csharpprintheadlessPINVOKE.ColorMapProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.ColorMapProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies the other property's value on the native side; SWIGTYPE_p_IGeoProperty.getCPtr supplies
  /// its raw pointer.
  /// </summary>
  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    csharpprintheadlessPINVOKE.ColorMapProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
