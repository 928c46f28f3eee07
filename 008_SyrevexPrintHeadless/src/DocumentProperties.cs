/*
 * Wraps two native property objects in managed classes that route every call through
 * csharpprintheadlessPINVOKE. Each wrapper keeps its own HandleRef to the native object and passes
 * an upcast pointer to the ObjectProperty base. Dispose deletes the native object only when the
 * wrapper owns it. Constructors that take a name copy it into a temporary GeoString and pass that
 * to a native constructor. After each native call, any pending exception recorded during the call
 * is rethrown as a managed exception; the two classes differ only in which native entry points
 * they call.
 */
namespace Syrevex.Print.Headless
{
using System;
using System.Runtime.InteropServices;

public class DocumentGroupProperty : ObjectProperty {
  /// <summary>
  /// Pointer to the derived native object, kept apart from the upcast pointer the base holds; reset
  /// to zero in Dispose so a second Dispose skips the delete.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while this field keeps the original cPtr; with cMemoryOwn
  /// true, Dispose deletes the native object. Passing this into HandleRef keeps the wrapper
  /// reachable until each P/Invoke call returns.
  /// </summary>
  public DocumentGroupProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.DocumentGroupPropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DocumentGroupProperty obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // method dereferencing null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DocumentGroupProperty() {
    // Covers wrappers that were never disposed explicitly; when Dispose did run, SuppressFinalize
    // has already removed this call.
    Dispose();
  }

  public override void Dispose() {
    // The lock on the instance serializes concurrent Dispose calls, so two threads cannot both
    // pass the ownership check.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so any later Dispose finds false and
          // cannot delete the same object twice.
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_DocumentGroupProperty(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so the outer check fails on every
        // later call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base releases its part only after this class has deleted its native object.
      base.Dispose();
    }
  }

  public DocumentGroupProperty() : this(csharpprintheadlessPINVOKE.new_DocumentGroupProperty__SWIG_0(), true) {
    // A native failure is recorded rather than thrown across the boundary, and this check rethrows
    // it once the native constructor has returned.
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructDocumentGroupProperty(string name, bool readOnly) {
    // Each UTF-16 unit of name is appended one at a time, so "ab" makes two appendUChar calls and
    // a surrogate pair becomes two separate calls. A null name skips the loop and passes an empty
    // GeoString.
    GeoString temp_name = new GeoString();
    if (name != null) {
      for (int i = 0; i < name.Length; i++)
        temp_name.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_DocumentGroupProperty__SWIG_1(GeoString.getCPtr(temp_name), readOnly);
  }

  /// <summary>
  /// The helper runs before this(...) because a constructor initializer can only take an
  /// expression, and the name must be converted first.
  /// </summary>
  public DocumentGroupProperty(string name, bool readOnly) : this(SwigConstructDocumentGroupProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructDocumentGroupProperty(string name) {
    GeoString temp_name = new GeoString();
    if (name != null) {
      for (int i = 0; i < name.Length; i++)
        temp_name.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_DocumentGroupProperty__SWIG_2(GeoString.getCPtr(temp_name));
  }

  /// <summary>
  /// Same conversion with only a name; the native side picks its own values for the omitted
  /// settings.
  /// </summary>
  public DocumentGroupProperty(string name) : this(SwigConstructDocumentGroupProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructDocumentGroupProperty(string name, DataObject value, bool readOnly) {
    GeoString temp_name = new GeoString();
    if (name != null) {
      for (int i = 0; i < name.Length; i++)
        temp_name.appendUChar(name[i]);
    }
    // The value's native pointer comes from DataObject.getCPtr and is passed alongside the
    // converted name.
    return csharpprintheadlessPINVOKE.new_DocumentGroupProperty__SWIG_3(GeoString.getCPtr(temp_name), DataObject.getCPtr(value), readOnly);
  }

  public DocumentGroupProperty(string name, DataObject value, bool readOnly) : this(SwigConstructDocumentGroupProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructDocumentGroupProperty(string name, DataObject value) {
    GeoString temp_name = new GeoString();
    if (name != null) {
      for (int i = 0; i < name.Length; i++)
        temp_name.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_DocumentGroupProperty__SWIG_4(GeoString.getCPtr(temp_name), DataObject.getCPtr(value));
  }

  public DocumentGroupProperty(string name, DataObject value) : this(SwigConstructDocumentGroupProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructDocumentGroupProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString temp_name = new GeoString();
    if (name != null) {
      for (int i = 0; i < name.Length; i++)
        temp_name.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_DocumentGroupProperty__SWIG_5(GeoString.getCPtr(temp_name), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  /// <summary>
  /// The fullest overload, adding notifyOnChange to name, value and readOnly.
  /// </summary>
  public DocumentGroupProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructDocumentGroupProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies through the native copy constructor; the new wrapper owns the copy, and a null other
  /// reaches native code as a zero pointer.
  /// </summary>
  public DocumentGroupProperty(DocumentGroupProperty other) : this(csharpprintheadlessPINVOKE.new_DocumentGroupProperty__SWIG_6(DocumentGroupProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  internal override string typeString() {
    // The native call reads through swigCPtr, so it depends on Dispose not having reset the
    // handle.
    string ret = csharpprintheadlessPINVOKE.DocumentGroupProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string propertyTypeString() {
    // Overrides the base so callers holding an ObjectProperty reach this class's native
    // implementation.
    string ret = csharpprintheadlessPINVOKE.DocumentGroupProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    // Passes the other property's pointer into native code, which copies its state into this
    // object; errors surface through the pending-exception check.
    csharpprintheadlessPINVOKE.DocumentGroupProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// Mirrors the class above member for member, with the same ownership rules, calling the
/// DocumentProperty entry points.
/// </summary>
public class DocumentProperty : ObjectProperty {
  private HandleRef swigCPtr;

  /// <summary>
  /// Same split between the upcast pointer for the base and the original pointer kept here.
  /// </summary>
  public DocumentProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.DocumentPropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DocumentProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DocumentProperty() {
    Dispose();
  }

  /// <summary>
  /// Same order as above: native delete if owned, handle reset, finalizer suppressed, then base
  /// release, all under the instance lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_DocumentProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DocumentProperty() : this(csharpprintheadlessPINVOKE.new_DocumentProperty__SWIG_0(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same character-by-character copy; a null name yields an empty native string, not an exception.
  /// </summary>
  private static IntPtr SwigConstructDocumentProperty(string name, bool readOnly) {
    GeoString temp_name = new GeoString();
    if (name != null) {
      for (int i = 0; i < name.Length; i++)
        temp_name.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_DocumentProperty__SWIG_1(GeoString.getCPtr(temp_name), readOnly);
  }

  public DocumentProperty(string name, bool readOnly) : this(SwigConstructDocumentProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructDocumentProperty(string name) {
    GeoString temp_name = new GeoString();
    if (name != null) {
      for (int i = 0; i < name.Length; i++)
        temp_name.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_DocumentProperty__SWIG_2(GeoString.getCPtr(temp_name));
  }

  public DocumentProperty(string name) : this(SwigConstructDocumentProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructDocumentProperty(string name, DataObject value, bool readOnly) {
    GeoString temp_name = new GeoString();
    if (name != null) {
      for (int i = 0; i < name.Length; i++)
        temp_name.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_DocumentProperty__SWIG_3(GeoString.getCPtr(temp_name), DataObject.getCPtr(value), readOnly);
  }

  public DocumentProperty(string name, DataObject value, bool readOnly) : this(SwigConstructDocumentProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructDocumentProperty(string name, DataObject value) {
    GeoString temp_name = new GeoString();
    if (name != null) {
      for (int i = 0; i < name.Length; i++)
        temp_name.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_DocumentProperty__SWIG_4(GeoString.getCPtr(temp_name), DataObject.getCPtr(value));
  }

  public DocumentProperty(string name, DataObject value) : this(SwigConstructDocumentProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructDocumentProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString temp_name = new GeoString();
    if (name != null) {
      for (int i = 0; i < name.Length; i++)
        temp_name.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_DocumentProperty__SWIG_5(GeoString.getCPtr(temp_name), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  /// <summary>
  /// All four arguments go straight through after the name conversion; the wrapper takes ownership
  /// of the result.
  /// </summary>
  public DocumentProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructDocumentProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null other becomes a zero handle through getCPtr, leaving the native copy constructor to
  /// handle it.
  /// </summary>
  public DocumentProperty(DocumentProperty other) : this(csharpprintheadlessPINVOKE.new_DocumentProperty__SWIG_6(DocumentProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  internal override string typeString() {
    string ret = csharpprintheadlessPINVOKE.DocumentProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string propertyTypeString() {
    // Any pending native exception is rethrown before the returned string reaches the caller.
    string ret = csharpprintheadlessPINVOKE.DocumentProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    // Both pointers are handed over unchanged; this call keeps no managed state.
    csharpprintheadlessPINVOKE.DocumentProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
