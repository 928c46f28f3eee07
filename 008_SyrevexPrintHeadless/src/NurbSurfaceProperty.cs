/*
 * Wraps a native surface-property object behind a HandleRef and forwards construction, type
 * queries and copying to static interop calls on csharpprintheadlessPINVOKE. Each public
 * constructor first gets a native pointer, copying any name into a GeoString character by
 * character. It then chains to the (IntPtr, bool) constructor, which passes an upcast pointer to
 * the ObjectProperty base and keeps the uncast one here. After every native call the
 * pending-exception slot is checked, so native errors reach the caller as managed exceptions.
 * Dispose deletes the native object only when this wrapper owns it, and the finalizer uses the
 * same path.
 */
namespace Syrevex.Print.Headless {
public class NurbSurfaceProperty : ObjectProperty {
  /// <summary>
  /// Hides the base class handle with one for this type; the base holds the upcast pointer, so the
  /// two values may differ.
  /// </summary>
  internal new System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// When cMemoryOwn is true, Dispose deletes the native object; when it is false, the object is
  /// left for its other owner.
  /// </summary>
  public NurbSurfaceProperty(global::System.IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.NurbSurfacePropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so the native side receives a null pointer instead of the
  /// call failing in managed code.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(NurbSurfaceProperty obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~NurbSurfaceProperty() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serializes Dispose calls on this instance, so the ownership flag is tested and
    // cleared only once.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so any repeated Dispose skips the native
          // delete.
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_NurbSurfaceProperty(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so this wrapper no longer points at
        // the native object.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public NurbSurfaceProperty() : this(csharpprintheadlessPINVOKE.new_NurbSurfaceProperty__SWIG_0(), true) {
    // Rethrows an error that the native constructor recorded, so the caller never gets a wrapper
    // around a failed construction.
    global::System.Exception e = csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    if (e != null) throw e;
  }

  /// <summary>
  /// Null and empty names both give an empty GeoString. Each UTF-16 char is appended on its own, so
  /// a surrogate pair becomes two appendUChar calls.
  /// </summary>
  private static global::System.IntPtr SwigConstructNurbSurfaceProperty(string name, bool readOnly) {
    GeoString nameString = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      foreach (char c in name) {
        nameString.appendUChar(c);
      }
    }
    return csharpprintheadlessPINVOKE.new_NurbSurfaceProperty__SWIG_1(GeoString.getCPtr(nameString), readOnly);
  }

  /// <summary>
  /// Every name-based overload passes true, so these wrappers always own the native object they
  /// create.
  /// </summary>
  public NurbSurfaceProperty(string name, bool readOnly) : this(SwigConstructNurbSurfaceProperty(name, readOnly), true) {
    global::System.Exception e = csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    if (e != null) throw e;
  }

  private static global::System.IntPtr SwigConstructNurbSurfaceProperty(string name) {
    GeoString nameString = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      foreach (char c in name) {
        nameString.appendUChar(c);
      }
    }
    return csharpprintheadlessPINVOKE.new_NurbSurfaceProperty__SWIG_2(GeoString.getCPtr(nameString));
  }

  public NurbSurfaceProperty(string name) : this(SwigConstructNurbSurfaceProperty(name), true) {
    global::System.Exception e = csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    if (e != null) throw e;
  }

  /// <summary>
  /// A null value is passed as a zero pointer through DataObject.getCPtr.
  /// </summary>
  private static global::System.IntPtr SwigConstructNurbSurfaceProperty(string name, DataObject value, bool readOnly) {
    GeoString nameString = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      foreach (char c in name) {
        nameString.appendUChar(c);
      }
    }
    return csharpprintheadlessPINVOKE.new_NurbSurfaceProperty__SWIG_3(GeoString.getCPtr(nameString), DataObject.getCPtr(value), readOnly);
  }

  public NurbSurfaceProperty(string name, DataObject value, bool readOnly) : this(SwigConstructNurbSurfaceProperty(name, value, readOnly), true) {
    global::System.Exception e = csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    if (e != null) throw e;
  }

  private static global::System.IntPtr SwigConstructNurbSurfaceProperty(string name, DataObject value) {
    GeoString nameString = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      foreach (char c in name) {
        nameString.appendUChar(c);
      }
    }
    return csharpprintheadlessPINVOKE.new_NurbSurfaceProperty__SWIG_4(GeoString.getCPtr(nameString), DataObject.getCPtr(value));
  }

  public NurbSurfaceProperty(string name, DataObject value) : this(SwigConstructNurbSurfaceProperty(name, value), true) {
    global::System.Exception e = csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    if (e != null) throw e;
  }

  private static global::System.IntPtr SwigConstructNurbSurfaceProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString nameString = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      foreach (char c in name) {
        nameString.appendUChar(c);
      }
    }
    return csharpprintheadlessPINVOKE.new_NurbSurfaceProperty__SWIG_5(GeoString.getCPtr(nameString), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  public NurbSurfaceProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructNurbSurfaceProperty(name, value, readOnly, notifyOnChange), true) {
    global::System.Exception e = csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    if (e != null) throw e;
  }

  /// <summary>
  /// The copy is a new native object owned by this wrapper; a null other reaches the native copy as
  /// a zero pointer.
  /// </summary>
  public NurbSurfaceProperty(NurbSurfaceProperty other) : this(csharpprintheadlessPINVOKE.new_NurbSurfaceProperty__SWIG_6(NurbSurfaceProperty.getCPtr(other)), true) {
    global::System.Exception e = csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    if (e != null) throw e;
  }

  internal override string typeString() {
    string ret = csharpprintheadlessPINVOKE.NurbSurfaceProperty_typeString(swigCPtr);
    global::System.Exception e = csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    if (e != null) throw e;
    return ret;
  }

  /// <summary>
  /// Like typeString, this forwards to the native object and checks for a pending error before
  /// returning.
  /// </summary>
  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.NurbSurfaceProperty_propertyTypeString(swigCPtr);
    global::System.Exception e = csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    if (e != null) throw e;
    return ret;
  }

  /// <summary>
  /// The argument is an opaque interface pointer, so any native property type can be passed;
  /// whether it fits is decided natively.
  /// </summary>
  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    csharpprintheadlessPINVOKE.NurbSurfaceProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    global::System.Exception e = csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    if (e != null) throw e;
  }
}

}
