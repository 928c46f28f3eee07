/*
 * Wraps a native NurbCurveProperty object in a managed ObjectProperty subclass, forwarding each
 * operation through the csharpprintheadlessPINVOKE interop layer using the native pointer held in
 * swigCPtr. Every constructor obtains a native pointer, passes its up-cast form to the
 * ObjectProperty constructor with ownership set to true, and then rethrows any exception the
 * native call left pending. Dispose, also reached from the finalizer, deletes the native object at
 * most once when owned and then chains to the base Dispose.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class NurbCurveProperty : ObjectProperty {
  /// <summary>
  /// Holds the pointer to the derived native object, while the base class receives the up-cast
  /// pointer, so the NurbCurveProperty-specific native calls below use this one.
  /// </summary>
  private HandleRef swigCPtr;

  public NurbCurveProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.NurbCurvePropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NurbCurveProperty obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
    // method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NurbCurveProperty() {
    Dispose();
  }

  public override void Dispose() {
    // Locking serialises an explicit Dispose with the finalizer's call, so the ownership check and
    // the delete cannot interleave.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose skips deletion even if
          // the handle were still set.
          swigCMemOwn = false;

          csharpprintheadlessPINVOKE.delete_NurbCurveProperty(swigCPtr);
        }
        // The handle is zeroed even for non-owned objects, so later Dispose calls take the empty
        // branch.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed because the native side has already been handled, and
      // base.Dispose then releases the ObjectProperty part.
      System.GC.SuppressFinalize(this);base.Dispose();
    }
  }


  public NurbCurveProperty() : this(csharpprintheadlessPINVOKE.new_NurbCurveProperty__SWIG_0(), true) {
    // Native failures are recorded as pending rather than thrown across the interop boundary, so
    // each constructor checks and rethrows them here.
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructNurbCurveProperty(string name, bool readOnly) {
    GeoString name_gs = new GeoString();
    // A null or empty name leaves the GeoString empty, and otherwise each UTF-16 char is appended
    // separately, so "ab" makes two appendUChar calls.
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++) {
        name_gs.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_NurbCurveProperty__SWIG_1(GeoString.getCPtr(name_gs), readOnly);
  }

  public NurbCurveProperty(string name, bool readOnly) : this(SwigConstructNurbCurveProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructNurbCurveProperty(string name) {
    GeoString name_gs = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++) {
        name_gs.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_NurbCurveProperty__SWIG_2(GeoString.getCPtr(name_gs));
  }

  public NurbCurveProperty(string name) : this(SwigConstructNurbCurveProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructNurbCurveProperty(string name, DataObject value, bool readOnly) {
    GeoString name_gs = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++) {
        name_gs.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_NurbCurveProperty__SWIG_3(GeoString.getCPtr(name_gs), DataObject.getCPtr(value), readOnly);
  }

  public NurbCurveProperty(string name, DataObject value, bool readOnly) : this(SwigConstructNurbCurveProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructNurbCurveProperty(string name, DataObject value) {
    GeoString name_gs = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++) {
        name_gs.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_NurbCurveProperty__SWIG_4(GeoString.getCPtr(name_gs), DataObject.getCPtr(value));
  }

  public NurbCurveProperty(string name, DataObject value) : this(SwigConstructNurbCurveProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructNurbCurveProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString name_gs = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++) {
        name_gs.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_NurbCurveProperty__SWIG_5(GeoString.getCPtr(name_gs), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  public NurbCurveProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructNurbCurveProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy construction passes the source through getCPtr, so a null source reaches the native side
  /// as a zero pointer.
  /// </summary>
  public NurbCurveProperty(NurbCurveProperty other) : this(csharpprintheadlessPINVOKE.new_NurbCurveProperty__SWIG_6(NurbCurveProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  internal override string typeString() {
    // The pending-exception check runs before returning, so a failed native call throws instead of
    // returning its string.
    string returnValue = csharpprintheadlessPINVOKE.NurbCurveProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public override string propertyTypeString() {
    string returnValue = csharpprintheadlessPINVOKE.NurbCurveProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    // Copies state from another native property into this one, and any native failure surfaces as
    // a managed exception on the following line.
    csharpprintheadlessPINVOKE.NurbCurveProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
