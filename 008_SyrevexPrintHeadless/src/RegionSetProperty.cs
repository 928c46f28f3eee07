/*
 * Wraps a native region-set property so C# code can create, copy, query and assign it through the
 * csharpprintheadlessPINVOKE entry points. Every constructor ends in the (IntPtr, bool)
 * constructor. That constructor hands an upcast pointer to ObjectProperty and keeps the raw
 * pointer in swigCPtr for the calls made from this class. Each native call is followed by a
 * SWIGPendingException check, so a native-side error surfaces as a C# exception. Dispose, called
 * directly or from the finalizer, deletes the native object only while this wrapper owns it.
 */
namespace Syrevex.Print.Headless {
  using System;
  using System.Runtime.InteropServices;

public class RegionSetProperty : ObjectProperty {
  /// <summary>
  /// Raw pointer for this type, separate from the upcast pointer held by the base; HandleRef keeps
  /// this wrapper reachable for the length of each P/Invoke call that receives it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose may delete the native object; every public constructor
  /// below passes true.
  /// </summary>
  public RegionSetProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.RegionSetPropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RegionSetProperty obj) {
    // A null wrapper maps to a zero handle, which is what the copy constructor forwards when other
    // is null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~RegionSetProperty() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means this wrapper was already disposed, so a repeat call skips the native
      // delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the ownership flag inherited from the base before the delete keeps a later
          // call from deleting the same object again.
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_RegionSetProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // base.Dispose runs on every call, repeats included, after this type's handle has been
      // cleared.
      base.Dispose();
    }
  }

  public RegionSetProperty() : this(csharpprintheadlessPINVOKE.new_RegionSetProperty__SWIG_0(), true) {
    // The check runs after the chained constructor, so the base has already been built from
    // whatever pointer the native constructor returned.
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructRegionSetProperty(string name, bool readOnly) {
    // The name is copied into a native string one UTF-16 char at a time: for "ab" this calls
    // appendUChar('a') then appendUChar('b'), and a null or empty name leaves the string empty.
    GeoString str1 = new GeoString(); if (!String.IsNullOrEmpty(name)) for(int i = 0; i < name.Length; i++) {str1.appendUChar(name[i]);};
    return csharpprintheadlessPINVOKE.new_RegionSetProperty__SWIG_1(GeoString.getCPtr(str1), readOnly);
  }

  public RegionSetProperty(string name, bool readOnly) : this(RegionSetProperty.SwigConstructRegionSetProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructRegionSetProperty(string name) {
    GeoString str1 = new GeoString(); if (!String.IsNullOrEmpty(name)) for(int i = 0; i < name.Length; i++) {str1.appendUChar(name[i]);};
    return csharpprintheadlessPINVOKE.new_RegionSetProperty__SWIG_2(GeoString.getCPtr(str1));
  }

  public RegionSetProperty(string name) : this(RegionSetProperty.SwigConstructRegionSetProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructRegionSetProperty(string name, DataObject value, bool readOnly) {
    GeoString str1 = new GeoString(); if (!String.IsNullOrEmpty(name)) for(int i = 0; i < name.Length; i++) {str1.appendUChar(name[i]);};
    return csharpprintheadlessPINVOKE.new_RegionSetProperty__SWIG_3(GeoString.getCPtr(str1), DataObject.getCPtr(value), readOnly);
  }

  public RegionSetProperty(string name, DataObject value, bool readOnly) : this(RegionSetProperty.SwigConstructRegionSetProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructRegionSetProperty(string name, DataObject value) {
    GeoString str1 = new GeoString(); if (!String.IsNullOrEmpty(name)) for(int i = 0; i < name.Length; i++) {str1.appendUChar(name[i]);};
    return csharpprintheadlessPINVOKE.new_RegionSetProperty__SWIG_4(GeoString.getCPtr(str1), DataObject.getCPtr(value));
  }

  public RegionSetProperty(string name, DataObject value) : this(RegionSetProperty.SwigConstructRegionSetProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructRegionSetProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString str1 = new GeoString(); if (!String.IsNullOrEmpty(name)) for(int i = 0; i < name.Length; i++) {str1.appendUChar(name[i]);};
    return csharpprintheadlessPINVOKE.new_RegionSetProperty__SWIG_5(GeoString.getCPtr(str1), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  public RegionSetProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(RegionSetProperty.SwigConstructRegionSetProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native object through the native copy constructor; this wrapper owns the copy,
  /// not other's object.
  /// </summary>
  public RegionSetProperty(RegionSetProperty other) : this(csharpprintheadlessPINVOKE.new_RegionSetProperty__SWIG_6(RegionSetProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  internal override string typeString() {
    string ret = csharpprintheadlessPINVOKE.RegionSetProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.RegionSetProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Assignment from other happens on the native side, addressed through this type's own pointer
  /// rather than the base's.
  /// </summary>
  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    csharpprintheadlessPINVOKE.RegionSetProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
