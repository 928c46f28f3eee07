/*
 * Wraps a native plane-surface property object so managed code can create, copy, query and assign
 * it. Every public constructor gets a native pointer and hands it to the pointer-taking
 * constructor. Only after that does it check the native pending-exception flag, rethrowing any
 * error stored there. Name arguments are copied into a GeoString one UTF-16 unit at a time before
 * the native call. Disposal, whether explicit or through the finalizer, deletes the native object
 * only while this wrapper still owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class PlaneSurfaceProperty : ObjectProperty {
  /// <summary>
  /// Handle to the native object as this class's own type, kept apart from the upcast pointer held
  /// by the base; it is zeroed on disposal.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted to its own type, while this wrapper keeps the unconverted
  /// one; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public PlaneSurfaceProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.PlaneSurfacePropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PlaneSurfaceProperty obj) {
    // A null wrapper maps to a zero handle, so passing null on to a native call sends a null
    // pointer instead of failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PlaneSurfaceProperty() {
    Dispose();
  }

  public override void Dispose() {
    // Serialises concurrent Dispose calls on the same wrapper, such as a finalizer run and an
    // explicit call.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete and the handle is zeroed after it, so
          // a second call skips both steps and only repeats the base cleanup.
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_PlaneSurfaceProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Cleanup has already run at this point, so the finalizer is not needed.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public PlaneSurfaceProperty() : this(csharpprintheadlessPINVOKE.new_PlaneSurfaceProperty__SWIG_0(), true) {
    // Native errors are stored as pending instead of being thrown across the boundary, so each
    // constructor checks after the native call and rethrows here.
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies name into a GeoString one char at a time, so "ab" becomes appendUChar('a') then
  /// appendUChar('b'); a surrogate pair goes in as two separate units, and null or empty gives an
  /// empty GeoString.
  /// </summary>
  private static IntPtr SwigConstructPlaneSurfaceProperty(string name, bool readOnly) {
    GeoString name_string = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name_string.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PlaneSurfaceProperty__SWIG_1(GeoString.getCPtr(name_string), readOnly);
  }

  /// <summary>
  /// The helper runs first, as an argument of the this(...) initializer, and the native object is
  /// built from the converted name.
  /// </summary>
  public PlaneSurfaceProperty(string name, bool readOnly) : this(SwigConstructPlaneSurfaceProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructPlaneSurfaceProperty(string name) {
    GeoString name_string = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name_string.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PlaneSurfaceProperty__SWIG_2(GeoString.getCPtr(name_string));
  }

  public PlaneSurfaceProperty(string name) : this(SwigConstructPlaneSurfaceProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructPlaneSurfaceProperty(string name, DataObject value, bool readOnly) {
    GeoString name_string = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name_string.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PlaneSurfaceProperty__SWIG_3(GeoString.getCPtr(name_string), DataObject.getCPtr(value), readOnly);
  }

  public PlaneSurfaceProperty(string name, DataObject value, bool readOnly) : this(SwigConstructPlaneSurfaceProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructPlaneSurfaceProperty(string name, DataObject value) {
    GeoString name_string = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name_string.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PlaneSurfaceProperty__SWIG_4(GeoString.getCPtr(name_string), DataObject.getCPtr(value));
  }

  public PlaneSurfaceProperty(string name, DataObject value) : this(SwigConstructPlaneSurfaceProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructPlaneSurfaceProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString name_string = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name_string.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PlaneSurfaceProperty__SWIG_5(GeoString.getCPtr(name_string), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  public PlaneSurfaceProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructPlaneSurfaceProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side builds the copy from other's handle, and the new wrapper owns the result.
  /// </summary>
  public PlaneSurfaceProperty(PlaneSurfaceProperty other) : this(csharpprintheadlessPINVOKE.new_PlaneSurfaceProperty__SWIG_6(PlaneSurfaceProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  internal override string typeString() {
    // The query goes through this wrapper's own handle, and a pending native error replaces the
    // return value with a managed exception.
    string ret = csharpprintheadlessPINVOKE.PlaneSurfaceProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.PlaneSurfaceProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    // Assignment from another property happens entirely on the native side through both handles.
    csharpprintheadlessPINVOKE.PlaneSurfaceProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
