/*
 * Wraps a native composite-curve property as a managed ObjectProperty subclass and forwards its
 * operations to entry points in csharpprintheadlessPINVOKE. Each public constructor gets a native
 * pointer from a factory function and passes it on to the (IntPtr, bool) constructor, which stores
 * the pointer and hands an upcast copy to the base class. The constructors, the type-string
 * methods and setFrom check for a pending native exception after their native call, so native
 * errors surface as managed exceptions. Dispose deletes the native object at most once, and only
 * when this wrapper owns it; the finalizer calls the same path.
 */
using System;
using System.Runtime.InteropServices;

namespace Syrevex.Print.Headless {
  public class CompositeCurveProperty : ObjectProperty {
    /// <summary>
    /// Handle used for this class's own native calls, while the base class receives the upcast
    /// pointer instead; HandleRef keeps the wrapper reachable until each call returns.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// cMemoryOwn decides whether Dispose deletes the native object, and every public constructor
    /// here passes true because the native side has just created the object for this wrapper.
    /// </summary>
    public CompositeCurveProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.CompositeCurvePropertyUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper yields a zero handle, so native code receives a null pointer instead of the
    /// managed side throwing.
    /// </summary>
    public static HandleRef getCPtr(CompositeCurveProperty obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~CompositeCurveProperty() {
      Dispose();
    }

    /// <summary>
    /// Locking on the instance serialises concurrent Dispose calls on the same wrapper.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The ownership flag is cleared before the delete call so that no later path deletes
            // the same pointer again.
            swigCMemOwn = false;
            csharpprintheadlessPINVOKE.delete_CompositeCurveProperty(swigCPtr);
          }
          // A zeroed handle makes later Dispose calls skip straight to the base, and later native
          // calls through this wrapper receive a null pointer.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public CompositeCurveProperty() : this(csharpprintheadlessPINVOKE.new_CompositeCurveProperty__SWIG_0(), true) {
      // A failure inside the native constructor is stored as pending rather than thrown, so it is
      // retrieved and rethrown here, after the chained constructor has already stored the pointer.
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The name has to become a GeoString before the this(...) chain can run, so construction goes
    /// through a static helper that returns the native pointer.
    /// </summary>
    private static IntPtr SwigConstructCompositeCurveProperty(string name, bool readOnly) {
      GeoString string_0 = new GeoString();
      // Each UTF-16 code unit is appended on its own, so "ab" takes two appendUChar calls and a
      // surrogate pair also takes two; a null or empty name sends an empty GeoString.
      if ((name != null) && (name.Length > 0)) for(int index_0 = 0; index_0 < name.Length; ++index_0) string_0.appendUChar(name[index_0]);
      return csharpprintheadlessPINVOKE.new_CompositeCurveProperty__SWIG_1(GeoString.getCPtr(string_0), readOnly);
    }

    public CompositeCurveProperty(string name, bool readOnly) : this(SwigConstructCompositeCurveProperty(name, readOnly), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    private static IntPtr SwigConstructCompositeCurveProperty(string name) {
      GeoString string_0 = new GeoString();
      if ((name != null) && (name.Length > 0)) for(int index_0 = 0; index_0 < name.Length; ++index_0) string_0.appendUChar(name[index_0]);
      return csharpprintheadlessPINVOKE.new_CompositeCurveProperty__SWIG_2(GeoString.getCPtr(string_0));
    }

    public CompositeCurveProperty(string name) : this(SwigConstructCompositeCurveProperty(name), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    private static IntPtr SwigConstructCompositeCurveProperty(string name, DataObject value, bool readOnly) {
      GeoString string_0 = new GeoString();
      if ((name != null) && (name.Length > 0)) for(int index_0 = 0; index_0 < name.Length; ++index_0) string_0.appendUChar(name[index_0]);
      return csharpprintheadlessPINVOKE.new_CompositeCurveProperty__SWIG_3(GeoString.getCPtr(string_0), DataObject.getCPtr(value), readOnly);
    }

    public CompositeCurveProperty(string name, DataObject value, bool readOnly) : this(SwigConstructCompositeCurveProperty(name, value, readOnly), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    private static IntPtr SwigConstructCompositeCurveProperty(string name, DataObject value) {
      GeoString string_0 = new GeoString();
      if ((name != null) && (name.Length > 0)) for(int index_0 = 0; index_0 < name.Length; ++index_0) string_0.appendUChar(name[index_0]);
      return csharpprintheadlessPINVOKE.new_CompositeCurveProperty__SWIG_4(GeoString.getCPtr(string_0), DataObject.getCPtr(value));
    }

    public CompositeCurveProperty(string name, DataObject value) : this(SwigConstructCompositeCurveProperty(name, value), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    private static IntPtr SwigConstructCompositeCurveProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
      GeoString string_0 = new GeoString();
      if ((name != null) && (name.Length > 0)) for(int index_0 = 0; index_0 < name.Length; ++index_0) string_0.appendUChar(name[index_0]);
      return csharpprintheadlessPINVOKE.new_CompositeCurveProperty__SWIG_5(GeoString.getCPtr(string_0), DataObject.getCPtr(value), readOnly, notifyOnChange);
    }

    public CompositeCurveProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructCompositeCurveProperty(name, value, readOnly, notifyOnChange), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A null other sends a zero handle to the native factory.
    /// </summary>
    public CompositeCurveProperty(CompositeCurveProperty other) : this(csharpprintheadlessPINVOKE.new_CompositeCurveProperty__SWIG_6(CompositeCurveProperty.getCPtr(other)), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    internal override string typeString() {
      string ret = csharpprintheadlessPINVOKE.CompositeCurveProperty_typeString(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override string propertyTypeString() {
      string ret = csharpprintheadlessPINVOKE.CompositeCurveProperty_propertyTypeString(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// other is an opaque native handle, and its pointer is passed unchanged to the native setFrom.
    /// </summary>
    public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
      csharpprintheadlessPINVOKE.CompositeCurveProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
