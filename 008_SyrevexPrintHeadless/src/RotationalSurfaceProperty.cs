/*
 * A managed wrapper for a native rotational surface property object that forwards every operation
 * through csharpprintheadlessPINVOKE. Each public constructor gets a native pointer, in several
 * overloads from a static helper that first copies the name into a GeoString. It then chains to
 * the (IntPtr, bool) constructor with ownership set to true, and afterwards rethrows any native
 * error left pending. Dispose deletes the native object only when this wrapper owns it, then
 * clears the handle and hands off to ObjectProperty.
 */
using System;
using System.Runtime.InteropServices;

namespace Syrevex.Print.Headless {
  public class RotationalSurfaceProperty : ObjectProperty {
    /// <summary>
    /// Holds the pointer as this derived type, while the base class holds the upcast pointer, so
    /// the two can differ for the same native object; it is zero after Dispose.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The base receives the upcast pointer so inherited calls see the object as ObjectProperty,
    /// and cMemoryOwn decides whether Dispose deletes it; HandleRef(this, ...) keeps the wrapper
    /// reachable during native calls.
    /// </summary>
    public RotationalSurfaceProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.RotationalSurfacePropertyUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(RotationalSurfaceProperty obj) {
      // A null wrapper becomes a zero handle instead of throwing, so native code receives a null
      // pointer.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~RotationalSurfaceProperty() {
      // Releases an owned native object that was never disposed explicitly; Dispose's guards make
      // a repeat harmless.
      Dispose();
    }

    public override void Dispose() {
      // Locking serializes an explicit Dispose against the finalizer so the native delete runs at
      // most once.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Ownership is cleared before deleting, so a second call cannot delete the same object
            // again.
            swigCMemOwn = false;
            csharpprintheadlessPINVOKE.delete_RotationalSurfaceProperty(swigCPtr);
          }
          // Zeroed even for non-owned wrappers, so later calls skip this block entirely.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        // Runs after this class has released its own handle, letting ObjectProperty release its
        // state.
        base.Dispose();
      }
    }

    public RotationalSurfaceProperty() : this(csharpprintheadlessPINVOKE.new_RotationalSurfaceProperty__SWIG_0(), true) {
      // Native errors are stored as pending rather than thrown across the boundary, so this check
      // turns them into a managed exception after the wrapper already exists.
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    private static IntPtr SwigConstructRotationalSurfaceProperty(string name, bool readOnly) {
      // Static because it must produce the pointer before the chained constructor runs; each char
      // is appended as one UTF-16 unit, e.g. "ab" appends 'a' then 'b', and null or empty leaves
      // it empty.
      GeoString csname_string = new GeoString();
      if (name != null) {
        for (int i=0; i<name.Length; i++) {
          csname_string.appendUChar(name[i]);
        }
      }
      return csharpprintheadlessPINVOKE.new_RotationalSurfaceProperty__SWIG_1(GeoString.getCPtr(csname_string), readOnly);
    }

    public RotationalSurfaceProperty(string name, bool readOnly) : this(SwigConstructRotationalSurfaceProperty(name, readOnly), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    private static IntPtr SwigConstructRotationalSurfaceProperty(string name) {
      GeoString csname_string = new GeoString();
      if (name != null) {
        for (int i=0; i<name.Length; i++) {
          csname_string.appendUChar(name[i]);
        }
      }
      return csharpprintheadlessPINVOKE.new_RotationalSurfaceProperty__SWIG_2(GeoString.getCPtr(csname_string));
    }

    public RotationalSurfaceProperty(string name) : this(SwigConstructRotationalSurfaceProperty(name), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    private static IntPtr SwigConstructRotationalSurfaceProperty(string name, DataObject value, bool readOnly) {
      GeoString csname_string = new GeoString();
      if (name != null) {
        for (int i=0; i<name.Length; i++) {
          csname_string.appendUChar(name[i]);
        }
      }
      return csharpprintheadlessPINVOKE.new_RotationalSurfaceProperty__SWIG_3(GeoString.getCPtr(csname_string), DataObject.getCPtr(value), readOnly);
    }

    public RotationalSurfaceProperty(string name, DataObject value, bool readOnly) : this(SwigConstructRotationalSurfaceProperty(name, value, readOnly), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    private static IntPtr SwigConstructRotationalSurfaceProperty(string name, DataObject value) {
      GeoString csname_string = new GeoString();
      if (name != null) {
        for (int i=0; i<name.Length; i++) {
          csname_string.appendUChar(name[i]);
        }
      }
      return csharpprintheadlessPINVOKE.new_RotationalSurfaceProperty__SWIG_4(GeoString.getCPtr(csname_string), DataObject.getCPtr(value));
    }

    public RotationalSurfaceProperty(string name, DataObject value) : this(SwigConstructRotationalSurfaceProperty(name, value), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    private static IntPtr SwigConstructRotationalSurfaceProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
      GeoString csname_string = new GeoString();
      if (name != null) {
        for (int i=0; i<name.Length; i++) {
          csname_string.appendUChar(name[i]);
        }
      }
      return csharpprintheadlessPINVOKE.new_RotationalSurfaceProperty__SWIG_5(GeoString.getCPtr(csname_string), DataObject.getCPtr(value), readOnly, notifyOnChange);
    }

    public RotationalSurfaceProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructRotationalSurfaceProperty(name, value, readOnly, notifyOnChange), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Copies from other's native object; a null other passes a zero handle.
    /// </summary>
    public RotationalSurfaceProperty(RotationalSurfaceProperty other) : this(csharpprintheadlessPINVOKE.new_RotationalSurfaceProperty__SWIG_6(RotationalSurfaceProperty.getCPtr(other)), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    internal override string typeString() {
      // Asks the native object for its type string via this class's own pointer, rethrowing a
      // pending native error before returning.
      string ret = csharpprintheadlessPINVOKE.RotationalSurfaceProperty_typeString(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override string propertyTypeString() {
      string ret = csharpprintheadlessPINVOKE.RotationalSurfaceProperty_propertyTypeString(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
      // The source property is passed as its raw native handle.
      csharpprintheadlessPINVOKE.RotationalSurfaceProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
