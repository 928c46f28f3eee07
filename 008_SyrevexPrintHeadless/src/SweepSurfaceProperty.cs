/*
 * Wraps a native SweepSurfaceProperty object on top of ObjectProperty. Each public constructor
 * first obtains a native pointer, either straight from a native constructor or through a static
 * helper that copies the C# name into a GeoString, then chains to the pointer constructor. That
 * constructor gives the base the upcast pointer and keeps the derived one here. After every native
 * call a pending native exception, if recorded, is rethrown in C#. Dispose deletes the native
 * object only while this wrapper owns it, then calls the base Dispose.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable")]
public class SweepSurfaceProperty : ObjectProperty {
  /// <summary>
  /// Derived-type native pointer used by every call in this class; zeroed once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; the base receives the pointer
  /// converted to its own type, while this class stores the original.
  /// </summary>
  public SweepSurfaceProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.SweepSurfacePropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native code receives a null pointer instead of the C#
  /// side throwing.
  /// </summary>
  public static HandleRef getCPtr(SweepSurfaceProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~SweepSurfaceProperty() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes; clearing the flag before the delete keeps a repeated
        // call from deleting again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_SweepSurfaceProperty(swigCPtr);
        }
        // With the handle zeroed, later Dispose calls skip all native work.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native object with default values; true makes this wrapper its owner.
  /// </summary>
  public SweepSurfaceProperty() : this(csharpprintheadlessPINVOKE.new_SweepSurfaceProperty__SWIG_0(), true) {
    // The native side records a failure instead of throwing across the boundary; rethrowing here
    // makes the constructor fail in C#.
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static because the pointer must exist before this(...) runs. The name is copied one char at a
  /// time: "ab" gives appendUChar('a') then appendUChar('b'); a null or empty name leaves the
  /// GeoString empty, so native code gets an empty name, not a null pointer.
  /// </summary>
  private static IntPtr SwigConstructSweepSurfaceProperty(string name, bool readOnly) {
    GeoString name_gs = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++)
        name_gs.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_SweepSurfaceProperty__SWIG_1(GeoString.getCPtr(name_gs), readOnly);
  }

  public SweepSurfaceProperty(string name, bool readOnly) : this(SwigConstructSweepSurfaceProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same name copy, for the native constructor that takes only a name.
  /// </summary>
  private static IntPtr SwigConstructSweepSurfaceProperty(string name) {
    GeoString name_gs = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++)
        name_gs.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_SweepSurfaceProperty__SWIG_2(GeoString.getCPtr(name_gs));
  }

  public SweepSurfaceProperty(string name) : this(SwigConstructSweepSurfaceProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same name copy; a null value reaches native code as a zero pointer through DataObject.getCPtr.
  /// </summary>
  private static IntPtr SwigConstructSweepSurfaceProperty(string name, DataObject value, bool readOnly) {
    GeoString name_gs = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++)
        name_gs.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_SweepSurfaceProperty__SWIG_3(GeoString.getCPtr(name_gs), DataObject.getCPtr(value), readOnly);
  }

  public SweepSurfaceProperty(string name, DataObject value, bool readOnly) : this(SwigConstructSweepSurfaceProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructSweepSurfaceProperty(string name, DataObject value) {
    GeoString name_gs = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++)
        name_gs.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_SweepSurfaceProperty__SWIG_4(GeoString.getCPtr(name_gs), DataObject.getCPtr(value));
  }

  public SweepSurfaceProperty(string name, DataObject value) : this(SwigConstructSweepSurfaceProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructSweepSurfaceProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString name_gs = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++)
        name_gs.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_SweepSurfaceProperty__SWIG_5(GeoString.getCPtr(name_gs), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  public SweepSurfaceProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructSweepSurfaceProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native copy of other; a null other is passed as a zero pointer.
  /// </summary>
  public SweepSurfaceProperty(SweepSurfaceProperty other) : this(csharpprintheadlessPINVOKE.new_SweepSurfaceProperty__SWIG_6(SweepSurfaceProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  internal override string typeString() {
    string ret = csharpprintheadlessPINVOKE.SweepSurfaceProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.SweepSurfaceProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Assigns from another property through its raw pointer, zero when other is null.
  /// </summary>
  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    csharpprintheadlessPINVOKE.SweepSurfaceProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
