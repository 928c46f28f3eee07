/*
 * Wraps a native ReportProperty object that is reached only through the P/Invoke calls in
 * csharpprintheadlessPINVOKE. Each public constructor gets a native pointer, either directly or
 * through a static helper that first copies the .NET name into a GeoString, and then chains to the
 * (IntPtr, bool) constructor that stores it. After every native call, any pending native exception
 * is rethrown as a managed one. Dispose frees the native object only when this wrapper owns it,
 * and then hands on to the base class.
 */
namespace Syrevex.Print.Headless
{

using System;
using System.Runtime.InteropServices;

public class ReportProperty : ObjectProperty {
  /// <summary>
  /// Raw pointer typed as ReportProperty, used for this class's own native calls; the base class
  /// keeps the upcast pointer separately. HandleRef keeps this wrapper reachable for the length of
  /// each call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its own type, which need not be the same address.
  /// When cMemoryOwn is true, this wrapper deletes the native object on Dispose.
  /// </summary>
  public ReportProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.ReportPropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ReportProperty obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer rather than
    // a managed exception being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, so owned native memory is still released.
  /// </summary>
  ~ReportProperty() {
    Dispose();
  }

  public override void Dispose() {
    // The lock stops the finalizer and an explicit call from freeing the object at the same time;
    // the zero-handle check makes a second call skip the delete, though base.Dispose still runs
    // each time.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so that a re-entrant call cannot delete the
          // object twice.
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_ReportProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ReportProperty() : this(csharpprintheadlessPINVOKE.new_ReportProperty__SWIG_0(), true) {
    // Native errors are parked as pending rather than thrown across the native boundary, so each
    // call checks for them right after returning.
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructReportProperty(string name, bool readOnly) {
    GeoString name_converted = new GeoString();
    // A null or empty name leaves the GeoString empty. Otherwise each UTF-16 code unit is appended
    // in order, so "ab" becomes appendUChar('a') then appendUChar('b'), and a surrogate pair is
    // appended as two units.
    if (!String.IsNullOrEmpty(name)) {
      for (int stringIndex = 0; stringIndex < name.Length; ++stringIndex) {
        name_converted.appendUChar(name[stringIndex]);
      }
    }
    // Only the GeoString's pointer is passed; name_converted remains a local managed wrapper.
    return csharpprintheadlessPINVOKE.new_ReportProperty__SWIG_1(GeoString.getCPtr(name_converted), readOnly);
  }

  public ReportProperty(string name, bool readOnly) : this(SwigConstructReportProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructReportProperty(string name) {
    GeoString name_converted = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int stringIndex = 0; stringIndex < name.Length; ++stringIndex) {
        name_converted.appendUChar(name[stringIndex]);
      }
    }
    return csharpprintheadlessPINVOKE.new_ReportProperty__SWIG_2(GeoString.getCPtr(name_converted));
  }

  public ReportProperty(string name) : this(SwigConstructReportProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructReportProperty(string name, DataObject value, bool readOnly) {
    GeoString name_converted = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int stringIndex = 0; stringIndex < name.Length; ++stringIndex) {
        name_converted.appendUChar(name[stringIndex]);
      }
    }
    return csharpprintheadlessPINVOKE.new_ReportProperty__SWIG_3(GeoString.getCPtr(name_converted), DataObject.getCPtr(value), readOnly);
  }

  public ReportProperty(string name, DataObject value, bool readOnly) : this(SwigConstructReportProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructReportProperty(string name, DataObject value) {
    GeoString name_converted = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int stringIndex = 0; stringIndex < name.Length; ++stringIndex) {
        name_converted.appendUChar(name[stringIndex]);
      }
    }
    return csharpprintheadlessPINVOKE.new_ReportProperty__SWIG_4(GeoString.getCPtr(name_converted), DataObject.getCPtr(value));
  }

  public ReportProperty(string name, DataObject value) : this(SwigConstructReportProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructReportProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString name_converted = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int stringIndex = 0; stringIndex < name.Length; ++stringIndex) {
        name_converted.appendUChar(name[stringIndex]);
      }
    }
    return csharpprintheadlessPINVOKE.new_ReportProperty__SWIG_5(GeoString.getCPtr(name_converted), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  public ReportProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructReportProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies through the native copy constructor; a null other is passed on as a zero pointer.
  /// </summary>
  public ReportProperty(ReportProperty other) : this(csharpprintheadlessPINVOKE.new_ReportProperty__SWIG_6(ReportProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  internal override string typeString() {
    string ret = csharpprintheadlessPINVOKE.ReportProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.ReportProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The other property is passed as its raw pointer; whatever the native setFrom rejects comes
  /// back as the pending exception checked next.
  /// </summary>
  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    csharpprintheadlessPINVOKE.ReportProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
