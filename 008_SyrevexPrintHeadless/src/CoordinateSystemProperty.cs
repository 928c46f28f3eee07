/*
 * Wraps a native coordinate-system property behind a managed class. Every constructor gets a
 * native pointer through the interop layer, hands an upcast copy to the base wrapper and keeps the
 * raw pointer itself. String names are copied character by character into a GeoString before the
 * native constructor runs. Every call into native code is followed by a check that rethrows any
 * exception the native side left pending, and disposal deletes the native object only when this
 * wrapper owns it.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class CoordinateSystemProperty : ObjectProperty {
  /// <summary>
  /// Raw pointer to the native object as this type; it hides the base field, which holds the upcast
  /// pointer instead, and is reset to a zero handle once disposed.
  /// </summary>
  private new HandleRef swigCPtr;

  public CoordinateSystemProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.CoordinateSystemPropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CoordinateSystemProperty obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer rather than the
    // call failing on the managed side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CoordinateSystemProperty() {
    Dispose();
  }

  public override void Dispose() {
    // Under the lock, a second or concurrent call finds the zeroed handle and skips the native
    // delete, so this class deletes the native object at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is inherited, so clearing it before the delete means the base
          // Dispose called below sees it as false.
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_CoordinateSystemProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base wrapper is disposed on every call, even when this handle was already zero.
      base.Dispose();
    }
  }

  public CoordinateSystemProperty() : this(csharpprintheadlessPINVOKE.new_CoordinateSystemProperty__SWIG_0(), true) {
    // A native failure during construction is left pending by the interop layer; this check
    // retrieves and throws it after the wrapper already holds the returned pointer.
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static so it can run inside the constructor chain before this(...) needs the pointer; a null
  /// or empty name yields an empty GeoString, while "ab" makes two appendUChar calls, one per
  /// UTF-16 code unit.
  /// </summary>
  private static IntPtr SwigConstructCoordinateSystemProperty(string name, bool readOnly) {
    GeoString tmpname = new GeoString();
    if (name != null && name.Length > 0) for (int i=0; i<name.Length; ++i) tmpname.appendUChar(name[i]);
    return csharpprintheadlessPINVOKE.new_CoordinateSystemProperty__SWIG_1(GeoString.getCPtr(tmpname), readOnly);
  }

  public CoordinateSystemProperty(string name, bool readOnly) : this(SwigConstructCoordinateSystemProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructCoordinateSystemProperty(string name) {
    GeoString tmpname = new GeoString();
    if (name != null && name.Length > 0) for (int i=0; i<name.Length; ++i) tmpname.appendUChar(name[i]);
    return csharpprintheadlessPINVOKE.new_CoordinateSystemProperty__SWIG_2(GeoString.getCPtr(tmpname));
  }

  public CoordinateSystemProperty(string name) : this(SwigConstructCoordinateSystemProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructCoordinateSystemProperty(string name, DataObject value, bool readOnly) {
    GeoString tmpname = new GeoString();
    if (name != null && name.Length > 0) for (int i=0; i<name.Length; ++i) tmpname.appendUChar(name[i]);
    return csharpprintheadlessPINVOKE.new_CoordinateSystemProperty__SWIG_3(GeoString.getCPtr(tmpname), DataObject.getCPtr(value), readOnly);
  }

  public CoordinateSystemProperty(string name, DataObject value, bool readOnly) : this(SwigConstructCoordinateSystemProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructCoordinateSystemProperty(string name, DataObject value) {
    GeoString tmpname = new GeoString();
    if (name != null && name.Length > 0) for (int i=0; i<name.Length; ++i) tmpname.appendUChar(name[i]);
    return csharpprintheadlessPINVOKE.new_CoordinateSystemProperty__SWIG_4(GeoString.getCPtr(tmpname), DataObject.getCPtr(value));
  }

  public CoordinateSystemProperty(string name, DataObject value) : this(SwigConstructCoordinateSystemProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructCoordinateSystemProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString tmpname = new GeoString();
    if (name != null && name.Length > 0) for (int i=0; i<name.Length; ++i) tmpname.appendUChar(name[i]);
    return csharpprintheadlessPINVOKE.new_CoordinateSystemProperty__SWIG_5(GeoString.getCPtr(tmpname), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  public CoordinateSystemProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructCoordinateSystemProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null other reaches native code as a zero handle through getCPtr.
  /// </summary>
  public CoordinateSystemProperty(CoordinateSystemProperty other) : this(csharpprintheadlessPINVOKE.new_CoordinateSystemProperty__SWIG_6(CoordinateSystemProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each forwarding method passes this wrapper's own pointer to native code and rethrows any
  /// pending native exception before returning.
  /// </summary>
  internal override string typeString() {
    string ret = csharpprintheadlessPINVOKE.CoordinateSystemProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.CoordinateSystemProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    csharpprintheadlessPINVOKE.CoordinateSystemProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
