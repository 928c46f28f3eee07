/*
 * Exposes a native cone-surface property as a managed ObjectProperty subclass whose methods
 * forward to csharpprintheadlessPINVOKE. Construction runs through native factory functions, first
 * converting the name into a GeoString when one is given, and ends in the (IntPtr, bool)
 * constructor that records the pointer. The ownership flag set at construction decides whether
 * Dispose, called directly or from the finalizer, deletes the native object. Constructors and the
 * overridden methods rethrow any exception the native side leaves pending.
 */
using System;
using System.Runtime.InteropServices;

namespace Syrevex.Print.Headless {
  public class ConeSurfaceProperty : ObjectProperty {
    /// <summary>
    /// Pointer for this class's own native calls; wrapping it in HandleRef ties it to the wrapper
    /// so the wrapper stays reachable during each call.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The base constructor gets the pointer converted by ConeSurfacePropertyUpcast, while this
    /// class keeps the unconverted one.
    /// </summary>
    public ConeSurfaceProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.ConeSurfacePropertyUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns a zero handle for null instead of throwing.
    /// </summary>
    public static HandleRef getCPtr(ConeSurfaceProperty obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only when Dispose was never called, because Dispose suppresses finalization.
    /// </summary>
    ~ConeSurfaceProperty() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        // Nothing is freed when the handle is already zero, so a second Dispose only reaches the
        // base cleanup.
        if(swigCPtr.Handle != IntPtr.Zero) {
          // A wrapper built with cMemoryOwn false leaves the native object alive and just drops
          // its handle.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            csharpprintheadlessPINVOKE.delete_ConeSurfaceProperty(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// The default native object is created without a name; a native failure is rethrown only after
    /// the chained constructor has stored the pointer.
    /// </summary>
    public ConeSurfaceProperty() : this(csharpprintheadlessPINVOKE.new_ConeSurfaceProperty__SWIG_0(), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    private static IntPtr SwigConstructConeSurfaceProperty(string name, bool readOnly) {
      GeoString string_0 = new GeoString();
      // Characters are copied one at a time: for "cone" four appendUChar calls run, while null and
      // "" skip the loop and send an empty GeoString.
      if ((name != null) && (name.Length > 0)) for(int index_0 = 0; index_0 < name.Length; ++index_0) string_0.appendUChar(name[index_0]);
      return csharpprintheadlessPINVOKE.new_ConeSurfaceProperty__SWIG_1(GeoString.getCPtr(string_0), readOnly);
    }

    public ConeSurfaceProperty(string name, bool readOnly) : this(SwigConstructConeSurfaceProperty(name, readOnly), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    private static IntPtr SwigConstructConeSurfaceProperty(string name) {
      GeoString string_0 = new GeoString();
      if ((name != null) && (name.Length > 0)) for(int index_0 = 0; index_0 < name.Length; ++index_0) string_0.appendUChar(name[index_0]);
      return csharpprintheadlessPINVOKE.new_ConeSurfaceProperty__SWIG_2(GeoString.getCPtr(string_0));
    }

    public ConeSurfaceProperty(string name) : this(SwigConstructConeSurfaceProperty(name), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    private static IntPtr SwigConstructConeSurfaceProperty(string name, DataObject value, bool readOnly) {
      GeoString string_0 = new GeoString();
      if ((name != null) && (name.Length > 0)) for(int index_0 = 0; index_0 < name.Length; ++index_0) string_0.appendUChar(name[index_0]);
      return csharpprintheadlessPINVOKE.new_ConeSurfaceProperty__SWIG_3(GeoString.getCPtr(string_0), DataObject.getCPtr(value), readOnly);
    }

    public ConeSurfaceProperty(string name, DataObject value, bool readOnly) : this(SwigConstructConeSurfaceProperty(name, value, readOnly), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    private static IntPtr SwigConstructConeSurfaceProperty(string name, DataObject value) {
      GeoString string_0 = new GeoString();
      if ((name != null) && (name.Length > 0)) for(int index_0 = 0; index_0 < name.Length; ++index_0) string_0.appendUChar(name[index_0]);
      return csharpprintheadlessPINVOKE.new_ConeSurfaceProperty__SWIG_4(GeoString.getCPtr(string_0), DataObject.getCPtr(value));
    }

    public ConeSurfaceProperty(string name, DataObject value) : this(SwigConstructConeSurfaceProperty(name, value), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// readOnly and notifyOnChange go to the native factory unchanged, and value is passed as its
    /// native handle, which is zero when value is null.
    /// </summary>
    private static IntPtr SwigConstructConeSurfaceProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
      GeoString string_0 = new GeoString();
      if ((name != null) && (name.Length > 0)) for(int index_0 = 0; index_0 < name.Length; ++index_0) string_0.appendUChar(name[index_0]);
      return csharpprintheadlessPINVOKE.new_ConeSurfaceProperty__SWIG_5(GeoString.getCPtr(string_0), DataObject.getCPtr(value), readOnly, notifyOnChange);
    }

    public ConeSurfaceProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructConeSurfaceProperty(name, value, readOnly, notifyOnChange), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The native object built from other belongs to this new wrapper, because true is passed as
    /// the ownership flag; a null other sends a zero handle.
    /// </summary>
    public ConeSurfaceProperty(ConeSurfaceProperty other) : this(csharpprintheadlessPINVOKE.new_ConeSurfaceProperty__SWIG_6(ConeSurfaceProperty.getCPtr(other)), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    internal override string typeString() {
      string ret = csharpprintheadlessPINVOKE.ConeSurfaceProperty_typeString(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The pending-exception check runs before the string is returned, so a native failure never
    /// yields a value.
    /// </summary>
    public override string propertyTypeString() {
      string ret = csharpprintheadlessPINVOKE.ConeSurfaceProperty_propertyTypeString(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The opaque handle's pointer goes straight to the native setFrom, and any exception left
    /// pending there is rethrown.
    /// </summary>
    public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
      csharpprintheadlessPINVOKE.ConeSurfaceProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
