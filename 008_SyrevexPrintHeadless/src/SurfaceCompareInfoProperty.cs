/*
 * Wraps a native property object through P/Invoke calls into csharpprintheadlessPINVOKE. Each
 * constructor obtains a native pointer, hands an upcast form of it to the ObjectProperty base and
 * keeps the original in swigCPtr for the calls made in this class. Constructors taking a name
 * first copy it into a GeoString before the native call. After every native call, a pending native
 * exception is rethrown as a managed one. Dispose deletes the native object only when this wrapper
 * owns it, then clears the handle and lets the base release its own state.
 */
using System;
using System.Runtime.InteropServices;

namespace Syrevex.Print.Headless {

public class SurfaceCompareInfoProperty : ObjectProperty {
  /// <summary>
  /// Pairs this wrapper with the native pointer so the wrapper stays reachable during a native
  /// call; it becomes a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by SurfaceCompareInfoPropertyUpcast, while swigCPtr
  /// keeps the unconverted one; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public SurfaceCompareInfoProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.SurfaceCompareInfoPropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SurfaceCompareInfoProperty obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing here with a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~SurfaceCompareInfoProperty() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance serializes Dispose between the finalizer and other callers, so the
    // native delete cannot run twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before deleting, so a repeated Dispose skips the delete.
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_SurfaceCompareInfoProperty(swigCPtr);
        }
        // The handle is zeroed even for a non-owning wrapper, so a second Dispose skips this whole
        // block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base releases its own state only after this class has given up its pointer.
      base.Dispose();
    }
  }

  /// <summary>
  /// The new native object belongs to this wrapper, so Dispose will delete it.
  /// </summary>
  public SurfaceCompareInfoProperty() : this(csharpprintheadlessPINVOKE.new_SurfaceCompareInfoProperty__SWIG_0(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructSurfaceCompareInfoProperty(string name, bool readOnly) {
    // A null or empty name leaves the GeoString empty; otherwise each UTF-16 char is appended
    // separately, so "ab" makes two appendUChar calls.
    GeoString geoName = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      foreach (char ch in name) geoName.appendUChar(ch);
    }
    return csharpprintheadlessPINVOKE.new_SurfaceCompareInfoProperty__SWIG_1(GeoString.getCPtr(geoName), readOnly);
  }

  public SurfaceCompareInfoProperty(string name, bool readOnly) : this(SwigConstructSurfaceCompareInfoProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructSurfaceCompareInfoProperty(string name) {
    GeoString geoName = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      foreach (char ch in name) geoName.appendUChar(ch);
    }
    return csharpprintheadlessPINVOKE.new_SurfaceCompareInfoProperty__SWIG_2(GeoString.getCPtr(geoName));
  }

  public SurfaceCompareInfoProperty(string name) : this(SwigConstructSurfaceCompareInfoProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructSurfaceCompareInfoProperty(string name, DataObject value, bool readOnly) {
    GeoString geoName = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      foreach (char ch in name) geoName.appendUChar(ch);
    }
    return csharpprintheadlessPINVOKE.new_SurfaceCompareInfoProperty__SWIG_3(GeoString.getCPtr(geoName), DataObject.getCPtr(value), readOnly);
  }

  public SurfaceCompareInfoProperty(string name, DataObject value, bool readOnly) : this(SwigConstructSurfaceCompareInfoProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructSurfaceCompareInfoProperty(string name, DataObject value) {
    GeoString geoName = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      foreach (char ch in name) geoName.appendUChar(ch);
    }
    return csharpprintheadlessPINVOKE.new_SurfaceCompareInfoProperty__SWIG_4(GeoString.getCPtr(geoName), DataObject.getCPtr(value));
  }

  public SurfaceCompareInfoProperty(string name, DataObject value) : this(SwigConstructSurfaceCompareInfoProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructSurfaceCompareInfoProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString geoName = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      foreach (char ch in name) geoName.appendUChar(ch);
    }
    return csharpprintheadlessPINVOKE.new_SurfaceCompareInfoProperty__SWIG_5(GeoString.getCPtr(geoName), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  public SurfaceCompareInfoProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructSurfaceCompareInfoProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native copy is owned by the new wrapper; a null other reaches the native side as a zero
  /// handle through getCPtr.
  /// </summary>
  public SurfaceCompareInfoProperty(SurfaceCompareInfoProperty other) : this(csharpprintheadlessPINVOKE.new_SurfaceCompareInfoProperty__SWIG_6(SurfaceCompareInfoProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  internal override string typeString() {
    // Queries the native object's type string through this class's own pointer rather than the
    // base's upcast one.
    string ret = csharpprintheadlessPINVOKE.SurfaceCompareInfoProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.SurfaceCompareInfoProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The copy from other happens on the native side, and any native failure surfaces as the
  /// exception thrown below.
  /// </summary>
  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    csharpprintheadlessPINVOKE.SurfaceCompareInfoProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
