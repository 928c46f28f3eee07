/*
 * Wraps three native objects in managed classes. Each class keeps a HandleRef to its native
 * pointer and forwards calls through csharpprintheadlessPINVOKE. After each native call it checks
 * SWIGPendingException and rethrows any pending error as a managed exception. Dispose deletes the
 * native object only when the wrapper owns it, zeroes the handle and then chains to the base
 * Dispose. The two Modifier subclasses read and write named settings through the base indexer, and
 * ValueSetNameFinder runs the native work through run.
 */
using System;
using System.Runtime.InteropServices;

namespace Syrevex.Print.Headless {

public class ValidateInfoProperty : ObjectProperty {
  /// <summary>
  /// This holds the pointer as this class sees it; the base class receives the upcast pointer
  /// instead. HandleRef keeps this wrapper from being collected while a P/Invoke call is using the
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// When cMemoryOwn is true, Dispose will delete the native object; when it is false, the native
  /// object outlives this wrapper.
  /// </summary>
  public ValidateInfoProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.ValidateInfoPropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native code receives a null pointer rather than the
  /// call failing on the managed side.
  /// </summary>
  public static HandleRef getCPtr(ValidateInfoProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ValidateInfoProperty() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance keeps two concurrent Dispose calls from both reaching the native
    // delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated Dispose can never delete the same
          // native object twice.
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_ValidateInfoProperty(swigCPtr);
        }
        // Once the handle is zeroed, later native calls through this wrapper pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base Dispose runs on every call, even when this class's handle was already zero.
      base.Dispose();
    }
  }

  /// <summary>
  /// The native object created here is owned by the new wrapper (true), so Dispose will free it.
  /// </summary>
  public ValidateInfoProperty() : this(csharpprintheadlessPINVOKE.new_ValidateInfoProperty__SWIG_0(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// Copies the name into a GeoString one UTF-16 unit at a time. For example, "ab" gives two
    /// appendUChar calls, and a surrogate pair gives two separate calls. A null name leaves the
    /// GeoString empty.
    /// </summary>
    private static IntPtr SwigConstructValidateInfoProperty(string name, bool readOnly) {
        GeoString swigConv_name = new GeoString();
        if (name != null) {
            for (int i=0; i<name.Length; i++) {
                swigConv_name.appendUChar(name[i]);
            }
        }
        return csharpprintheadlessPINVOKE.new_ValidateInfoProperty__SWIG_1(GeoString.getCPtr(swigConv_name), readOnly);
    }

  public ValidateInfoProperty(string name, bool readOnly) : this(SwigConstructValidateInfoProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// Uses the same name conversion as above but calls the native overload that takes only the
    /// name.
    /// </summary>
    private static IntPtr SwigConstructValidateInfoProperty(string name) {
        GeoString swigConv_name = new GeoString();
        if (name != null) {
            for (int i=0; i<name.Length; i++) {
                swigConv_name.appendUChar(name[i]);
            }
        }
        return csharpprintheadlessPINVOKE.new_ValidateInfoProperty__SWIG_2(GeoString.getCPtr(swigConv_name));
    }

  public ValidateInfoProperty(string name) : this(SwigConstructValidateInfoProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// Uses the same name conversion and also passes the DataObject handle along with the readOnly
    /// flag.
    /// </summary>
    private static IntPtr SwigConstructValidateInfoProperty(string name, DataObject value, bool readOnly) {
        GeoString swigConv_name = new GeoString();
        if (name != null) {
            for (int i=0; i<name.Length; i++) {
                swigConv_name.appendUChar(name[i]);
            }
        }
        return csharpprintheadlessPINVOKE.new_ValidateInfoProperty__SWIG_3(GeoString.getCPtr(swigConv_name), DataObject.getCPtr(value), readOnly);
    }

  public ValidateInfoProperty(string name, DataObject value, bool readOnly) : this(SwigConstructValidateInfoProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

    private static IntPtr SwigConstructValidateInfoProperty(string name, DataObject value) {
        GeoString swigConv_name = new GeoString();
        if (name != null) {
            for (int i=0; i<name.Length; i++) {
                swigConv_name.appendUChar(name[i]);
            }
        }
        return csharpprintheadlessPINVOKE.new_ValidateInfoProperty__SWIG_4(GeoString.getCPtr(swigConv_name), DataObject.getCPtr(value));
    }

  public ValidateInfoProperty(string name, DataObject value) : this(SwigConstructValidateInfoProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// This is the fullest overload, adding notifyOnChange to name, value and readOnly.
    /// </summary>
    private static IntPtr SwigConstructValidateInfoProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
        GeoString swigConv_name = new GeoString();
        if (name != null) {
            for (int i=0; i<name.Length; i++) {
                swigConv_name.appendUChar(name[i]);
            }
        }
        return csharpprintheadlessPINVOKE.new_ValidateInfoProperty__SWIG_5(GeoString.getCPtr(swigConv_name), DataObject.getCPtr(value), readOnly, notifyOnChange);
    }

  public ValidateInfoProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructValidateInfoProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owned native copy of other; a null other reaches native code as a zero pointer
  /// through getCPtr.
  /// </summary>
  public ValidateInfoProperty(ValidateInfoProperty other) : this(csharpprintheadlessPINVOKE.new_ValidateInfoProperty__SWIG_6(ValidateInfoProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  internal override string typeString() {
    string ret = csharpprintheadlessPINVOKE.ValidateInfoProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.ValidateInfoProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// other is passed as an opaque pointer wrapper, so any check on its actual type happens on the
  /// native side.
  /// </summary>
  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    csharpprintheadlessPINVOKE.ValidateInfoProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

[AutoGenerated(Class="ValidateLicense", Namespace="GPCore")]
public class ValidateLicense : Modifier {
  private HandleRef swigCPtr;

  public ValidateLicense(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.ValidateLicenseUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ValidateLicense obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ValidateLicense() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_ValidateLicense(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

    /// <summary>
    /// The value is stored under the key "StopDateString" in the base indexer. The getter casts to
    /// string, so a stored non-string throws InvalidCastException, while a stored null comes back
    /// as null.
    /// </summary>
    public string StopDateString {
        set {
            this["StopDateString"] = value;
        } 
        get {
            return (string)this["StopDateString"];
        } 
    }

  public ValidateLicense() : this(csharpprintheadlessPINVOKE.new_ValidateLicense(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native integer is cast straight to LicenseResult, so a value outside the named members
  /// passes through without error.
  /// </summary>
  public LicenseResult CheckTimeBomb() {
    LicenseResult ret = (LicenseResult)csharpprintheadlessPINVOKE.ValidateLicense_CheckTimeBomb(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

[AutoGenerated(Class="ValueSetNameFinder", Namespace="GPCore")]
public class ValueSetNameFinder : Modifier {
  private HandleRef swigCPtr;

  public ValueSetNameFinder(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.ValueSetNameFinderUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ValueSetNameFinder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ValueSetNameFinder() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_ValueSetNameFinder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

    /// <summary>
    /// The indexer keys use lower camel case, unlike the property names. The getter unboxes to int,
    /// so a missing (null) or differently typed stored value throws instead of returning a default.
    /// </summary>
    public int EngineTypeID {
        set {
            this["engineTypeID"] = value;
        } 
        get {
            return (int)this["engineTypeID"];
        } 
    }

    public int MaterialID {
        set {
            this["materialID"] = value;
        } 
        get {
            return (int)this["materialID"];
        } 
    }

    /// <summary>
    /// The stored value is read back with a plain string cast, so null is allowed.
    /// </summary>
    public string BuildMode {
        set {
            this["buildMode"] = value;
        } 
        get {
            return (string)this["buildMode"];
        } 
    }

    /// <summary>
    /// The getter casts whatever the indexer holds to StringArray, so any other stored type throws
    /// InvalidCastException.
    /// </summary>
    public StringArray ValueSetNames {
        set {
            this["valueSetNames"] = value;
        } 
        get {
            return (StringArray)this["valueSetNames"];
        } 
    }

  public ValueSetNameFinder() : this(csharpprintheadlessPINVOKE.new_ValueSetNameFinder(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Runs the native modifier on this object's pointer; a native failure surfaces here as the
  /// pending exception.
  /// </summary>
  public override void run() {
    csharpprintheadlessPINVOKE.ValueSetNameFinder_run(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
