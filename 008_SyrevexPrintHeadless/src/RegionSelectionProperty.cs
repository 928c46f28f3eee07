/*
 * Wraps a native region selection property as an ObjectProperty. Constructors call a native
 * factory, pass the resulting pointer with ownership to the pointer-taking constructor, and
 * rethrow any native exception left pending. A string name is turned into a GeoString one
 * character at a time before it crosses to native code. The wrapper keeps its own typed handle
 * next to the base's upcast handle, and Dispose frees the native object only when owned.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class RegionSelectionProperty : ObjectProperty {
  /// <summary>
  /// Typed pointer for this class's native calls; the base class holds the same object through an
  /// upcast pointer.
  /// </summary>
  private new HandleRef swigCPtr;

  /// <summary>
  /// Any caller that passes false here keeps ownership, and Dispose will then only drop the handle
  /// without deleting.
  /// </summary>
  public RegionSelectionProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.RegionSelectionPropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RegionSelectionProperty obj) {
    // Returns a zero handle for null, which lets optional wrappers be passed through unchanged.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RegionSelectionProperty() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means the object was already disposed or never set, so the delete and the
      // reset are both skipped.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Flipping the flag first guarantees at most one native delete per wrapper even if
          // Dispose is called again.
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_RegionSelectionProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppressing finalization here stops the finalizer from calling Dispose a second time once
      // cleanup has run.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RegionSelectionProperty() : this(csharpprintheadlessPINVOKE.new_RegionSelectionProperty__SWIG_0(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies name into a new GeoString one UTF-16 unit per appendUChar call, so "abc" takes three
  /// calls and a character outside the basic plane takes two; null and empty both give an empty
  /// GeoString.
  /// </summary>
  private static IntPtr SwigConstructRegionSelectionProperty(string name, bool readOnly) {
    GeoString from_name = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i=0; i<name.Length; i++) {
        from_name.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_RegionSelectionProperty__SWIG_1(GeoString.getCPtr(from_name), readOnly);
  }

  /// <summary>
  /// Every public constructor follows this pattern: build the native object, wrap it with
  /// ownership, then throw any pending native exception.
  /// </summary>
  public RegionSelectionProperty(string name, bool readOnly) : this(RegionSelectionProperty.SwigConstructRegionSelectionProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructRegionSelectionProperty(string name) {
    GeoString from_name = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i=0; i<name.Length; i++) {
        from_name.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_RegionSelectionProperty__SWIG_2(GeoString.getCPtr(from_name));
  }

  public RegionSelectionProperty(string name) : this(RegionSelectionProperty.SwigConstructRegionSelectionProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DataObject.getCPtr turns a null value into a zero pointer before the factory call.
  /// </summary>
  private static IntPtr SwigConstructRegionSelectionProperty(string name, DataObject value, bool readOnly) {
    GeoString from_name = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i=0; i<name.Length; i++) {
        from_name.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_RegionSelectionProperty__SWIG_3(GeoString.getCPtr(from_name), DataObject.getCPtr(value), readOnly);
  }

  public RegionSelectionProperty(string name, DataObject value, bool readOnly) : this(RegionSelectionProperty.SwigConstructRegionSelectionProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructRegionSelectionProperty(string name, DataObject value) {
    GeoString from_name = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i=0; i<name.Length; i++) {
        from_name.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_RegionSelectionProperty__SWIG_4(GeoString.getCPtr(from_name), DataObject.getCPtr(value));
  }

  public RegionSelectionProperty(string name, DataObject value) : this(RegionSelectionProperty.SwigConstructRegionSelectionProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructRegionSelectionProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString from_name = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i=0; i<name.Length; i++) {
        from_name.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_RegionSelectionProperty__SWIG_5(GeoString.getCPtr(from_name), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  public RegionSelectionProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(RegionSelectionProperty.SwigConstructRegionSelectionProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies other on the native side through its handle; a null other is sent as a zero pointer.
  /// </summary>
  public RegionSelectionProperty(RegionSelectionProperty other) : this(csharpprintheadlessPINVOKE.new_RegionSelectionProperty__SWIG_6(RegionSelectionProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  internal override string typeString() {
    // The native type name is returned as a string; a pending native exception is thrown in place
    // of the result.
    string ret = csharpprintheadlessPINVOKE.RegionSelectionProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.RegionSelectionProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    // other's handle is forwarded as is, with a null other becoming a zero pointer.
    csharpprintheadlessPINVOKE.RegionSelectionProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
