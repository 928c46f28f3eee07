/*
 * Wraps a native parallel planes feature property and mirrors the oval slot wrapper member for
 * member. Constructors build the native object through the interop class, converting the optional
 * name into a GeoString first. The base ObjectProperty receives an upcast pointer while the
 * derived pointer stays in this class's own HandleRef. Every native call is followed by a check
 * that rethrows any pending native exception. Dispose, also reached from the finalizer, deletes
 * the native object once, when owned, and then hands cleanup to the base class.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class ParallelPlanesFeatureProperty : ObjectProperty {
  /// <summary>
  /// The new modifier hides the base field, keeping the derived-type pointer here while the base
  /// works with the upcast one.
  /// </summary>
  private new HandleRef swigCPtr;

  /// <summary>
  /// The upcast runs before the base constructor receives the pointer; cMemoryOwn tells Dispose
  /// whether this wrapper must delete the native object.
  /// </summary>
  public ParallelPlanesFeatureProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.ParallelPlanesFeaturePropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so interop calls see a null native pointer rather than a
  /// managed exception.
  /// </summary>
  public static HandleRef getCPtr(ParallelPlanesFeatureProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer calls Dispose only if Dispose has not already run, because Dispose suppresses
  /// finalization.
  /// </summary>
  ~ParallelPlanesFeatureProperty() {
    Dispose();
  }

  /// <summary>
  /// Locking the instance makes the check-and-delete sequence atomic against another Dispose or the
  /// finalizer.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing ownership before deleting means a second pass through this branch cannot delete
        // again; a non-owning wrapper leaves the native object alive.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_ParallelPlanesFeatureProperty(swigCPtr);
        }
        // The handle is reset even when not owned, so this wrapper stops referring to a native
        // object that someone else may free.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed before the base cleanup, and base.Dispose still runs each time
      // Dispose is called.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ParallelPlanesFeatureProperty() : this(csharpprintheadlessPINVOKE.new_ParallelPlanesFeatureProperty__SWIG_0(), true) {
    // This check runs after the native object is created and wrapped, so an exception raised
    // natively surfaces here as a managed one.
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null name adds no characters; otherwise each UTF-16 char is appended, so a three-char name
  /// makes three appendUChar calls before the native constructor receives the GeoString pointer.
  /// </summary>
  private static IntPtr SwigConstructParallelPlanesFeatureProperty(string name, bool readOnly) {
    GeoString name_str = new GeoString();
    if (name != null) for (int i=0; i<name.Length; i++)
      name_str.appendUChar(name[i]);
    return csharpprintheadlessPINVOKE.new_ParallelPlanesFeatureProperty__SWIG_1(GeoString.getCPtr(name_str), readOnly);
  }

  public ParallelPlanesFeatureProperty(string name, bool readOnly) : this(SwigConstructParallelPlanesFeatureProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructParallelPlanesFeatureProperty(string name) {
    GeoString name_str = new GeoString();
    if (name != null) for (int i=0; i<name.Length; i++)
      name_str.appendUChar(name[i]);
    return csharpprintheadlessPINVOKE.new_ParallelPlanesFeatureProperty__SWIG_2(GeoString.getCPtr(name_str));
  }

  public ParallelPlanesFeatureProperty(string name) : this(SwigConstructParallelPlanesFeatureProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructParallelPlanesFeatureProperty(string name, DataObject value, bool readOnly) {
    GeoString name_str = new GeoString();
    if (name != null) for (int i=0; i<name.Length; i++)
      name_str.appendUChar(name[i]);
    return csharpprintheadlessPINVOKE.new_ParallelPlanesFeatureProperty__SWIG_3(GeoString.getCPtr(name_str), DataObject.getCPtr(value), readOnly);
  }

  public ParallelPlanesFeatureProperty(string name, DataObject value, bool readOnly) : this(SwigConstructParallelPlanesFeatureProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructParallelPlanesFeatureProperty(string name, DataObject value) {
    GeoString name_str = new GeoString();
    if (name != null) for (int i=0; i<name.Length; i++)
      name_str.appendUChar(name[i]);
    return csharpprintheadlessPINVOKE.new_ParallelPlanesFeatureProperty__SWIG_4(GeoString.getCPtr(name_str), DataObject.getCPtr(value));
  }

  public ParallelPlanesFeatureProperty(string name, DataObject value) : this(SwigConstructParallelPlanesFeatureProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructParallelPlanesFeatureProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString name_str = new GeoString();
    if (name != null) for (int i=0; i<name.Length; i++)
      name_str.appendUChar(name[i]);
    return csharpprintheadlessPINVOKE.new_ParallelPlanesFeatureProperty__SWIG_5(GeoString.getCPtr(name_str), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  public ParallelPlanesFeatureProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructParallelPlanesFeatureProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a native copy from other's pointer; passing null sends a zero pointer to the native
  /// copy call.
  /// </summary>
  public ParallelPlanesFeatureProperty(ParallelPlanesFeatureProperty other) : this(csharpprintheadlessPINVOKE.new_ParallelPlanesFeatureProperty__SWIG_6(ParallelPlanesFeatureProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both type strings come from the native object, each followed by the pending exception check.
  /// </summary>
  internal override string typeString() {
    string ret = csharpprintheadlessPINVOKE.ParallelPlanesFeatureProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.ParallelPlanesFeatureProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the source's raw pointer to the native setFrom, then rethrows any pending native
  /// exception.
  /// </summary>
  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    csharpprintheadlessPINVOKE.ParallelPlanesFeatureProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
