/*
 * Wraps a native oval slot feature property for managed callers. Each constructor asks the
 * csharpprintheadlessPINVOKE interop class to create the native object, and the returned pointer
 * is kept in a HandleRef that every later native call receives. The base ObjectProperty gets an
 * upcast pointer, while this class keeps the derived one for its own calls. After each native call
 * a pending native exception is checked and rethrown. Dispose and the finalizer release the native
 * object at most once, and only when this wrapper owns it.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class OvalSlotFeatureProperty : ObjectProperty {
  /// <summary>
  /// Hides the base field of the same name, so this class keeps the pointer to the derived native
  /// type while the base holds the upcast pointer.
  /// </summary>
  private new HandleRef swigCPtr;

  /// <summary>
  /// The base constructor runs first with the upcast pointer and records cMemoryOwn, which decides
  /// whether Dispose deletes the native object; the original pointer is wrapped afterwards.
  /// </summary>
  public OvalSlotFeatureProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.OvalSlotFeaturePropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives interop calls the raw handle; a null wrapper becomes a zero pointer instead of throwing
  /// NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(OvalSlotFeatureProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OvalSlotFeatureProperty() {
    Dispose();
  }

  /// <summary>
  /// The lock on the instance keeps concurrent Dispose calls, or a call racing the finalizer, from
  /// deleting the native object twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete call, so a repeated Dispose cannot free
        // the same native object again.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_OvalSlotFeatureProperty(swigCPtr);
        }
        // With the handle zeroed, later Dispose calls skip straight to the base cleanup, and later
        // native calls through swigCPtr receive a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // No finalizer run is needed once the native side is released; base.Dispose then releases
      // what the base class holds.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public OvalSlotFeatureProperty() : this(csharpprintheadlessPINVOKE.new_OvalSlotFeatureProperty__SWIG_0(), true) {
    // The chained constructor has already created and wrapped the native object, so a native
    // failure is rethrown as a managed exception only after wrapping.
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies the name into a GeoString one UTF-16 char at a time, so "ab" makes two appendUChar
  /// calls; a null name leaves the GeoString with no characters.
  /// </summary>
  private static IntPtr SwigConstructOvalSlotFeatureProperty(string name, bool readOnly) {
    GeoString name_str = new GeoString();
    if (name != null) for (int i=0; i<name.Length; i++)
      name_str.appendUChar(name[i]);
    return csharpprintheadlessPINVOKE.new_OvalSlotFeatureProperty__SWIG_1(GeoString.getCPtr(name_str), readOnly);
  }

  public OvalSlotFeatureProperty(string name, bool readOnly) : this(SwigConstructOvalSlotFeatureProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructOvalSlotFeatureProperty(string name) {
    GeoString name_str = new GeoString();
    if (name != null) for (int i=0; i<name.Length; i++)
      name_str.appendUChar(name[i]);
    return csharpprintheadlessPINVOKE.new_OvalSlotFeatureProperty__SWIG_2(GeoString.getCPtr(name_str));
  }

  public OvalSlotFeatureProperty(string name) : this(SwigConstructOvalSlotFeatureProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructOvalSlotFeatureProperty(string name, DataObject value, bool readOnly) {
    GeoString name_str = new GeoString();
    if (name != null) for (int i=0; i<name.Length; i++)
      name_str.appendUChar(name[i]);
    return csharpprintheadlessPINVOKE.new_OvalSlotFeatureProperty__SWIG_3(GeoString.getCPtr(name_str), DataObject.getCPtr(value), readOnly);
  }

  public OvalSlotFeatureProperty(string name, DataObject value, bool readOnly) : this(SwigConstructOvalSlotFeatureProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructOvalSlotFeatureProperty(string name, DataObject value) {
    GeoString name_str = new GeoString();
    if (name != null) for (int i=0; i<name.Length; i++)
      name_str.appendUChar(name[i]);
    return csharpprintheadlessPINVOKE.new_OvalSlotFeatureProperty__SWIG_4(GeoString.getCPtr(name_str), DataObject.getCPtr(value));
  }

  public OvalSlotFeatureProperty(string name, DataObject value) : this(SwigConstructOvalSlotFeatureProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructOvalSlotFeatureProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString name_str = new GeoString();
    if (name != null) for (int i=0; i<name.Length; i++)
      name_str.appendUChar(name[i]);
    return csharpprintheadlessPINVOKE.new_OvalSlotFeatureProperty__SWIG_5(GeoString.getCPtr(name_str), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  public OvalSlotFeatureProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructOvalSlotFeatureProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native copy from other's pointer; a null other passes a zero pointer to the native
  /// copy call.
  /// </summary>
  public OvalSlotFeatureProperty(OvalSlotFeatureProperty other) : this(csharpprintheadlessPINVOKE.new_OvalSlotFeatureProperty__SWIG_6(OvalSlotFeatureProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  internal override string typeString() {
    string ret = csharpprintheadlessPINVOKE.OvalSlotFeatureProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.OvalSlotFeatureProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the raw pointer of other reaches the native setFrom, and any native failure is rethrown
  /// as a managed exception right after the call.
  /// </summary>
  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    csharpprintheadlessPINVOKE.OvalSlotFeatureProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
