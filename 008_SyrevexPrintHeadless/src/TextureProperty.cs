/*
 * Wraps a native texture property object in a managed class so callers can create, copy, query and
 * dispose it. Each constructor gets a native pointer and hands it to the IntPtr constructor. Some
 * get it directly, and some go through a static helper that first turns the managed name into a
 * GeoString. The IntPtr constructor keeps the pointer here and passes an upcast copy to
 * ObjectProperty. The public constructors that take no raw pointer, and the three overrides, check
 * for a pending native exception after their call and rethrow it. Dispose deletes the native
 * object only while this wrapper owns it, then clears the handle and calls base.Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Syrevex.Print.Headless {
public class TextureProperty : ObjectProperty {
  /// <summary>
  /// Pointer to the native object as this derived type. The base class gets the value returned by
  /// TexturePropertyUpcast instead, so the two handles need not be equal.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose later deletes it.
  /// </summary>
  public TextureProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.TexturePropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so the native side receives a null pointer rather than a
  /// managed NullReferenceException being thrown.
  /// </summary>
  public static HandleRef getCPtr(TextureProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose only for a wrapper that was never disposed explicitly, because Dispose suppresses
  /// finalization.
  /// </summary>
  ~TextureProperty() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serializes overlapping Dispose calls on the same instance.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is inherited and is cleared before the delete. A repeated Dispose
        // therefore cannot delete twice, and base.Dispose already sees the flag as false.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_TextureProperty(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip this block, and any later native call on
        // this wrapper receives a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Passes true for ownership, so this wrapper deletes the new native object on Dispose.
  /// </summary>
  public TextureProperty() : this(csharpprintheadlessPINVOKE.new_TextureProperty__SWIG_0(), true) {
  if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static because it runs inside the this(...) initializer, before the instance exists. The name
  /// is copied one UTF-16 code unit at a time. For example, "ab" gives two appendUChar calls, 'a'
  /// then 'b'. A null or empty name leaves the GeoString empty.
  /// </summary>
  private static IntPtr SwigConstructTextureProperty(string name, bool readOnly) {
    GeoString stdname = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++) {
        stdname.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_TextureProperty__SWIG_1(GeoString.getCPtr(stdname), readOnly);
}

  public TextureProperty(string name, bool readOnly) : this(SwigConstructTextureProperty(name, readOnly), true) {
  if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructTextureProperty(string name) {
    GeoString stdname = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++) {
        stdname.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_TextureProperty__SWIG_2(GeoString.getCPtr(stdname));
}

  public TextureProperty(string name) : this(SwigConstructTextureProperty(name), true) {
  if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructTextureProperty(string name, DataObject value, bool readOnly) {
    GeoString stdname = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++) {
        stdname.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_TextureProperty__SWIG_3(GeoString.getCPtr(stdname), DataObject.getCPtr(value), readOnly);
}

  public TextureProperty(string name, DataObject value, bool readOnly) : this(SwigConstructTextureProperty(name, value, readOnly), true) {
  if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructTextureProperty(string name, DataObject value) {
    GeoString stdname = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++) {
        stdname.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_TextureProperty__SWIG_4(GeoString.getCPtr(stdname), DataObject.getCPtr(value));
}

  public TextureProperty(string name, DataObject value) : this(SwigConstructTextureProperty(name, value), true) {
  if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructTextureProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString stdname = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++) {
        stdname.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_TextureProperty__SWIG_5(GeoString.getCPtr(stdname), DataObject.getCPtr(value), readOnly, notifyOnChange);
}

  public TextureProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructTextureProperty(name, value, readOnly, notifyOnChange), true) {
  if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies from other's native object. A null other reaches native code as a zero pointer through
  /// getCPtr, and the new wrapper owns the copy.
  /// </summary>
  public TextureProperty(TextureProperty other) : this(csharpprintheadlessPINVOKE.new_TextureProperty__SWIG_6(TextureProperty.getCPtr(other)), true) {
  if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

   //! Returns name string for this data structure
  override internal string typeString() {
    // The string comes back from the native call. It is returned only if no native exception is
    // pending; otherwise that exception is thrown instead.
    string ret = csharpprintheadlessPINVOKE.TextureProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

   //! Get the type of the underlying data structure
  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.TextureProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

   //! Make this property the same as the supplied by copying the underlying data
  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    // A null other is passed as a zero pointer. Any native failure shows up as the pending
    // exception thrown on the next line.
    csharpprintheadlessPINVOKE.TextureProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
