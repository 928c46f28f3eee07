/*
 * Wraps a native document data property object for managed callers. Each constructor asks the
 * native layer to build one, converting any string name into a GeoString, and keeps the returned
 * pointer while the ObjectProperty base receives an upcast copy. Later calls pass swigCPtr to
 * native functions and rethrow any exception the native side left pending. Dispose, also reached
 * from the finalizer, frees the native object only when this wrapper owns it, then clears the
 * handle and lets the base dispose its part.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class DocumentDataProperty : Syrevex.Print.Headless.ObjectProperty {
  /// <summary>
  /// Holds the native pointer typed as this class; the base keeps the pointer upcast to its own
  /// type, which need not be the same address.
  /// </summary>
  private HandleRef swigCPtr;

  public DocumentDataProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.DocumentDataPropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DocumentDataProperty obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer rather than the
    // managed side throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DocumentDataProperty() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serializes an explicit Dispose with the finalizer; once the handle is zero, a
    // second call skips the native delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete so no later path can free the same native
          // object again.
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_DocumentDataProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Appends each UTF-16 char on its own, so a surrogate pair arrives as two units; a null or empty
  /// name yields an empty GeoString.
  /// </summary>
  private static GeoString toGeoString(string name) {
    GeoString geoName = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      foreach (char c in name) {
        geoName.appendUChar(c);
      }
    }
    return geoName;
  }

  public DocumentDataProperty() : this(csharpprintheadlessPINVOKE.new_DocumentDataProperty__SWIG_0(), true) {
    // Native failures are recorded rather than thrown across the boundary, so every call checks
    // the pending slot right after returning.
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public DocumentDataProperty(string name, bool readOnly) : this(csharpprintheadlessPINVOKE.new_DocumentDataProperty__SWIG_1(GeoString.getCPtr(toGeoString(name)), readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public DocumentDataProperty(string name) : this(csharpprintheadlessPINVOKE.new_DocumentDataProperty__SWIG_2(GeoString.getCPtr(toGeoString(name))), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public DocumentDataProperty(string name, DataObject value, bool readOnly) : this(csharpprintheadlessPINVOKE.new_DocumentDataProperty__SWIG_3(GeoString.getCPtr(toGeoString(name)), DataObject.getCPtr(value), readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public DocumentDataProperty(string name, DataObject value) : this(csharpprintheadlessPINVOKE.new_DocumentDataProperty__SWIG_4(GeoString.getCPtr(toGeoString(name)), DataObject.getCPtr(value)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public DocumentDataProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(csharpprintheadlessPINVOKE.new_DocumentDataProperty__SWIG_5(GeoString.getCPtr(toGeoString(name)), DataObject.getCPtr(value), readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null other is passed on as a zero pointer, leaving the native copy constructor to react.
  /// </summary>
  public DocumentDataProperty(DocumentDataProperty other) : this(csharpprintheadlessPINVOKE.new_DocumentDataProperty__SWIG_6(DocumentDataProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  internal override string typeString() {
    string ret = csharpprintheadlessPINVOKE.DocumentDataProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.DocumentDataProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies state from another property through the native side; any failure there surfaces as the
  /// pending exception below.
  /// </summary>
  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    csharpprintheadlessPINVOKE.DocumentDataProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
