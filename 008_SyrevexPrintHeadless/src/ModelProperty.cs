/*
 * Represents a native model property as a managed ObjectProperty. Native objects come from
 * numbered factory calls, one per parameter combination, and reach the wrapper through the
 * (IntPtr, bool) constructor. That constructor stores the raw pointer and gives the base an upcast
 * one. Names are rebuilt character by character into a temporary GeoString. A pending native
 * exception is rethrown after each call. The wrapper frees its native object once, in Dispose,
 * when it holds ownership, and the finalizer routes to the same path.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class ModelProperty : ObjectProperty {
  /// <summary>
  /// Raw pointer for ModelProperty native calls. It stays valid until Dispose replaces it with a
  /// zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast conversion runs first, inside the base initializer. Only then is the unconverted
  /// cPtr kept here.
  /// </summary>
  public ModelProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.ModelPropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass a ModelProperty, or null as a zero pointer, to native functions.
  /// </summary>
  public static HandleRef getCPtr(ModelProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelProperty() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // The delete branch runs only on the first Dispose while the handle is still set. Repeat
      // calls fall through to the suppression and base call.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_ModelProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs under the same lock, after this class has released its own pointer.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ModelProperty() : this(csharpprintheadlessPINVOKE.new_ModelProperty__SWIG_0(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Turns name into a GeoString before the native factory call. An empty or null name yields an
  /// empty GeoString, not a failure here.
  /// </summary>
  private static IntPtr SwigConstructModelProperty(string name, bool readOnly) {
    GeoString tmp = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++)
        tmp.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_ModelProperty__SWIG_1(GeoString.getCPtr(tmp), readOnly);
  }

  public ModelProperty(string name, bool readOnly) : this(SwigConstructModelProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructModelProperty(string name) {
    GeoString tmp = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++)
        tmp.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_ModelProperty__SWIG_2(GeoString.getCPtr(tmp));
  }

  public ModelProperty(string name) : this(SwigConstructModelProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The value is passed through DataObject.getCPtr, and readOnly goes through unchanged to native
  /// overload 3.
  /// </summary>
  private static IntPtr SwigConstructModelProperty(string name, DataObject value, bool readOnly) {
    GeoString tmp = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++)
        tmp.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_ModelProperty__SWIG_3(GeoString.getCPtr(tmp), DataObject.getCPtr(value), readOnly);
  }

  public ModelProperty(string name, DataObject value, bool readOnly) : this(SwigConstructModelProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructModelProperty(string name, DataObject value) {
    GeoString tmp = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++)
        tmp.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_ModelProperty__SWIG_4(GeoString.getCPtr(tmp), DataObject.getCPtr(value));
  }

  public ModelProperty(string name, DataObject value) : this(SwigConstructModelProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructModelProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString tmp = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++)
        tmp.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_ModelProperty__SWIG_5(GeoString.getCPtr(tmp), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  /// <summary>
  /// This overload is the only one that forwards notifyOnChange. It calls native overload 5 with
  /// all four arguments.
  /// </summary>
  public ModelProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructModelProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelProperty(ModelProperty other) : this(csharpprintheadlessPINVOKE.new_ModelProperty__SWIG_6(ModelProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This internal override returns the native type name. It throws if the native call left an
  /// exception pending.
  /// </summary>
  internal override string typeString() {
    string ret = csharpprintheadlessPINVOKE.ModelProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.ModelProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads from other's native pointer into this object's native state. This call adds no type
  /// check beyond what native code does.
  /// </summary>
  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    csharpprintheadlessPINVOKE.ModelProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
