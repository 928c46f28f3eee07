/*
 * Wraps a native mesh point property so C# code can build it by name, value and flags, copy it,
 * read its type strings and assign it from another property. Each public constructor reaches the
 * (IntPtr, bool) constructor with true, so the wrapper owns the native object it creates. Names
 * are copied into a GeoString by a static helper, because the native constructor is called in the
 * this(...) initializer, before any constructor body runs. Every method forwards swigCPtr to
 * csharpprintheadlessPINVOKE and rethrows a pending native error afterwards. Dispose frees the
 * native object at most once and then lets ObjectProperty release its handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Syrevex.Print.Headless {

public class MeshPointProperty : ObjectProperty {
  /// <summary>
  /// Unconverted native pointer for this class's calls; HandleRef keeps the wrapper alive during
  /// each native call. It becomes zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// ObjectProperty is given the pointer from MeshPointPropertyUpcast, while swigCPtr keeps the
  /// original; cMemoryOwn tells Dispose whether to delete it.
  /// </summary>
  public MeshPointProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.MeshPointPropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// null becomes a zero handle, so a null argument to the copy constructor is passed to native
  /// code rather than throwing in C#.
  /// </summary>
  public static HandleRef getCPtr(MeshPointProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MeshPointProperty() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before delete_MeshPointProperty runs and the handle is zeroed after it,
  /// so the finalizer's later call skips the delete; base.Dispose still runs every time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_MeshPointProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The wrapper takes ownership first; the pending-exception check comes only after it holds the
  /// native pointer.
  /// </summary>
  public MeshPointProperty() : this(csharpprintheadlessPINVOKE.new_MeshPointProperty__SWIG_0(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructMeshPointProperty(string name, bool readOnly) {
    GeoString name_GeoString = new GeoString();
    if (name != null) {
      // Appends each UTF-16 char of the name, so "ab" makes two appendUChar calls; a null name
      // adds nothing.
      for (int numChars = name.Length, i = 0; i < numChars; i++)
          name_GeoString.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_MeshPointProperty__SWIG_1(GeoString.getCPtr(name_GeoString), readOnly);
  }

  public MeshPointProperty(string name, bool readOnly) : this(SwigConstructMeshPointProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructMeshPointProperty(string name) {
    GeoString name_GeoString = new GeoString();
    if (name != null) {
      for (int numChars = name.Length, i = 0; i < numChars; i++)
          name_GeoString.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_MeshPointProperty__SWIG_2(GeoString.getCPtr(name_GeoString));
  }

  public MeshPointProperty(string name) : this(SwigConstructMeshPointProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructMeshPointProperty(string name, DataObject value, bool readOnly) {
    GeoString name_GeoString = new GeoString();
    if (name != null) {
      for (int numChars = name.Length, i = 0; i < numChars; i++)
          name_GeoString.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_MeshPointProperty__SWIG_3(GeoString.getCPtr(name_GeoString), DataObject.getCPtr(value), readOnly);
  }

  public MeshPointProperty(string name, DataObject value, bool readOnly) : this(SwigConstructMeshPointProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructMeshPointProperty(string name, DataObject value) {
    GeoString name_GeoString = new GeoString();
    if (name != null) {
      for (int numChars = name.Length, i = 0; i < numChars; i++)
          name_GeoString.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_MeshPointProperty__SWIG_4(GeoString.getCPtr(name_GeoString), DataObject.getCPtr(value));
  }

  public MeshPointProperty(string name, DataObject value) : this(SwigConstructMeshPointProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same name conversion as the other helpers; value goes by pointer through DataObject.getCPtr,
  /// and a null value becomes a zero handle.
  /// </summary>
  private static IntPtr SwigConstructMeshPointProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString name_GeoString = new GeoString();
    if (name != null) {
      for (int numChars = name.Length, i = 0; i < numChars; i++)
          name_GeoString.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_MeshPointProperty__SWIG_5(GeoString.getCPtr(name_GeoString), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  public MeshPointProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructMeshPointProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies through the native copy constructor using other's pointer, and the result is owned by
  /// the new wrapper.
  /// </summary>
  public MeshPointProperty(MeshPointProperty other) : this(csharpprintheadlessPINVOKE.new_MeshPointProperty__SWIG_6(MeshPointProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the native type string; a pending native error is thrown before the value is returned.
  /// </summary>
  internal override string typeString() {
    string ret = csharpprintheadlessPINVOKE.MeshPointProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.MeshPointProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// other is passed by its native pointer, and an error raised during the native assignment is
  /// thrown only after the call returns.
  /// </summary>
  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    csharpprintheadlessPINVOKE.MeshPointProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
