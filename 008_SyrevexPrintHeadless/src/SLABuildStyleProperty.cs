using System;
using System.Runtime.InteropServices;
namespace Syrevex.Print.Headless {
// Customized object property for SLABuildStyle 
public class SLABuildStyleProperty : ObjectProperty {
  /// <summary>
  /// Native pointer to this object as its own type, used for every call made through this class; it
  /// is reset to IntPtr.Zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives cPtr after conversion by SLABuildStylePropertyUpcast, while this class
  /// keeps the unconverted cPtr. cMemoryOwn decides whether Dispose deletes the native object; the
  /// public constructors pass true.
  /// </summary>
  public SLABuildStyleProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.SLABuildStylePropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a HandleRef over IntPtr.Zero instead of throwing, so native calls can
  /// receive a null pointer.
  /// </summary>
  public static HandleRef getCPtr(SLABuildStyleProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same cleanup as an explicit Dispose for objects that were never
  /// disposed.
  /// </summary>
  ~SLABuildStyleProperty() {
    Dispose();
  }

  /// <summary>
  /// Dispose can be called more than once, as it is from the finalizer. The lock serialises
  /// concurrent calls on the same instance.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete, so a second call never deletes
        // the same native object twice. Wrappers built with cMemoryOwn false only drop their
        // pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_SLABuildStyleProperty(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip native cleanup and leaves a null
        // pointer for any later native call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // GC.SuppressFinalize runs even when the handle was already zero, and base.Dispose runs on
      // every call, so the base class handles its own repeat cleanup.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public SLABuildStyleProperty() : this(csharpprintheadlessPINVOKE.new_SLABuildStyleProperty__SWIG_0(), true) {
    // A native error is recorded rather than thrown across the native boundary. It is re-raised
    // here, after the wrapper already holds the returned pointer.
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The name is copied into a native GeoString one UTF-16 char at a time, so a surrogate pair goes
  /// in as two separate units. A null or empty name leaves the GeoString empty and is not rejected.
  /// For example, "ab" produces two appendUChar calls.
  /// </summary>
  private static IntPtr SwigConstructSLABuildStyleProperty(string name, bool readOnly) {
    GeoString name_string = new GeoString ();
    if (!string.IsNullOrEmpty(name)) {
      for (var name_i = 0; name_i < name.Length; name_i++) {
        name_string.appendUChar(name[name_i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_SLABuildStyleProperty__SWIG_1(GeoString.getCPtr(name_string), readOnly);
  }

  public SLABuildStyleProperty(string name, bool readOnly) : this(SwigConstructSLABuildStyleProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same name conversion as the other helpers. It calls the native constructor that takes only the
  /// name.
  /// </summary>
  private static IntPtr SwigConstructSLABuildStyleProperty(string name) {
    GeoString name_string = new GeoString ();
    if (!string.IsNullOrEmpty(name)) {
      for (var name_i = 0; name_i < name.Length; name_i++) {
        name_string.appendUChar(name[name_i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_SLABuildStyleProperty__SWIG_2(GeoString.getCPtr(name_string));
  }

  public SLABuildStyleProperty(string name) : this(SwigConstructSLABuildStyleProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// value is passed through DataObject.getCPtr, so a null value reaches native code as a zero
  /// pointer.
  /// </summary>
  private static IntPtr SwigConstructSLABuildStyleProperty(string name, DataObject value, bool readOnly) {
    GeoString name_string = new GeoString ();
    if (!string.IsNullOrEmpty(name)) {
      for (var name_i = 0; name_i < name.Length; name_i++) {
        name_string.appendUChar(name[name_i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_SLABuildStyleProperty__SWIG_3(GeoString.getCPtr(name_string), DataObject.getCPtr(value), readOnly);
  }

  public SLABuildStyleProperty(string name, DataObject value, bool readOnly) : this(SwigConstructSLABuildStyleProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructSLABuildStyleProperty(string name, DataObject value) {
    GeoString name_string = new GeoString ();
    if (!string.IsNullOrEmpty(name)) {
      for (var name_i = 0; name_i < name.Length; name_i++) {
        name_string.appendUChar(name[name_i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_SLABuildStyleProperty__SWIG_4(GeoString.getCPtr(name_string), DataObject.getCPtr(value));
  }

  public SLABuildStyleProperty(string name, DataObject value) : this(SwigConstructSLABuildStyleProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructSLABuildStyleProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString name_string = new GeoString ();
    if (!string.IsNullOrEmpty(name)) {
      for (var name_i = 0; name_i < name.Length; name_i++) {
        name_string.appendUChar(name[name_i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_SLABuildStyleProperty__SWIG_5(GeoString.getCPtr(name_string), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  public SLABuildStyleProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructSLABuildStyleProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null other reaches the native copy constructor as a zero pointer through getCPtr.
  /// </summary>
  public SLABuildStyleProperty(SLABuildStyleProperty other) : this(csharpprintheadlessPINVOKE.new_SLABuildStyleProperty__SWIG_6(SLABuildStyleProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  internal override string typeString() {
    // The type string comes from native code. Any native error is rethrown before the value is
    // returned.
    string ret = csharpprintheadlessPINVOKE.SLABuildStyleProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.SLABuildStyleProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native setFrom receives this object's own pointer and other's pointer, and any native
  /// error is then rethrown here.
  /// </summary>
  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    csharpprintheadlessPINVOKE.SLABuildStyleProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
