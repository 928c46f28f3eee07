/*
 * Wraps a native extruded-surface property as a managed ObjectProperty, holding its own native
 * pointer in a HandleRef alongside the upcast pointer held by the base. Constructors that take a
 * name first copy it into a native GeoString through a static helper, then call the matching
 * native constructor. Every constructor and method checks for a pending native exception right
 * after the native call and rethrows it. typeString, propertyTypeString and setFrom forward to
 * native code through this wrapper's own pointer, and Dispose releases the native object only
 * while this wrapper owns it.
 */
namespace Syrevex.Print.Headless {

public class ExtrudedSurfaceProperty : ObjectProperty {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base receives a pointer cast to the parent type; this class keeps the original so its own
  /// native calls use the derived type.
  /// </summary>
  public ExtrudedSurfaceProperty(global::System.IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.ExtrudedSurfacePropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ExtrudedSurfaceProperty obj) {
    // Null yields a zero handle, so passing a null property to native code sends a null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ExtrudedSurfaceProperty() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance keeps the finalizer and an explicit Dispose from deleting the native
    // object twice.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before deleting, so a non-owning wrapper, or a second Dispose,
          // never deletes.
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_ExtrudedSurfaceProperty(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip deletion while still running
        // SuppressFinalize and base.Dispose.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ExtrudedSurfaceProperty() : this(csharpprintheadlessPINVOKE.new_ExtrudedSurfaceProperty__SWIG_0(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pointer is built in a static helper because a chained this(...) call can only take an
  /// expression, not statements.
  /// </summary>
  private static global::System.IntPtr SwigConstructExtrudedSurfaceProperty(string name, bool readOnly) {
    GeoString tempName = new GeoString();
    // The name is copied one char at a time into the GeoString, so "ab" gives two appendUChar
    // calls; null and "" both leave the GeoString empty.
    if (name != null && name != "") for (int i=0; i < name.Length; i++) tempName.appendUChar(name[i]);
    return csharpprintheadlessPINVOKE.new_ExtrudedSurfaceProperty__SWIG_1(GeoString.getCPtr(tempName), readOnly);
  }

  /// <summary>
  /// The wrapper owns the new native object, so Dispose or the finalizer will delete it.
  /// </summary>
  public ExtrudedSurfaceProperty(string name, bool readOnly) : this(SwigConstructExtrudedSurfaceProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static global::System.IntPtr SwigConstructExtrudedSurfaceProperty(string name) {
    GeoString tempName = new GeoString();
    if (name != null && name != "") for (int i=0; i < name.Length; i++) tempName.appendUChar(name[i]);
    return csharpprintheadlessPINVOKE.new_ExtrudedSurfaceProperty__SWIG_2(GeoString.getCPtr(tempName));
  }

  public ExtrudedSurfaceProperty(string name) : this(SwigConstructExtrudedSurfaceProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static global::System.IntPtr SwigConstructExtrudedSurfaceProperty(string name, DataObject value, bool readOnly) {
    GeoString tempName = new GeoString();
    if (name != null && name != "") for (int i=0; i < name.Length; i++) tempName.appendUChar(name[i]);
    // A null value becomes a zero pointer through DataObject.getCPtr.
    return csharpprintheadlessPINVOKE.new_ExtrudedSurfaceProperty__SWIG_3(GeoString.getCPtr(tempName), DataObject.getCPtr(value), readOnly);
  }

  public ExtrudedSurfaceProperty(string name, DataObject value, bool readOnly) : this(SwigConstructExtrudedSurfaceProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static global::System.IntPtr SwigConstructExtrudedSurfaceProperty(string name, DataObject value) {
    GeoString tempName = new GeoString();
    if (name != null && name != "") for (int i=0; i < name.Length; i++) tempName.appendUChar(name[i]);
    return csharpprintheadlessPINVOKE.new_ExtrudedSurfaceProperty__SWIG_4(GeoString.getCPtr(tempName), DataObject.getCPtr(value));
  }

  public ExtrudedSurfaceProperty(string name, DataObject value) : this(SwigConstructExtrudedSurfaceProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static global::System.IntPtr SwigConstructExtrudedSurfaceProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString tempName = new GeoString();
    if (name != null && name != "") for (int i=0; i < name.Length; i++) tempName.appendUChar(name[i]);
    return csharpprintheadlessPINVOKE.new_ExtrudedSurfaceProperty__SWIG_5(GeoString.getCPtr(tempName), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  public ExtrudedSurfaceProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructExtrudedSurfaceProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native object from other's native pointer; this wrapper owns the result
  /// regardless of who owns other.
  /// </summary>
  public ExtrudedSurfaceProperty(ExtrudedSurfaceProperty other) : this(csharpprintheadlessPINVOKE.new_ExtrudedSurfaceProperty__SWIG_6(ExtrudedSurfaceProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  internal override string typeString() {
    // The string comes back from native code, and any native error is rethrown before it is
    // returned.
    string ret = csharpprintheadlessPINVOKE.ExtrudedSurfaceProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses this class's own pointer, so the derived native type supplies the answer.
  /// </summary>
  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.ExtrudedSurfaceProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    // other is passed as its raw native pointer; a null other reaches native code as a zero
    // pointer.
    csharpprintheadlessPINVOKE.ExtrudedSurfaceProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
