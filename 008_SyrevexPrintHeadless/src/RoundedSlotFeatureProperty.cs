/*
 * A managed wrapper for a native rounded slot feature property that works the same way as the
 * other ObjectProperty wrappers and sends each call through csharpprintheadlessPINVOKE. Each
 * public constructor builds a native object and chains to the (IntPtr, bool) constructor with
 * ownership true. Where it takes a name, a static helper first copies that name into a GeoString
 * one character at a time. After the native call, every method rethrows a pending native
 * exception, and Dispose deletes the native object only when owned before passing to
 * ObjectProperty.
 */
using System;
using System.Runtime.InteropServices;

namespace Syrevex.Print.Headless {
  public class RoundedSlotFeatureProperty : ObjectProperty {
    /// <summary>
    /// Pointer typed as this class, kept apart from the upcast pointer the base holds; set to zero
    /// once disposed.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// Upcasting before the base call gives ObjectProperty a pointer valid for its own type, and
    /// cMemoryOwn false leaves deletion to whoever else owns the object.
    /// </summary>
    public RoundedSlotFeatureProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.RoundedSlotFeaturePropertyUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(RoundedSlotFeatureProperty obj) {
      // Returning a zero handle for null lets callers pass an absent object into native calls.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~RoundedSlotFeatureProperty() {
      // The finalizer path covers wrappers never disposed explicitly.
      Dispose();
    }

    public override void Dispose() {
      // The lock keeps concurrent Dispose calls from both deleting the native object.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Cleared first so only one delete can ever happen for this wrapper.
            swigCMemOwn = false;
            csharpprintheadlessPINVOKE.delete_RoundedSlotFeatureProperty(swigCPtr);
          }
          // Reset whether owned or not, so a repeated Dispose does nothing here.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        // Base cleanup follows once this class's handle is released.
        base.Dispose();
      }
    }

    public RoundedSlotFeatureProperty() : this(csharpprintheadlessPINVOKE.new_RoundedSlotFeatureProperty__SWIG_0(), true) {
      // The native layer records exceptions as pending; without this check, a failed construction
      // would go unnoticed.
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    private static IntPtr SwigConstructRoundedSlotFeatureProperty(string name, bool readOnly) {
      // Runs before the chained constructor, since the pointer must exist first; a name of "xy"
      // becomes 'x' then 'y', and a null name gives an empty GeoString just as "" does.
      GeoString csname_string = new GeoString();
      if (name != null) {
        for (int i=0; i<name.Length; i++) {
          csname_string.appendUChar(name[i]);
        }
      }
      return csharpprintheadlessPINVOKE.new_RoundedSlotFeatureProperty__SWIG_1(GeoString.getCPtr(csname_string), readOnly);
    }

    public RoundedSlotFeatureProperty(string name, bool readOnly) : this(SwigConstructRoundedSlotFeatureProperty(name, readOnly), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    private static IntPtr SwigConstructRoundedSlotFeatureProperty(string name) {
      GeoString csname_string = new GeoString();
      if (name != null) {
        for (int i=0; i<name.Length; i++) {
          csname_string.appendUChar(name[i]);
        }
      }
      return csharpprintheadlessPINVOKE.new_RoundedSlotFeatureProperty__SWIG_2(GeoString.getCPtr(csname_string));
    }

    public RoundedSlotFeatureProperty(string name) : this(SwigConstructRoundedSlotFeatureProperty(name), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    private static IntPtr SwigConstructRoundedSlotFeatureProperty(string name, DataObject value, bool readOnly) {
      GeoString csname_string = new GeoString();
      if (name != null) {
        for (int i=0; i<name.Length; i++) {
          csname_string.appendUChar(name[i]);
        }
      }
      return csharpprintheadlessPINVOKE.new_RoundedSlotFeatureProperty__SWIG_3(GeoString.getCPtr(csname_string), DataObject.getCPtr(value), readOnly);
    }

    /// <summary>
    /// readOnly is forwarded unchanged to the native constructor.
    /// </summary>
    public RoundedSlotFeatureProperty(string name, DataObject value, bool readOnly) : this(SwigConstructRoundedSlotFeatureProperty(name, value, readOnly), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    private static IntPtr SwigConstructRoundedSlotFeatureProperty(string name, DataObject value) {
      GeoString csname_string = new GeoString();
      if (name != null) {
        for (int i=0; i<name.Length; i++) {
          csname_string.appendUChar(name[i]);
        }
      }
      return csharpprintheadlessPINVOKE.new_RoundedSlotFeatureProperty__SWIG_4(GeoString.getCPtr(csname_string), DataObject.getCPtr(value));
    }

    public RoundedSlotFeatureProperty(string name, DataObject value) : this(SwigConstructRoundedSlotFeatureProperty(name, value), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    private static IntPtr SwigConstructRoundedSlotFeatureProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
      GeoString csname_string = new GeoString();
      if (name != null) {
        for (int i=0; i<name.Length; i++) {
          csname_string.appendUChar(name[i]);
        }
      }
      return csharpprintheadlessPINVOKE.new_RoundedSlotFeatureProperty__SWIG_5(GeoString.getCPtr(csname_string), DataObject.getCPtr(value), readOnly, notifyOnChange);
    }

    /// <summary>
    /// notifyOnChange is passed on to the native constructor as is.
    /// </summary>
    public RoundedSlotFeatureProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructRoundedSlotFeatureProperty(name, value, readOnly, notifyOnChange), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Native copy of other; a null other reaches native code as a zero handle.
    /// </summary>
    public RoundedSlotFeatureProperty(RoundedSlotFeatureProperty other) : this(csharpprintheadlessPINVOKE.new_RoundedSlotFeatureProperty__SWIG_6(RoundedSlotFeatureProperty.getCPtr(other)), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    internal override string typeString() {
      string ret = csharpprintheadlessPINVOKE.RoundedSlotFeatureProperty_typeString(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The string comes back from the native object, and a pending native error is raised before it
    /// is returned.
    /// </summary>
    public override string propertyTypeString() {
      string ret = csharpprintheadlessPINVOKE.RoundedSlotFeatureProperty_propertyTypeString(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
      // The other property crosses as its raw handle, and this object is updated on the native
      // side.
      csharpprintheadlessPINVOKE.RoundedSlotFeatureProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
