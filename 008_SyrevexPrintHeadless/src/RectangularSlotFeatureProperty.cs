/*
 * Wraps a native rectangular slot feature property as an ObjectProperty. Each public constructor
 * gets a pointer from a native factory, hands it to the pointer-taking constructor with ownership,
 * and then rethrows any exception the native call left pending. Names are copied character by
 * character into a GeoString before the factory call. Dispose deletes the native object only while
 * this wrapper owns it.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class RectangularSlotFeatureProperty : ObjectProperty {
  /// <summary>
  /// Hides the base handle with the pointer to this exact native type; the base keeps the upcast
  /// pointer, so calls specific to this class go through this field.
  /// </summary>
  private new HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; every public constructor below
  /// passes true.
  /// </summary>
  public RectangularSlotFeatureProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.RectangularSlotFeaturePropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RectangularSlotFeatureProperty obj) {
    // A null wrapper maps to a zero handle, so it can be passed straight to a native call.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RectangularSlotFeatureProperty() {
    Dispose();
  }

  public override void Dispose() {
    // Locking serializes concurrent Dispose calls, so the ownership flag is cleared before another
    // call can test it.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Cleared before the delete so a later call cannot delete the same native object twice.
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_RectangularSlotFeatureProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // With the native object released the finalizer has nothing left to do; base.Dispose then
      // runs the base class's own cleanup.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RectangularSlotFeatureProperty() : this(csharpprintheadlessPINVOKE.new_RectangularSlotFeatureProperty__SWIG_0(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a GeoString by appending each UTF-16 code unit of name; a null or empty name yields an
  /// empty GeoString, and "ab" gives two appendUChar calls. Returns the pointer to the newly
  /// created native property.
  /// </summary>
  private static IntPtr SwigConstructRectangularSlotFeatureProperty(string name, bool readOnly) {
    GeoString from_name = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i=0; i<name.Length; i++) {
        from_name.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_RectangularSlotFeatureProperty__SWIG_1(GeoString.getCPtr(from_name), readOnly);
  }

  /// <summary>
  /// The factory runs as the argument to this(...), so a pending native exception is checked only
  /// after the wrapper already holds and owns the pointer.
  /// </summary>
  public RectangularSlotFeatureProperty(string name, bool readOnly) : this(RectangularSlotFeatureProperty.SwigConstructRectangularSlotFeatureProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructRectangularSlotFeatureProperty(string name) {
    GeoString from_name = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i=0; i<name.Length; i++) {
        from_name.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_RectangularSlotFeatureProperty__SWIG_2(GeoString.getCPtr(from_name));
  }

  public RectangularSlotFeatureProperty(string name) : this(RectangularSlotFeatureProperty.SwigConstructRectangularSlotFeatureProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// value goes through DataObject.getCPtr, so a null value reaches the factory as a zero pointer.
  /// </summary>
  private static IntPtr SwigConstructRectangularSlotFeatureProperty(string name, DataObject value, bool readOnly) {
    GeoString from_name = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i=0; i<name.Length; i++) {
        from_name.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_RectangularSlotFeatureProperty__SWIG_3(GeoString.getCPtr(from_name), DataObject.getCPtr(value), readOnly);
  }

  public RectangularSlotFeatureProperty(string name, DataObject value, bool readOnly) : this(RectangularSlotFeatureProperty.SwigConstructRectangularSlotFeatureProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructRectangularSlotFeatureProperty(string name, DataObject value) {
    GeoString from_name = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i=0; i<name.Length; i++) {
        from_name.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_RectangularSlotFeatureProperty__SWIG_4(GeoString.getCPtr(from_name), DataObject.getCPtr(value));
  }

  public RectangularSlotFeatureProperty(string name, DataObject value) : this(RectangularSlotFeatureProperty.SwigConstructRectangularSlotFeatureProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructRectangularSlotFeatureProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString from_name = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i=0; i<name.Length; i++) {
        from_name.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_RectangularSlotFeatureProperty__SWIG_5(GeoString.getCPtr(from_name), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  public RectangularSlotFeatureProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(RectangularSlotFeatureProperty.SwigConstructRectangularSlotFeatureProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native copy is made from other's handle; a null other reaches the native call as a zero
  /// pointer.
  /// </summary>
  public RectangularSlotFeatureProperty(RectangularSlotFeatureProperty other) : this(csharpprintheadlessPINVOKE.new_RectangularSlotFeatureProperty__SWIG_6(RectangularSlotFeatureProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  internal override string typeString() {
    // Returns the string the native object reports, or throws if the native call recorded an
    // exception.
    string ret = csharpprintheadlessPINVOKE.RectangularSlotFeatureProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.RectangularSlotFeatureProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    csharpprintheadlessPINVOKE.RectangularSlotFeatureProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
