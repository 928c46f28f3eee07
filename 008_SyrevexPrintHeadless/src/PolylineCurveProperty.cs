/*
 * Wraps a native polyline-curve property object in a managed class that keeps its native pointer
 * in a HandleRef and forwards each operation through the P/Invoke class. Each constructor first
 * obtains a native pointer, directly or through a static helper that copies the managed name into
 * a GeoString, then passes that pointer to the pointer constructor with ownership set to true.
 * After every native call, a pending exception recorded on the native side is rethrown as a
 * managed exception. Dispose deletes the native object only when this wrapper owns it, then runs
 * the base class's disposal.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class PolylineCurveProperty : ObjectProperty {
  /// <summary>
  /// Hides the base field: the base class gets the upcast pointer, while this field keeps the
  /// pointer to the derived native type for this class's own calls.
  /// </summary>
  private new HandleRef swigCPtr;

  /// <summary>
  /// The upcast call converts the derived pointer before the base class stores it, so base-class
  /// calls receive the pointer form they expect.
  /// </summary>
  public PolylineCurveProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.PolylineCurvePropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PolylineCurveProperty obj) {
    // A null wrapper yields a zero handle, so native calls receive a null pointer instead of the
    // wrapper throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PolylineCurveProperty() {
    // Runs only if Dispose was never called, because Dispose suppresses finalization.
    Dispose();
  }

  public override void Dispose() {
    // The lock keeps an explicit Dispose and other Dispose calls on the same object from deleting
    // the native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated Dispose cannot free the same
          // pointer again.
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_PolylineCurveProperty(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip this whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public PolylineCurveProperty() : this(csharpprintheadlessPINVOKE.new_PolylineCurveProperty__SWIG_0(), true) {
    // The native constructor reports failure through the pending-exception slot rather than by
    // return value, so the check follows the call.
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends the name one UTF-16 code unit at a time, so "ab" gives two appendUChar calls; a null
  /// or empty name leaves the GeoString empty.
  /// </summary>
  private static IntPtr SwigConstructPolylineCurveProperty(string name, bool readOnly) {
    GeoString name_string = new GeoString();
    if(!String.IsNullOrEmpty(name)) {
      for(int index = 0; index < name.Length; ++index) {
        name_string.appendUChar(name[index]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PolylineCurveProperty__SWIG_1(GeoString.getCPtr(name_string), readOnly);
  }

  public PolylineCurveProperty(string name, bool readOnly) : this(SwigConstructPolylineCurveProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructPolylineCurveProperty(string name) {
    GeoString name_string = new GeoString();
    if(!String.IsNullOrEmpty(name)) {
      for(int index = 0; index < name.Length; ++index) {
        name_string.appendUChar(name[index]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PolylineCurveProperty__SWIG_2(GeoString.getCPtr(name_string));
  }

  /// <summary>
  /// Same pattern as the other name-based overloads, differing only in which native constructor the
  /// helper calls.
  /// </summary>
  public PolylineCurveProperty(string name) : this(SwigConstructPolylineCurveProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructPolylineCurveProperty(string name, DataObject value, bool readOnly) {
    GeoString name_string = new GeoString();
    if(!String.IsNullOrEmpty(name)) {
      for(int index = 0; index < name.Length; ++index) {
        name_string.appendUChar(name[index]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PolylineCurveProperty__SWIG_3(GeoString.getCPtr(name_string), DataObject.getCPtr(value), readOnly);
  }

  public PolylineCurveProperty(string name, DataObject value, bool readOnly) : this(SwigConstructPolylineCurveProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructPolylineCurveProperty(string name, DataObject value) {
    GeoString name_string = new GeoString();
    if(!String.IsNullOrEmpty(name)) {
      for(int index = 0; index < name.Length; ++index) {
        name_string.appendUChar(name[index]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PolylineCurveProperty__SWIG_4(GeoString.getCPtr(name_string), DataObject.getCPtr(value));
  }

  public PolylineCurveProperty(string name, DataObject value) : this(SwigConstructPolylineCurveProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructPolylineCurveProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString name_string = new GeoString();
    if(!String.IsNullOrEmpty(name)) {
      for(int index = 0; index < name.Length; ++index) {
        name_string.appendUChar(name[index]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PolylineCurveProperty__SWIG_5(GeoString.getCPtr(name_string), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  public PolylineCurveProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructPolylineCurveProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies a native property; a null argument reaches the native side as a zero pointer through
  /// getCPtr.
  /// </summary>
  public PolylineCurveProperty(PolylineCurveProperty other) : this(csharpprintheadlessPINVOKE.new_PolylineCurveProperty__SWIG_6(PolylineCurveProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  internal override string typeString() {
    // Uses the derived pointer, so the native call runs on the PolylineCurveProperty object.
    string ret = csharpprintheadlessPINVOKE.PolylineCurveProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.PolylineCurveProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    // Passes the other property's raw pointer to the native copy; failures surface only through
    // the pending-exception check below.
    csharpprintheadlessPINVOKE.PolylineCurveProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
