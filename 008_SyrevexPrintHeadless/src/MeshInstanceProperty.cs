/*
 * Wraps a native mesh-instance property so managed code can create, copy, query and release it.
 * Each constructor gets a native pointer from csharpprintheadlessPINVOKE and passes it through the
 * main constructor, which gives the upcast pointer to ObjectProperty and keeps the derived pointer
 * here. Names are copied into a GeoString before native construction. After every native call, a
 * pending native exception is rethrown as a managed one. Dispose deletes the native object only
 * when this wrapper owns it.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class MeshInstanceProperty : ObjectProperty {
	/// <summary>
	/// Hides the base handle: this one holds the pointer for this class, while the base keeps the
	/// upcast pointer.
	/// </summary>
	internal new HandleRef swigCPtr;

	/// <summary>
	/// cMemoryOwn decides whether Dispose deletes the native object; the public constructors all
	/// pass true.
	/// </summary>
	public MeshInstanceProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.MeshInstancePropertyUpcast(cPtr), cMemoryOwn) {
	  swigCPtr = new HandleRef(this, cPtr);
	}

	public static HandleRef getCPtr(MeshInstanceProperty obj) {
	  // A null wrapper becomes a zero handle, so native calls receive a null pointer rather than a
	  // managed exception.
	  return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	~MeshInstanceProperty() {
	  Dispose();
	}

	public override void Dispose() {
	  // The lock serialises concurrent Dispose calls. Because the handle is zeroed below, a second
	  // call skips the native delete.
	  lock(this) {
		if(swigCPtr.Handle != IntPtr.Zero) {
		  if (swigCMemOwn) {
			// Ownership is cleared before the delete, so this wrapper cannot delete the same
			// native object twice.
			swigCMemOwn = false;
			csharpprintheadlessPINVOKE.delete_MeshInstanceProperty(swigCPtr);
		  }
		  swigCPtr = new HandleRef(null, IntPtr.Zero);
		}
		GC.SuppressFinalize(this);
		// The base is disposed on every call, including repeated ones, so its own pointer is
		// released too.
		base.Dispose();
	  }
	}

  public MeshInstanceProperty() : this(csharpprintheadlessPINVOKE.new_MeshInstanceProperty__SWIG_0(), true) {
    // The check runs after the native constructor returns, so a native failure surfaces here as a
    // thrown exception.
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructMeshInstanceProperty(string name, bool readOnly) {
    GeoString NameConverted = new GeoString();
    // A null or empty name yields an empty GeoString. Otherwise each UTF-16 code unit is appended
    // in order, e.g. "ab" gives appendUChar('a') then appendUChar('b').
    if (!String.IsNullOrEmpty(name)) {
      for (int i=0;i<name.Length;i++) {
        NameConverted.appendUChar(name[i]);
      }
    }
    // The GeoString stays referenced only until this call returns.
    return csharpprintheadlessPINVOKE.new_MeshInstanceProperty__SWIG_1(GeoString.getCPtr(NameConverted), readOnly);
  }

  public MeshInstanceProperty(string name, bool readOnly) : this(SwigConstructMeshInstanceProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructMeshInstanceProperty(string name) {
    GeoString NameConverted = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i=0;i<name.Length;i++) {
        NameConverted.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_MeshInstanceProperty__SWIG_2(GeoString.getCPtr(NameConverted));
  }

  public MeshInstanceProperty(string name) : this(SwigConstructMeshInstanceProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructMeshInstanceProperty(string name, DataObject value, bool readOnly) {
    GeoString NameConverted = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i=0;i<name.Length;i++) {
        NameConverted.appendUChar(name[i]);
      }
    }
    // The native object receives the value's pointer from DataObject.getCPtr.
    return csharpprintheadlessPINVOKE.new_MeshInstanceProperty__SWIG_3(GeoString.getCPtr(NameConverted), DataObject.getCPtr(value), readOnly);
  }

  public MeshInstanceProperty(string name, DataObject value, bool readOnly) : this(SwigConstructMeshInstanceProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructMeshInstanceProperty(string name, DataObject value) {
    GeoString NameConverted = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i=0;i<name.Length;i++) {
        NameConverted.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_MeshInstanceProperty__SWIG_4(GeoString.getCPtr(NameConverted), DataObject.getCPtr(value));
  }

  public MeshInstanceProperty(string name, DataObject value) : this(SwigConstructMeshInstanceProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructMeshInstanceProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString NameConverted = new GeoString();
    if (!String.IsNullOrEmpty(name)) {
      for (int i=0;i<name.Length;i++) {
        NameConverted.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_MeshInstanceProperty__SWIG_5(GeoString.getCPtr(NameConverted), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  public MeshInstanceProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructMeshInstanceProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies another property natively. A null argument is passed as a zero pointer.
  /// </summary>
  public MeshInstanceProperty(MeshInstanceProperty other) : this(csharpprintheadlessPINVOKE.new_MeshInstanceProperty__SWIG_6(MeshInstanceProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  internal override string typeString () {
    // Reads the type name from the native object using this class's own pointer, not the base one.
    string ret = csharpprintheadlessPINVOKE.MeshInstanceProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.MeshInstanceProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    // The source property is passed as its raw pointer; any native error is rethrown after the
    // call.
    csharpprintheadlessPINVOKE.MeshInstanceProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
