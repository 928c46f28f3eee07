/*
 * Wraps a native coordinates-parameter property in a managed class derived from ObjectProperty.
 * Each public constructor first obtains a native pointer: directly from a native factory, or after
 * copying a .NET string name into a GeoString one character at a time. It then passes that
 * pointer, owned, to the (IntPtr, bool) constructor, which also gives the base class the pointer
 * converted to the base type. After every native call, any exception the interop layer recorded is
 * rethrown in managed code. Dispose deletes the native object only when this wrapper owns it, then
 * lets the base release its own state.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class GeoParamCoordsProperty : ObjectProperty {
  /// <summary>
  /// Pointer to the native object as this derived type; the base keeps its own upcast pointer.
  /// HandleRef keeps this wrapper from being collected while a native call that uses it is still
  /// running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cPtr must point to a native object of this type. The base receives the pointer converted to
  /// the base type so that base-class calls use the right address. cMemoryOwn decides whether
  /// Dispose deletes the native object.
  /// </summary>
  public GeoParamCoordsProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.GeoParamCoordsPropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  public static HandleRef getCPtr(GeoParamCoordsProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Lets an owned native object that was never disposed explicitly still be freed when the wrapper
  /// is collected.
  /// </summary>
  ~GeoParamCoordsProperty() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means the wrapper was already disposed or never attached, so a repeated
      // Dispose deletes nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so even if this block were entered again, the
          // object would not be deleted a second time.
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_GeoParamCoordsProperty(swigCPtr);
        }
        // The handle is zeroed even for a non-owned object, so later calls through this wrapper
        // pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The native side is released, so the finalizer has nothing left to do.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public GeoParamCoordsProperty() : this(csharpprintheadlessPINVOKE.new_GeoParamCoordsProperty__SWIG_0(), true) {
    // The native side records an error rather than throwing across the boundary; checking here
    // turns a failed construction into a managed exception.
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  // Constructor implicitly converts GeoString
  public GeoParamCoordsProperty(string name, bool readOnly) : this(SwigConstructGeoParamCoordsProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Null and empty names both give an empty GeoString. Otherwise each UTF-16 char is appended in
  /// order, so "ab" becomes appendUChar('a') and then appendUChar('b'), and a surrogate pair is
  /// appended as two separate units.
  /// </summary>
  private static IntPtr SwigConstructGeoParamCoordsProperty(string name, bool readOnly) {
    GeoString temp_name = new GeoString();
    if (name != null && name != string.Empty) {
      for (int i = 0; i < name.Length; i++) {
        temp_name.appendUChar(name[i]);
      }
    }
    // readOnly is passed straight to the native constructor; the returned pointer is owned by the
    // wrapper built from it.
    return csharpprintheadlessPINVOKE.new_GeoParamCoordsProperty__SWIG_1(GeoString.getCPtr(temp_name), readOnly);
  }

  // Constructor implicitly converts GeoString
  public GeoParamCoordsProperty(string name) : this(SwigConstructGeoParamCoordsProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Same name conversion; this overload calls the native constructor without a read-only flag.
  /// </summary>
  private static IntPtr SwigConstructGeoParamCoordsProperty(string name) {
    GeoString temp_name = new GeoString();
    if (name != null && name != string.Empty) {
      for (int i = 0; i < name.Length; i++) {
        temp_name.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_GeoParamCoordsProperty__SWIG_2(GeoString.getCPtr(temp_name));
  }

  // Constructor implicitly converts GeoString
  public GeoParamCoordsProperty(string name, DataObject value, bool readOnly) : this(SwigConstructGeoParamCoordsProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Same name conversion; value is passed as its native pointer together with readOnly.
  /// </summary>
  private static IntPtr SwigConstructGeoParamCoordsProperty(string name, DataObject value, bool readOnly) {
    GeoString temp_name = new GeoString();
    if (name != null && name != string.Empty) {
      for (int i = 0; i < name.Length; i++) {
        temp_name.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_GeoParamCoordsProperty__SWIG_3(GeoString.getCPtr(temp_name), DataObject.getCPtr(value), readOnly);
  }

  // Constructor implicitly converts GeoString
  public GeoParamCoordsProperty(string name, DataObject value) : this(SwigConstructGeoParamCoordsProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Same name conversion; value is passed with no flags.
  /// </summary>
  private static IntPtr SwigConstructGeoParamCoordsProperty(string name, DataObject value) {
    GeoString temp_name = new GeoString();
    if (name != null && name != string.Empty) {
      for (int i = 0; i < name.Length; i++) {
        temp_name.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_GeoParamCoordsProperty__SWIG_4(GeoString.getCPtr(temp_name), DataObject.getCPtr(value));
  }

  // Constructor implicitly converts GeoString
  public GeoParamCoordsProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructGeoParamCoordsProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Same name conversion; readOnly and notifyOnChange are both passed through.
  /// </summary>
  private static IntPtr SwigConstructGeoParamCoordsProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString temp_name = new GeoString();
    if (name != null && name != string.Empty) {
      for (int i = 0; i < name.Length; i++) {
        temp_name.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_GeoParamCoordsProperty__SWIG_5(GeoString.getCPtr(temp_name), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  /// <summary>
  /// Builds a new native object from other's native pointer and owns it independently of other. A
  /// null other passes a zero handle.
  /// </summary>
  public GeoParamCoordsProperty(GeoParamCoordsProperty other) : this(csharpprintheadlessPINVOKE.new_GeoParamCoordsProperty__SWIG_6(GeoParamCoordsProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native type name as a managed string, after the pending-exception check.
  /// </summary>
  internal override String typeString() {
    string ret = csharpprintheadlessPINVOKE.GeoParamCoordsProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override String propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.GeoParamCoordsProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies state from another property given only as an opaque native pointer; a native failure
  /// surfaces as a managed exception.
  /// </summary>
  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    csharpprintheadlessPINVOKE.GeoParamCoordsProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
