/*
 * Wraps a native mesh-instance reference set property so C# code can create, copy, query and
 * assign it through csharpprintheadlessPINVOKE. Every public constructor ends in the (IntPtr,
 * bool) constructor, which gives ObjectProperty an upcast pointer and keeps the raw pointer in
 * swigCPtr for this class's own native calls. Constructors that take a name first turn it into a
 * GeoString in a static helper, because the native constructor must run inside the this(...)
 * initializer, before any constructor body. After each native call a pending SWIGPendingException
 * is rethrown in C#. Dispose deletes the native object at most once and then hands on to the base
 * class.
 */
using System;
using System.Runtime.InteropServices;

namespace Syrevex.Print.Headless {

public class MeshInstanceRefSetProperty : ObjectProperty {
  /// <summary>
  /// Raw native pointer used for this class's calls; HandleRef keeps this wrapper reachable while
  /// native code uses the pointer. It becomes zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by MeshInstanceRefSetPropertyUpcast, while this class
  /// keeps the unconverted one; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public MeshInstanceRefSetProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.MeshInstanceRefSetPropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MeshInstanceRefSetProperty obj) {
    // A null wrapper maps to a zero handle, so the copy constructor and setFrom pass a null
    // pointer on to native code instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MeshInstanceRefSetProperty() {
    Dispose();
  }

  /// <summary>
  /// The inherited ownership flag is cleared before delete_MeshInstanceRefSetProperty and the
  /// handle is zeroed afterwards, so a second call, from user code or the finalizer, skips the
  /// delete. SuppressFinalize and base.Dispose run on every call, even when the handle was already
  /// zero.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_MeshInstanceRefSetProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Passing true makes the wrapper own the new native object; the pending-exception check runs
  /// only after the wrapper already holds that pointer.
  /// </summary>
  public MeshInstanceRefSetProperty() : this(csharpprintheadlessPINVOKE.new_MeshInstanceRefSetProperty__SWIG_0(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructMeshInstanceRefSetProperty(string name, bool readOnly) {
    GeoString name_GeoString = new GeoString();
    if (name != null) {
      // Copies the name one UTF-16 char at a time, so "ab" means two appendUChar calls; a null
      // name appends nothing and the GeoString goes to native code as newly constructed.
      for (int numChars = name.Length, i = 0; i < numChars; i++)
          name_GeoString.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_MeshInstanceRefSetProperty__SWIG_1(GeoString.getCPtr(name_GeoString), readOnly);
  }

  public MeshInstanceRefSetProperty(string name, bool readOnly) : this(SwigConstructMeshInstanceRefSetProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructMeshInstanceRefSetProperty(string name) {
    GeoString name_GeoString = new GeoString();
    if (name != null) {
      for (int numChars = name.Length, i = 0; i < numChars; i++)
          name_GeoString.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_MeshInstanceRefSetProperty__SWIG_2(GeoString.getCPtr(name_GeoString));
  }

  public MeshInstanceRefSetProperty(string name) : this(SwigConstructMeshInstanceRefSetProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructMeshInstanceRefSetProperty(string name, DataObject value, bool readOnly) {
    GeoString name_GeoString = new GeoString();
    if (name != null) {
      for (int numChars = name.Length, i = 0; i < numChars; i++)
          name_GeoString.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_MeshInstanceRefSetProperty__SWIG_3(GeoString.getCPtr(name_GeoString), DataObject.getCPtr(value), readOnly);
  }

  public MeshInstanceRefSetProperty(string name, DataObject value, bool readOnly) : this(SwigConstructMeshInstanceRefSetProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructMeshInstanceRefSetProperty(string name, DataObject value) {
    GeoString name_GeoString = new GeoString();
    if (name != null) {
      for (int numChars = name.Length, i = 0; i < numChars; i++)
          name_GeoString.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_MeshInstanceRefSetProperty__SWIG_4(GeoString.getCPtr(name_GeoString), DataObject.getCPtr(value));
  }

  public MeshInstanceRefSetProperty(string name, DataObject value) : this(SwigConstructMeshInstanceRefSetProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructMeshInstanceRefSetProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString name_GeoString = new GeoString();
    if (name != null) {
      for (int numChars = name.Length, i = 0; i < numChars; i++)
          name_GeoString.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_MeshInstanceRefSetProperty__SWIG_5(GeoString.getCPtr(name_GeoString), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  public MeshInstanceRefSetProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructMeshInstanceRefSetProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls the native copy constructor with other's pointer; a null other reaches native code as a
  /// zero handle through getCPtr.
  /// </summary>
  public MeshInstanceRefSetProperty(MeshInstanceRefSetProperty other) : this(csharpprintheadlessPINVOKE.new_MeshInstanceRefSetProperty__SWIG_6(MeshInstanceRefSetProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  internal override string typeString() {
    string ret = csharpprintheadlessPINVOKE.MeshInstanceRefSetProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.MeshInstanceRefSetProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// other travels as its native pointer through SWIGTYPE_p_IGeoProperty.getCPtr, and any error
  /// raised natively is thrown only after the call returns.
  /// </summary>
  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    csharpprintheadlessPINVOKE.MeshInstanceRefSetProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
