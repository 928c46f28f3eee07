/*
 * Wraps a native DraftedSurfaceProperty object in a managed class through P/Invoke calls on
 * csharpprintheadlessPINVOKE. Each public constructor gets a native pointer, either directly or
 * from a static helper that first copies the managed name into a GeoString. It then chains to the
 * (IntPtr, bool) constructor, which keeps the raw pointer and hands an upcast pointer to
 * ObjectProperty. After each native call, any exception the native side left pending is rethrown
 * in managed code. Dispose, called directly or from the finalizer, deletes the native object only
 * while this wrapper owns it, then clears the handle and calls the base Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Syrevex.Print.Headless {

  public class DraftedSurfaceProperty : ObjectProperty {
    /// <summary>
    /// Holds the pointer for this derived type, while the base class holds the upcast pointer.
    /// HandleRef keeps this wrapper reachable for the length of each native call.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// When cMemoryOwn is true, Dispose deletes the native object. When it is false, the native
    /// memory is left for its owner to free.
    /// </summary>
    public DraftedSurfaceProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.DraftedSurfacePropertyUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(DraftedSurfaceProperty obj) {
      // A null wrapper maps to a zero handle, so native functions get a null pointer instead of a
      // managed NullReferenceException.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~DraftedSurfaceProperty() {
      Dispose();
    }

    public override void Dispose() {
      // The lock serializes Dispose calls on one instance.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before the delete. Together with the zeroed handle below, this
            // makes any later Dispose skip the native delete.
            swigCMemOwn = false;
            csharpprintheadlessPINVOKE.delete_DraftedSurfaceProperty(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Native cleanup is already done here, so the finalizer no longer needs to run.
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public DraftedSurfaceProperty() : this(csharpprintheadlessPINVOKE.new_DraftedSurfaceProperty__SWIG_0(), true) {
      // The native constructor reports failure through the pending-exception slot rather than by
      // throwing, so the slot is checked right after construction.
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    private static IntPtr SwigConstructDraftedSurfaceProperty(string name, bool readOnly) {
      GeoString name_string = new GeoString();
      if (name != null) {
        // A null name leaves the GeoString empty. Otherwise each UTF-16 char is appended on its
        // own: for "ab", appendUChar is called twice, with 'a' and then 'b'.
        for (int i=0; i<name.Length; ++i) name_string.appendUChar(@name[i]);
      }

      return csharpprintheadlessPINVOKE.new_DraftedSurfaceProperty__SWIG_1(GeoString.getCPtr(name_string), readOnly);
    }

    public DraftedSurfaceProperty(string name, bool readOnly) : this(SwigConstructDraftedSurfaceProperty(name, readOnly), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    private static IntPtr SwigConstructDraftedSurfaceProperty(string name) {
      GeoString name_string = new GeoString();
      if (name != null) {
        for (int i=0; i<name.Length; ++i) name_string.appendUChar(@name[i]);
      }

      return csharpprintheadlessPINVOKE.new_DraftedSurfaceProperty__SWIG_2(GeoString.getCPtr(name_string));
    }

    public DraftedSurfaceProperty(string name) : this(SwigConstructDraftedSurfaceProperty(name), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    private static IntPtr SwigConstructDraftedSurfaceProperty(string name, DataObject value, bool readOnly) {
      GeoString name_string = new GeoString();
      if (name != null) {
        for (int i=0; i<name.Length; ++i) name_string.appendUChar(@name[i]);
      }

      return csharpprintheadlessPINVOKE.new_DraftedSurfaceProperty__SWIG_3(GeoString.getCPtr(name_string), DataObject.getCPtr(value), readOnly);
    }

    public DraftedSurfaceProperty(string name, DataObject value, bool readOnly) : this(SwigConstructDraftedSurfaceProperty(name, value, readOnly), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    private static IntPtr SwigConstructDraftedSurfaceProperty(string name, DataObject value) {
      GeoString name_string = new GeoString();
      if (name != null) {
        for (int i=0; i<name.Length; ++i) name_string.appendUChar(@name[i]);
      }

      return csharpprintheadlessPINVOKE.new_DraftedSurfaceProperty__SWIG_4(GeoString.getCPtr(name_string), DataObject.getCPtr(value));
    }

    public DraftedSurfaceProperty(string name, DataObject value) : this(SwigConstructDraftedSurfaceProperty(name, value), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Like the other helpers, this one builds the same GeoString and differs only in which native
    /// constructor overload it calls and which flags it passes.
    /// </summary>
    private static IntPtr SwigConstructDraftedSurfaceProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
      GeoString name_string = new GeoString();
      if (name != null) {
        for (int i=0; i<name.Length; ++i) name_string.appendUChar(@name[i]);
      }

      return csharpprintheadlessPINVOKE.new_DraftedSurfaceProperty__SWIG_5(GeoString.getCPtr(name_string), DataObject.getCPtr(value), readOnly, notifyOnChange);
    }

    public DraftedSurfaceProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructDraftedSurfaceProperty(name, value, readOnly, notifyOnChange), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Copy constructor. A null other reaches the native copy as a zero pointer through getCPtr.
    /// </summary>
    public DraftedSurfaceProperty(DraftedSurfaceProperty other) : this(csharpprintheadlessPINVOKE.new_DraftedSurfaceProperty__SWIG_6(DraftedSurfaceProperty.getCPtr(other)), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    internal override string typeString() {
    // Both string queries pass this type's own pointer, not the base's upcast one.
    string ret = csharpprintheadlessPINVOKE.DraftedSurfaceProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    public override string propertyTypeString() {
      string ret = csharpprintheadlessPINVOKE.DraftedSurfaceProperty_propertyTypeString(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Copies from another property through its raw pointer. Any failure surfaces only through the
    /// pending-exception check that follows.
    /// </summary>
    public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
      csharpprintheadlessPINVOKE.DraftedSurfaceProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
