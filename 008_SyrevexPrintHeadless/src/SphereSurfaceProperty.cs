/*
 * Gives C# code an owning wrapper around a sphere-surface property object held behind a pointer,
 * with creation, copying, type queries and release all routed through csharpprintheadlessPINVOKE
 * calls. Constructors build the pointer first and then chain to the (IntPtr, bool) form, which
 * sets up both this level's handle and the upcast one in ObjectProperty. Every call checks for a
 * pending bridge exception afterward, and the Dispose chain frees this level before the base.
 */
namespace Syrevex.Print.Headless {

public class SphereSurfaceProperty : ObjectProperty {
  /// <summary>
  /// Holds the pointer typed for the SphereSurfaceProperty bridge calls, and it is reset to zero
  /// once disposed.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// With cMemoryOwn false the wrapper only borrows the object, and disposing it will not delete
  /// it.
  /// </summary>
  public SphereSurfaceProperty(global::System.IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.SphereSurfacePropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so callers can pass a possibly null wrapper, which yields IntPtr.Zero.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SphereSurfaceProperty obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Acts as a backstop that disposes the wrapper if the caller never did.
  /// </summary>
  ~SphereSurfaceProperty() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means the wrapper was already disposed, so deletion and reset are skipped.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          // Deletion happens only for wrappers created with ownership, such as those from the
          // public constructors.
          csharpprintheadlessPINVOKE.delete_SphereSurfaceProperty(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Once released explicitly, the finalizer no longer needs to run.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public

 SphereSurfaceProperty() : this(csharpprintheadlessPINVOKE.new_SphereSurfaceProperty__SWIG_0(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The name is converted to a GeoString ahead of the chained constructor, one character at a
  /// time.
  /// </summary>
  private static global::System.IntPtr SwigConstructSphereSurfaceProperty(string name, bool readOnly)
  {
    GeoString name1 = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        // For example, "r1" leads to appendUChar('r') followed by appendUChar('1').
        name1.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_SphereSurfaceProperty__SWIG_1(GeoString.getCPtr(name1), readOnly);
  }

  public

 SphereSurfaceProperty(string name, bool readOnly) : this(SwigConstructSphereSurfaceProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static global::System.IntPtr SwigConstructSphereSurfaceProperty(string name)
  {
    GeoString name1 = new GeoString();
    // A null name and an empty name both give an empty GeoString.
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name1.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_SphereSurfaceProperty__SWIG_2(GeoString.getCPtr(name1));
  }

  public

 SphereSurfaceProperty(string name) : this(SwigConstructSphereSurfaceProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static global::System.IntPtr SwigConstructSphereSurfaceProperty(string name, DataObject value, bool readOnly)
  {
    GeoString name1 = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name1.appendUChar(name[i]);
      }
    }
    // DataObject.getCPtr passes the value's handle, and the new property receives the value
    // together with the read-only flag.
    return csharpprintheadlessPINVOKE.new_SphereSurfaceProperty__SWIG_3(GeoString.getCPtr(name1), DataObject.getCPtr(value), readOnly);
  }

  public

 SphereSurfaceProperty(string name, DataObject value, bool readOnly) : this(SwigConstructSphereSurfaceProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static global::System.IntPtr SwigConstructSphereSurfaceProperty(string name, DataObject value)
  {
    GeoString name1 = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name1.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_SphereSurfaceProperty__SWIG_4(GeoString.getCPtr(name1), DataObject.getCPtr(value));
  }

  public

 SphereSurfaceProperty(string name, DataObject value) : this(SwigConstructSphereSurfaceProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static global::System.IntPtr SwigConstructSphereSurfaceProperty(string name, DataObject value, bool readOnly, bool notifyOnChange)
  {
    GeoString name1 = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name1.appendUChar(name[i]);
      }
    }
    // Passes notifyOnChange through to the new object along with the other arguments.
    return csharpprintheadlessPINVOKE.new_SphereSurfaceProperty__SWIG_5(GeoString.getCPtr(name1), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  public

 SphereSurfaceProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructSphereSurfaceProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public

 SphereSurfaceProperty(SphereSurfaceProperty other) : this(csharpprintheadlessPINVOKE.new_SphereSurfaceProperty__SWIG_6(SphereSurfaceProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  internal override string typeString()
  {
    // Both type queries return strings from the bridge, and they are only valid while the handle
    // is live.
    string ret = csharpprintheadlessPINVOKE.SphereSurfaceProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string propertyTypeString()
  {
    string ret = csharpprintheadlessPINVOKE.SphereSurfaceProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void setFrom(SWIGTYPE_p_IGeoProperty other)
  {
    // Takes the source as an opaque property handle, so any property the bridge accepts can be
    // given.
    csharpprintheadlessPINVOKE.SphereSurfaceProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
