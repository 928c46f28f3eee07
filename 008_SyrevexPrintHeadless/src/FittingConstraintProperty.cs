/*
 * Wraps a native property object that managed code can create from a name, an optional DataObject
 * value and read-only and notify-on-change flags, or copy from another instance. Managed names are
 * rebuilt character by character into GeoString objects before they are handed to the native
 * constructors. The wrapper owns each native object it creates and frees it once, in Dispose or
 * the finalizer. Every native call is followed by a check that rethrows any pending native
 * exception.
 */
namespace Syrevex.Print.Headless {
using System;
using System.Runtime.InteropServices;

public class FittingConstraintProperty : ObjectProperty {
  private HandleRef swigCPtr;

  public FittingConstraintProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.FittingConstraintPropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers such as the copy constructor pass a zero
  /// pointer to native code instead of dereferencing null.
  /// </summary>
  public static HandleRef getCPtr(FittingConstraintProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FittingConstraintProperty() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete and the handle is zeroed under the
  /// lock, so repeated calls or the finalizer free the native object at most once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_FittingConstraintProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public FittingConstraintProperty() : this(csharpprintheadlessPINVOKE.new_FittingConstraintProperty__SWIG_0(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Null or empty text yields an empty GeoString. Otherwise each UTF-16 code unit is appended in
  /// order, so "ab" makes two appendUChar calls, 'a' then 'b'. A character outside the basic plane
  /// arrives as two separate surrogate units.
  /// </summary>
  private static GeoString toGeoString(string text) {
    GeoString geoText = new GeoString();
    if (!String.IsNullOrEmpty(text))
    {
      foreach (char ch in text)
      {
        geoText.appendUChar(ch);
      }
    }
    return geoText;
  }

  /// <summary>
  /// Building the native argument in a static method lets the string conversion run inside the
  /// this(...) initializer, before the instance exists. The other overloads below follow the same
  /// pattern.
  /// </summary>
  private static IntPtr SwigConstructFittingConstraintProperty(string name, bool readOnly) {
    return csharpprintheadlessPINVOKE.new_FittingConstraintProperty__SWIG_1(GeoString.getCPtr(toGeoString(name)), readOnly);
  }

  public FittingConstraintProperty(string name, bool readOnly) : this(SwigConstructFittingConstraintProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructFittingConstraintProperty(string name) {
    return csharpprintheadlessPINVOKE.new_FittingConstraintProperty__SWIG_2(GeoString.getCPtr(toGeoString(name)));
  }

  public FittingConstraintProperty(string name) : this(SwigConstructFittingConstraintProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructFittingConstraintProperty(string name, DataObject value, bool readOnly) {
    return csharpprintheadlessPINVOKE.new_FittingConstraintProperty__SWIG_3(GeoString.getCPtr(toGeoString(name)), DataObject.getCPtr(value), readOnly);
  }

  public FittingConstraintProperty(string name, DataObject value, bool readOnly) : this(SwigConstructFittingConstraintProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructFittingConstraintProperty(string name, DataObject value) {
    return csharpprintheadlessPINVOKE.new_FittingConstraintProperty__SWIG_4(GeoString.getCPtr(toGeoString(name)), DataObject.getCPtr(value));
  }

  public FittingConstraintProperty(string name, DataObject value) : this(SwigConstructFittingConstraintProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// readOnly and notifyOnChange are passed through unchanged. The shorter overloads call different
  /// native constructors that take fewer of these flags.
  /// </summary>
  private static IntPtr SwigConstructFittingConstraintProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    return csharpprintheadlessPINVOKE.new_FittingConstraintProperty__SWIG_5(GeoString.getCPtr(toGeoString(name)), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  public FittingConstraintProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructFittingConstraintProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper takes ownership of the pointer returned by the native copy constructor, since it
  /// chains with ownership set to true.
  /// </summary>
  public FittingConstraintProperty(FittingConstraintProperty other) : this(csharpprintheadlessPINVOKE.new_FittingConstraintProperty__SWIG_6(getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pending-exception check runs before the string is returned, so a native failure throws
  /// instead of handing back a result.
  /// </summary>
  internal override string typeString() {
                    string ret = csharpprintheadlessPINVOKE.FittingConstraintProperty_typeString(swigCPtr);
                    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
  }

  public override string propertyTypeString() {
                    string ret = csharpprintheadlessPINVOKE.FittingConstraintProperty_propertyTypeString(swigCPtr);
                    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
  }

  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
                    csharpprintheadlessPINVOKE.FittingConstraintProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
                    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
