/*
 * Manages a native texture set property from managed code, built on ObjectProperty. Public
 * constructors obtain a native pointer, converting the name into a GeoString in a static helper
 * where a name is given. They then chain into the IntPtr constructor, which records that pointer
 * and gives the base an upcast version. After each native call made by these constructors and by
 * the overrides, a pending native exception is rethrown as a managed one. Dispose and the
 * finalizer share one path that deletes the native object at most once, and only while the wrapper
 * owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Syrevex.Print.Headless {
public class TextureSetProperty : ObjectProperty {
  /// <summary>
  /// Native pointer seen as this class. It is distinct from the upcast pointer held by
  /// ObjectProperty.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The other constructors in this class pass true here, so objects they create are deleted by
  /// this wrapper. Other callers may pass false to wrap a pointer without taking ownership.
  /// </summary>
  public TextureSetProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.TextureSetPropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null-tolerant accessor: a null obj gives IntPtr.Zero, which native calls receive as a null
  /// pointer.
  /// </summary>
  public static HandleRef getCPtr(TextureSetProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Safety net for undisposed wrappers. It calls the same Dispose so cleanup follows one path.
  /// </summary>
  ~TextureSetProperty() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // The handle check makes Dispose idempotent: the second call finds a zero handle and skips
      // the native delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The shared ownership flag is cleared before the delete, so base.Dispose sees it
          // already false.
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_TextureSetProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base is disposed last, inside the lock, after this class has released its own pointer.
      base.Dispose();
    }
  }

  public TextureSetProperty() : this(csharpprintheadlessPINVOKE.new_TextureSetProperty__SWIG_0(), true) {
  if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A static helper is needed because the name must be converted before this(...) runs. For
  /// example, "tex" leads to three appendUChar calls, while null or "" leaves the GeoString empty.
  /// </summary>
  private static IntPtr SwigConstructTextureSetProperty(string name, bool readOnly) {
    GeoString stdname = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++) {
        stdname.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_TextureSetProperty__SWIG_1(GeoString.getCPtr(stdname), readOnly);
}

  public TextureSetProperty(string name, bool readOnly) : this(SwigConstructTextureSetProperty(name, readOnly), true) {
  if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructTextureSetProperty(string name) {
    GeoString stdname = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++) {
        stdname.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_TextureSetProperty__SWIG_2(GeoString.getCPtr(stdname));
}

  public TextureSetProperty(string name) : this(SwigConstructTextureSetProperty(name), true) {
  if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Converts the name the same way, then passes value's handle, or a zero pointer if value is
  /// null, along with readOnly.
  /// </summary>
  private static IntPtr SwigConstructTextureSetProperty(string name, DataObject value, bool readOnly) {
    GeoString stdname = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++) {
        stdname.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_TextureSetProperty__SWIG_3(GeoString.getCPtr(stdname), DataObject.getCPtr(value), readOnly);
}

  public TextureSetProperty(string name, DataObject value, bool readOnly) : this(SwigConstructTextureSetProperty(name, value, readOnly), true) {
  if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructTextureSetProperty(string name, DataObject value) {
    GeoString stdname = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++) {
        stdname.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_TextureSetProperty__SWIG_4(GeoString.getCPtr(stdname), DataObject.getCPtr(value));
}

  public TextureSetProperty(string name, DataObject value) : this(SwigConstructTextureSetProperty(name, value), true) {
  if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// readOnly and notifyOnChange are passed through to the native constructor unchanged.
  /// </summary>
  private static IntPtr SwigConstructTextureSetProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString stdname = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++) {
        stdname.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_TextureSetProperty__SWIG_5(GeoString.getCPtr(stdname), DataObject.getCPtr(value), readOnly, notifyOnChange);
}

  public TextureSetProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructTextureSetProperty(name, value, readOnly, notifyOnChange), true) {
  if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owned native copy of other. A null other reaches native code as a zero pointer.
  /// </summary>
  public TextureSetProperty(TextureSetProperty other) : this(csharpprintheadlessPINVOKE.new_TextureSetProperty__SWIG_6(TextureSetProperty.getCPtr(other)), true) {
  if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

   //! Returns name string for this data structure
  override internal string typeString() {
    string ret = csharpprintheadlessPINVOKE.TextureSetProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

   //! Get the type of the underlying data structure
  public override string propertyTypeString() {
    // Reads the property type name from the native object. A pending native exception is thrown in
    // place of returning the value.
    string ret = csharpprintheadlessPINVOKE.TextureSetProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

   //! Make this property the same as the supplied by copying the underlying data
  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    // Copies from other, with null passed as a zero pointer. A failure surfaces as the rethrown
    // pending exception.
    csharpprintheadlessPINVOKE.TextureSetProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
