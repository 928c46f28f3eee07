/*
 * Wraps a native curve-set property object so managed code can create, copy, query and free it
 * through the csharpprintheadlessPINVOKE entry points. Every public constructor ends in the
 * (IntPtr, bool) constructor. That constructor hands an upcast pointer to the ObjectProperty base
 * and keeps its own handle to the same native object. Constructors that take a name first copy it
 * into a GeoString in a static helper, because that work must finish before the chained
 * constructor runs. After each native call the pending-exception slot is checked and its exception
 * rethrown. Dispose or the finalizer releases the native object.
 */
namespace Syrevex.Print.Headless {

// Need to store property name in a GeoString as SWIG doesn't convert char* arguments to UTF-8.
// Appending bytes as chars to the GeoString below allows it to be properly encoded with UTF-8.
// Different wrappers (ex. Python, Java) may handle this differently.
public class GeoCurveSetProperty : ObjectProperty {
  /// <summary>
  /// Handle to the native object as this class sees it; the base keeps a separate handle built from
  /// the upcast pointer. Dispose resets it to a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the upcast call, while swigCPtr keeps the
  /// unconverted pointer for this class's own native calls; cMemoryOwn goes to the base and decides
  /// whether Dispose deletes.
  /// </summary>
  public GeoCurveSetProperty(global::System.IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.GeoCurveSetPropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native call receives a null pointer instead of
  /// this method throwing.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(GeoCurveSetProperty obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~GeoCurveSetProperty() {
    Dispose();
  }

  /// <summary>
  /// Reached from explicit calls and from the finalizer, and the lock serializes them. The
  /// ownership flag is cleared before the delete, so a repeated call skips deletion. A wrapper that
  /// does not own its pointer only drops the handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        csharpprintheadlessPINVOKE.delete_GeoCurveSetProperty(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public GeoCurveSetProperty() : this(csharpprintheadlessPINVOKE.new_GeoCurveSetProperty__SWIG_0(), true) {
    // The native side leaves a failure in the pending-exception slot rather than throwing across
    // the boundary; rethrowing here keeps the constructor from returning a wrapper built on a
    // failed call.
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Runs inside the constructor's this(...) argument, so the name is converted before the native
  /// object exists. A null name and an empty name both give an empty GeoString. Each UTF-16 code
  /// unit is appended on its own, so a surrogate pair arrives as two calls.
  /// </summary>
  private static global::System.IntPtr SwigConstructGeoCurveSetProperty(string name, bool readOnly) {
    GeoString geostr = new GeoString();
    if(!string.IsNullOrEmpty(name)) {
      for(int i = 0; i < name.Length; ++i) {
        geostr.appendUChar(name[ i ]);
      }
    }

    return csharpprintheadlessPINVOKE.new_GeoCurveSetProperty__SWIG_1(GeoString.getCPtr(geostr), readOnly);
  }
  public GeoCurveSetProperty(string name, bool readOnly) : this(SwigConstructGeoCurveSetProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static global::System.IntPtr SwigConstructGeoCurveSetProperty(string name) {
    GeoString geostr = new GeoString();
    if(!string.IsNullOrEmpty(name)) {
      for(int i = 0; i < name.Length; ++i) {
        geostr.appendUChar(name[ i ]);
      }
    }

    return csharpprintheadlessPINVOKE.new_GeoCurveSetProperty__SWIG_2(GeoString.getCPtr(geostr));
  }
  public GeoCurveSetProperty(string name) : this(SwigConstructGeoCurveSetProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static global::System.IntPtr SwigConstructGeoCurveSetProperty(string name, DataObject value, bool readOnly) {
    GeoString geostr = new GeoString();
    if(!string.IsNullOrEmpty(name)) {
      for(int i = 0; i < name.Length; ++i) {
        geostr.appendUChar(name[ i ]);
      }
    }

    return csharpprintheadlessPINVOKE.new_GeoCurveSetProperty__SWIG_3(GeoString.getCPtr(geostr), DataObject.getCPtr(value), readOnly);
  }
  public GeoCurveSetProperty(string name, DataObject value, bool readOnly) : this(SwigConstructGeoCurveSetProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static global::System.IntPtr SwigConstructGeoCurveSetProperty(string name, DataObject value) {
    GeoString geostr = new GeoString();
    if(!string.IsNullOrEmpty(name)) {
      for(int i = 0; i < name.Length; ++i) {
        geostr.appendUChar(name[ i ]);
      }
    }

    return csharpprintheadlessPINVOKE.new_GeoCurveSetProperty__SWIG_4(GeoString.getCPtr(geostr), DataObject.getCPtr(value));
  }
  public GeoCurveSetProperty(string name, DataObject value) : this(SwigConstructGeoCurveSetProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static global::System.IntPtr SwigConstructGeoCurveSetProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString geostr = new GeoString();
    if(!string.IsNullOrEmpty(name)) {
      for(int i = 0; i < name.Length; ++i) {
        geostr.appendUChar(name[ i ]);
      }
    }

    return csharpprintheadlessPINVOKE.new_GeoCurveSetProperty__SWIG_5(GeoString.getCPtr(geostr), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }
  public GeoCurveSetProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructGeoCurveSetProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null other becomes a zero handle, which is passed unchanged to the native copy constructor.
  /// </summary>
  public GeoCurveSetProperty(GeoCurveSetProperty other) : this(csharpprintheadlessPINVOKE.new_GeoCurveSetProperty__SWIG_6((other == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : GeoCurveSetProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  internal override string typeString() {
    // The check runs before ret is returned, so a failed native call surfaces as an exception
    // rather than as its return value.
    string ret = csharpprintheadlessPINVOKE.GeoCurveSetProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.GeoCurveSetProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// other is an opaque pointer wrapper, and only its raw handle is passed on.
  /// </summary>
  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    csharpprintheadlessPINVOKE.GeoCurveSetProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
