/*
 * Gives managed code a wrapper for a native texture selection property, with the same lifecycle as
 * the other ObjectProperty wrappers. Construction starts in a public constructor, which may first
 * build a GeoString from the name in a static helper. The resulting native pointer is stored both
 * as-is and, after TextureSelectionPropertyUpcast, in the base class. Queries and setFrom pass the
 * stored handle to native code and turn any pending native exception into a thrown managed one.
 * Disposal, explicit or through the finalizer, deletes the native object once, and only when this
 * wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Syrevex.Print.Headless {
public class TextureSelectionProperty : ObjectProperty {
  /// <summary>
  /// Handle to the native object as this type. After Dispose it is zeroed, not left dangling.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while this field keeps cPtr unchanged. Ownership follows
  /// cMemoryOwn exactly.
  /// </summary>
  public TextureSelectionProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.TextureSelectionPropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the wrapper's handle, or a zero handle for null, so callers can pass optional wrappers
  /// to native code without a null check.
  /// </summary>
  public static HandleRef getCPtr(TextureSelectionProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TextureSelectionProperty() {
    Dispose();
  }

  /// <summary>
  /// Order matters. The native delete and the handle reset happen under the lock before
  /// base.Dispose, so the base runs with the inherited ownership flag already false.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes. A non-owning one just forgets the pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_TextureSelectionProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // After an explicit Dispose, the finalizer no longer needs to run.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The pending check runs after the chained constructor. A native failure therefore throws even
  /// though the wrapper already holds whatever pointer was returned.
  /// </summary>
  public TextureSelectionProperty() : this(csharpprintheadlessPINVOKE.new_TextureSelectionProperty__SWIG_0(), true) {
  if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each char of name, possibly half of a surrogate pair, is appended on its own. For example,
  /// "x1" produces two appends. A null or empty name skips the loop and passes an empty GeoString.
  /// </summary>
  private static IntPtr SwigConstructTextureSelectionProperty(string name, bool readOnly) {
    GeoString stdname = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++) {
        stdname.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_TextureSelectionProperty__SWIG_1(GeoString.getCPtr(stdname), readOnly);
}

  public TextureSelectionProperty(string name, bool readOnly) : this(SwigConstructTextureSelectionProperty(name, readOnly), true) {
  if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructTextureSelectionProperty(string name) {
    GeoString stdname = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++) {
        stdname.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_TextureSelectionProperty__SWIG_2(GeoString.getCPtr(stdname));
}

  public TextureSelectionProperty(string name) : this(SwigConstructTextureSelectionProperty(name), true) {
  if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same name conversion, plus the handle of value. A null value is passed as a zero pointer.
  /// </summary>
  private static IntPtr SwigConstructTextureSelectionProperty(string name, DataObject value, bool readOnly) {
    GeoString stdname = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++) {
        stdname.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_TextureSelectionProperty__SWIG_3(GeoString.getCPtr(stdname), DataObject.getCPtr(value), readOnly);
}

  public TextureSelectionProperty(string name, DataObject value, bool readOnly) : this(SwigConstructTextureSelectionProperty(name, value, readOnly), true) {
  if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructTextureSelectionProperty(string name, DataObject value) {
    GeoString stdname = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++) {
        stdname.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_TextureSelectionProperty__SWIG_4(GeoString.getCPtr(stdname), DataObject.getCPtr(value));
}

  public TextureSelectionProperty(string name, DataObject value) : this(SwigConstructTextureSelectionProperty(name, value), true) {
  if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// notifyOnChange and readOnly go to the native constructor unchanged.
  /// </summary>
  private static IntPtr SwigConstructTextureSelectionProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString stdname = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++) {
        stdname.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_TextureSelectionProperty__SWIG_5(GeoString.getCPtr(stdname), DataObject.getCPtr(value), readOnly, notifyOnChange);
}

  public TextureSelectionProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructTextureSelectionProperty(name, value, readOnly, notifyOnChange), true) {
  if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is a new native object owned by this wrapper. Disposing it leaves other untouched on
  /// the managed side.
  /// </summary>
  public TextureSelectionProperty(TextureSelectionProperty other) : this(csharpprintheadlessPINVOKE.new_TextureSelectionProperty__SWIG_6(TextureSelectionProperty.getCPtr(other)), true) {
  if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

   //! Returns name string for this data structure
  override internal string typeString() {
    // Returns the native result unless a native exception is pending, in which case that exception
    // is thrown instead.
    string ret = csharpprintheadlessPINVOKE.TextureSelectionProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

   //! Get the type of the underlying data structure
  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.TextureSelectionProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

   //! Make this property the same as the supplied by copying the underlying data
  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    // Copies from other into this native object. A null other becomes a zero pointer through
    // getCPtr.
    csharpprintheadlessPINVOKE.TextureSelectionProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
