/*
 * Wraps a native point-feature property object, giving managed constructors, a copy constructor,
 * type-name queries and assignment from another property. Each public constructor hands a native
 * pointer to the pointer-taking constructor, which stores it with ownership. Only after that is
 * the native pending-exception flag checked and any stored error rethrown. String names are
 * converted to GeoString before they reach native code. Dispose releases the native object once,
 * and only while the wrapper owns it, then zeroes the handle and passes on to the base.
 */
using System;
using System.Runtime.InteropServices;

namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class PointFeatureProperty : ObjectProperty {
  /// <summary>
  /// Typed native handle used by every call in this class; after disposal it holds a zero pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Two pointers are kept: the upcast one for the base class and the original one here.
  /// </summary>
  public PointFeatureProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.PointFeaturePropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PointFeatureProperty obj) {
    // Null yields a zero handle rather than an exception, so null reaches native code as a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PointFeatureProperty() {
    // Runs only if Dispose never suppressed finalization.
    Dispose();
  }

  public override void Dispose() {
    // The lock keeps two threads from running this cleanup on one wrapper at the same time.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before deleting and the handle is zeroed afterwards, so repeated
          // calls neither delete again nor touch a freed pointer.
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_PointFeatureProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed and base cleanup runs even when the handle was already zero.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public PointFeatureProperty() : this(csharpprintheadlessPINVOKE.new_PointFeatureProperty__SWIG_0(), true) {
    // A native failure is left pending, not thrown, so it is turned into a managed exception here
    // after the wrapper is set up.
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the GeoString by appending each UTF-16 char in order, for example "xy" as 'x' then 'y';
  /// null and empty names leave it empty.
  /// </summary>
  private static IntPtr SwigConstructPointFeatureProperty(string name, bool readOnly) {
    GeoString name_string = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name_string.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PointFeatureProperty__SWIG_1(GeoString.getCPtr(name_string), readOnly);
  }

  /// <summary>
  /// The static helper must produce the pointer as an expression inside this(...), before the
  /// chained constructor runs.
  /// </summary>
  public PointFeatureProperty(string name, bool readOnly) : this(SwigConstructPointFeatureProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructPointFeatureProperty(string name) {
    GeoString name_string = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name_string.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PointFeatureProperty__SWIG_2(GeoString.getCPtr(name_string));
  }

  public PointFeatureProperty(string name) : this(SwigConstructPointFeatureProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructPointFeatureProperty(string name, DataObject value, bool readOnly) {
    GeoString name_string = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name_string.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PointFeatureProperty__SWIG_3(GeoString.getCPtr(name_string), DataObject.getCPtr(value), readOnly);
  }

  public PointFeatureProperty(string name, DataObject value, bool readOnly) : this(SwigConstructPointFeatureProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructPointFeatureProperty(string name, DataObject value) {
    GeoString name_string = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name_string.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PointFeatureProperty__SWIG_4(GeoString.getCPtr(name_string), DataObject.getCPtr(value));
  }

  public PointFeatureProperty(string name, DataObject value) : this(SwigConstructPointFeatureProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructPointFeatureProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString name_string = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name_string.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PointFeatureProperty__SWIG_5(GeoString.getCPtr(name_string), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  /// <summary>
  /// All four arguments go to the native constructor unchanged apart from name, which is converted
  /// first.
  /// </summary>
  public PointFeatureProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructPointFeatureProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is made natively from other's handle, and this wrapper takes ownership of it.
  /// </summary>
  public PointFeatureProperty(PointFeatureProperty other) : this(csharpprintheadlessPINVOKE.new_PointFeatureProperty__SWIG_6(PointFeatureProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  internal override string typeString() {
    // Read straight from the native object; a pending native error is thrown in place of the
    // result.
    string ret = csharpprintheadlessPINVOKE.PointFeatureProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.PointFeatureProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    // The other property's handle is passed to native code, which performs the assignment.
    csharpprintheadlessPINVOKE.PointFeatureProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
