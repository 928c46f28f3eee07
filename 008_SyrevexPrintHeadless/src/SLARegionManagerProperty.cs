/*
 * Gives managed code a wrapper around a native property object. It has overloads that build it
 * from a name, a read-only flag, a DataObject value and a change-notification flag, or copy it
 * from another wrapper. Name-taking overloads first convert the string to a GeoString in a static
 * helper, then chain to the (IntPtr, bool) constructor. That constructor stores the raw pointer
 * here and passes the upcast pointer to ObjectProperty. Native errors are rethrown after each
 * call, and Dispose or the finalizer releases the owned native object once.
 */
using System;
using System.Runtime.InteropServices;

namespace Syrevex.Print.Headless {

public class SLARegionManagerProperty : ObjectProperty {
  /// <summary>
  /// Native pointer for calls made by this class. It becomes a zero handle once Dispose has run,
  /// which marks the wrapper as released.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Keeps two views of one object: the base class holds the upcast pointer, and this class holds
  /// cPtr as given. cMemoryOwn false means another party deletes the native object.
  /// </summary>
  public SLARegionManagerProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.SLARegionManagerPropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SLARegionManagerProperty obj) {
    // A null argument yields a zero handle rather than throwing, so callers can pass optional
    // wrappers straight through.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SLARegionManagerProperty() {
    // Runs only if Dispose was never called, because Dispose suppresses finalization.
    Dispose();
  }

  public override void Dispose() {
    // The instance lock serialises concurrent Dispose calls on this object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object. The flag is reset first so the delete
        // cannot run twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_SLARegionManagerProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Called on every Dispose, even when the handle was already zero.
      base.Dispose();
    }
  }

  public SLARegionManagerProperty() : this(csharpprintheadlessPINVOKE.new_SLARegionManagerProperty__SWIG_0(), true) {
    // Checks for an exception raised inside the native constructor and throws it in managed code.
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The name is copied char by char. For "x1", appendUChar receives 'x' and then '1', while null
  /// or "" skips the loop and sends an empty GeoString.
  /// </summary>
  private static IntPtr SwigConstructSLARegionManagerProperty(string name, bool readOnly) {
    GeoString nameAsGeoString = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
        for (int i = 0; i < name.Length; i++) {
            nameAsGeoString.appendUChar(name[i]);
        }
    }
    return csharpprintheadlessPINVOKE.new_SLARegionManagerProperty__SWIG_1(GeoString.getCPtr(nameAsGeoString), readOnly);
  }

  /// <summary>
  /// The true argument hands ownership of the newly created native object to this wrapper.
  /// </summary>
  public SLARegionManagerProperty(string name, bool readOnly) : this(SwigConstructSLARegionManagerProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructSLARegionManagerProperty(string name) {
    GeoString nameAsGeoString = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
        for (int i = 0; i < name.Length; i++) {
            nameAsGeoString.appendUChar(name[i]);
        }
    }
    return csharpprintheadlessPINVOKE.new_SLARegionManagerProperty__SWIG_2(GeoString.getCPtr(nameAsGeoString));
  }

  public SLARegionManagerProperty(string name) : this(SwigConstructSLARegionManagerProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructSLARegionManagerProperty(string name, DataObject value, bool readOnly) {
    GeoString nameAsGeoString = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
        for (int i = 0; i < name.Length; i++) {
            nameAsGeoString.appendUChar(name[i]);
        }
    }
    return csharpprintheadlessPINVOKE.new_SLARegionManagerProperty__SWIG_3(GeoString.getCPtr(nameAsGeoString), DataObject.getCPtr(value), readOnly);
  }

  public SLARegionManagerProperty(string name, DataObject value, bool readOnly) : this(SwigConstructSLARegionManagerProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructSLARegionManagerProperty(string name, DataObject value) {
    GeoString nameAsGeoString = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
        for (int i = 0; i < name.Length; i++) {
            nameAsGeoString.appendUChar(name[i]);
        }
    }
    return csharpprintheadlessPINVOKE.new_SLARegionManagerProperty__SWIG_4(GeoString.getCPtr(nameAsGeoString), DataObject.getCPtr(value));
  }

  public SLARegionManagerProperty(string name, DataObject value) : this(SwigConstructSLARegionManagerProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructSLARegionManagerProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString nameAsGeoString = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
        for (int i = 0; i < name.Length; i++) {
            nameAsGeoString.appendUChar(name[i]);
        }
    }
    // The last overload also passes notifyOnChange straight to the native constructor, along with
    // readOnly.
    return csharpprintheadlessPINVOKE.new_SLARegionManagerProperty__SWIG_5(GeoString.getCPtr(nameAsGeoString), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  public SLARegionManagerProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructSLARegionManagerProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an independent native copy that this wrapper owns, and a null other is passed as a
  /// zero pointer.
  /// </summary>
  public SLARegionManagerProperty(SLARegionManagerProperty other) : this(csharpprintheadlessPINVOKE.new_SLARegionManagerProperty__SWIG_6(SLARegionManagerProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  internal override string typeString() {
    // Both type-string methods read the native string first and only return it once no native
    // exception is pending.
    string ret = csharpprintheadlessPINVOKE.SLARegionManagerProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.SLARegionManagerProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    // The native setFrom call receives other's pointer, and a recorded native failure is rethrown
    // right after.
    csharpprintheadlessPINVOKE.SLARegionManagerProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
