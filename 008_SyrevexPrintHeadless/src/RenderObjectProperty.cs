/*
 * Wraps a native render-object property so C# code can create, copy, query and assign it through
 * csharpprintheadlessPINVOKE. Each public constructor either calls a native constructor directly
 * or first builds a GeoString name in a private static helper. It then chains to the (IntPtr,
 * bool) constructor, which passes an upcast pointer to ObjectProperty and keeps the raw one in
 * swigCPtr. After every native call, a pending SWIGPendingException is retrieved and thrown.
 * Native memory is released by Dispose, reached directly or from the finalizer, and only while the
 * wrapper still owns it.
 */
namespace Syrevex.Print.Headless {
  using System;
  using System.Runtime.InteropServices;

public class RenderObjectProperty : ObjectProperty {
  /// <summary>
  /// Pointer used for every call this class makes; HandleRef ties it to this wrapper so the wrapper
  /// is not collected mid-call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while this class keeps the original, so each level
  /// addresses the native object as its own type.
  /// </summary>
  public RenderObjectProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.RenderObjectPropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RenderObjectProperty obj) {
    // Returns a zero handle for null, letting callers pass a missing wrapper straight into a
    // native call.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RenderObjectProperty() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps a finalizer and an explicit Dispose from deleting the native object at the same
  /// time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes; a non-owning one just forgets the pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_RenderObjectProperty(swigCPtr);
        }
        // Zeroing the handle makes later calls skip the whole block, so disposing twice is
        // harmless here.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RenderObjectProperty() : this(csharpprintheadlessPINVOKE.new_RenderObjectProperty__SWIG_0(), true) {
    // A native error raised by the constructor is rethrown here, after the wrapper fields are
    // already set.
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructRenderObjectProperty(string name, bool readOnly) {
    // Each char of name is appended in order, so a three-char name makes three appendUChar calls;
    // a surrogate pair counts as two chars and gives two calls.
    GeoString str1 = new GeoString(); if (!String.IsNullOrEmpty(name)) for(int i = 0; i < name.Length; i++) {str1.appendUChar(name[i]);};
    return csharpprintheadlessPINVOKE.new_RenderObjectProperty__SWIG_1(GeoString.getCPtr(str1), readOnly);
  }

  public RenderObjectProperty(string name, bool readOnly) : this(RenderObjectProperty.SwigConstructRenderObjectProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructRenderObjectProperty(string name) {
    GeoString str1 = new GeoString(); if (!String.IsNullOrEmpty(name)) for(int i = 0; i < name.Length; i++) {str1.appendUChar(name[i]);};
    return csharpprintheadlessPINVOKE.new_RenderObjectProperty__SWIG_2(GeoString.getCPtr(str1));
  }

  public RenderObjectProperty(string name) : this(RenderObjectProperty.SwigConstructRenderObjectProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructRenderObjectProperty(string name, DataObject value, bool readOnly) {
    GeoString str1 = new GeoString(); if (!String.IsNullOrEmpty(name)) for(int i = 0; i < name.Length; i++) {str1.appendUChar(name[i]);};
    // A null value becomes a zero handle through DataObject.getCPtr before it reaches the native
    // constructor.
    return csharpprintheadlessPINVOKE.new_RenderObjectProperty__SWIG_3(GeoString.getCPtr(str1), DataObject.getCPtr(value), readOnly);
  }

  public RenderObjectProperty(string name, DataObject value, bool readOnly) : this(RenderObjectProperty.SwigConstructRenderObjectProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructRenderObjectProperty(string name, DataObject value) {
    GeoString str1 = new GeoString(); if (!String.IsNullOrEmpty(name)) for(int i = 0; i < name.Length; i++) {str1.appendUChar(name[i]);};
    return csharpprintheadlessPINVOKE.new_RenderObjectProperty__SWIG_4(GeoString.getCPtr(str1), DataObject.getCPtr(value));
  }

  public RenderObjectProperty(string name, DataObject value) : this(RenderObjectProperty.SwigConstructRenderObjectProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructRenderObjectProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString str1 = new GeoString(); if (!String.IsNullOrEmpty(name)) for(int i = 0; i < name.Length; i++) {str1.appendUChar(name[i]);};
    // notifyOnChange is passed on unchanged; this overload is the only one that sets it.
    return csharpprintheadlessPINVOKE.new_RenderObjectProperty__SWIG_5(GeoString.getCPtr(str1), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  public RenderObjectProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(RenderObjectProperty.SwigConstructRenderObjectProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy has its own native object owned by the new wrapper, so disposing either wrapper
  /// leaves the other intact.
  /// </summary>
  public RenderObjectProperty(RenderObjectProperty other) : this(csharpprintheadlessPINVOKE.new_RenderObjectProperty__SWIG_6(RenderObjectProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  internal override string typeString() {
    // Queries the native object through this type's pointer; any native error is rethrown before
    // ret is returned.
    string ret = csharpprintheadlessPINVOKE.RenderObjectProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.RenderObjectProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    // Assigns from other on the native side, using this type's own pointer rather than the base's.
    csharpprintheadlessPINVOKE.RenderObjectProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
