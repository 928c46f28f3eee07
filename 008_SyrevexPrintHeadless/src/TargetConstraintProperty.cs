/*
 * Wraps a native target-constraint property so managed code can create, copy, query and release
 * it. Each public constructor either calls a native factory directly or first builds a GeoString
 * from the name in a private static helper. It then chains to the pointer constructor, which hands
 * ObjectProperty the pointer returned by TargetConstraintPropertyUpcast and keeps the raw pointer
 * itself. After every native call the pending-exception flag is checked and any stored exception
 * is thrown. Dispose deletes the native object only when this wrapper owns it, then clears the
 * pointer and lets the base class release its part.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable")]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1415:DeclarePInvokesCorrectly")]
public class TargetConstraintProperty : ObjectProperty {
	/// <summary>
	/// Raw native pointer used for this type's own native calls, kept apart from the pointer the
	/// base class holds; Dispose resets it to IntPtr.Zero, which later calls read as already
	/// released.
	/// </summary>
	private HandleRef swigCPtr;

	/// <summary>
	/// cMemoryOwn decides whether Dispose may delete the native object; every public constructor
	/// below passes true, so wrappers they create own what the native factory returned.
	/// </summary>
	public TargetConstraintProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.TargetConstraintPropertyUpcast(cPtr), cMemoryOwn) {
		this.swigCPtr = new HandleRef(this, cPtr);
	}

	/// <summary>
	/// Lets callers pass a possibly null wrapper to native calls: a null reference yields a
	/// HandleRef around IntPtr.Zero instead of throwing.
	/// </summary>
	public static HandleRef getCPtr(TargetConstraintProperty obj) {
		if (obj != (TargetConstraintProperty)null) {
			return obj.swigCPtr;
		}
		return new HandleRef((TargetConstraintProperty)null, System.IntPtr.Zero);
	}
	
	/// <summary>
	/// Runs Dispose when the wrapper was never disposed explicitly; Dispose calls
	/// GC.SuppressFinalize, so after a manual Dispose this does not run again.
	/// </summary>
	~TargetConstraintProperty() { 
 			 Dispose();
	}

	public override void Dispose() {
		lock(this) {
			// Deletes only when a pointer is still held and this wrapper owns it; ownership is
			// cleared before the delete, so a second Dispose finds nothing to delete.
			if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
				swigCMemOwn = false;
				csharpprintheadlessPINVOKE.delete_TargetConstraintProperty(swigCPtr);
			}
			// Reset for owning and non-owning wrappers alike, so any later call through this
			// instance passes a zero pointer rather than one that may already be gone.
			swigCPtr = new HandleRef(null, IntPtr.Zero);
			GC.SuppressFinalize(this);
			// Runs on every call, even when nothing was deleted here, and only after this type's
			// pointer has been cleared.
			base.Dispose();
		}
	}
	

  public TargetConstraintProperty() : this(csharpprintheadlessPINVOKE.new_TargetConstraintProperty__SWIG_0(), true) {
	if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies the name into a new GeoString one character at a time through appendUChar; a null or
  /// empty name leaves the GeoString empty, so the native factory still receives a string object.
  /// For "ab" the loop appends 'a', then 'b'. A static helper is needed because the conversion must
  /// finish before the chained constructor runs.
  /// </summary>
  private static IntPtr SwigConstructTargetConstraintProperty(string name, bool readOnly) {
    GeoString geoString_name = new GeoString();
    if (!System.String.IsNullOrEmpty(name)) {
			for (int index = 0; index < name.Length; ++index) {
				geoString_name.appendUChar(name[index]);
			}
		}
    return csharpprintheadlessPINVOKE.new_TargetConstraintProperty__SWIG_1(GeoString.getCPtr(geoString_name), readOnly);
  }

  /// <summary>
  /// The pending-exception check runs only after the chained constructor has already wrapped the
  /// returned pointer with ownership, so a failure is thrown from this constructor body.
  /// </summary>
  public TargetConstraintProperty(string name, bool readOnly) : this(SwigConstructTargetConstraintProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructTargetConstraintProperty(string name) {
    GeoString geoString_name = new GeoString();
    if (!System.String.IsNullOrEmpty(name)) {
			for (int index = 0; index < name.Length; ++index) {
				geoString_name.appendUChar(name[index]);
			}
		}
    return csharpprintheadlessPINVOKE.new_TargetConstraintProperty__SWIG_2(GeoString.getCPtr(geoString_name));
  }

  public TargetConstraintProperty(string name) : this(SwigConstructTargetConstraintProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructTargetConstraintProperty(string name, DataObject value, bool readOnly) {
    GeoString geoString_name = new GeoString();
    if (!System.String.IsNullOrEmpty(name)) {
			for (int index = 0; index < name.Length; ++index) {
				geoString_name.appendUChar(name[index]);
			}
		}
    return csharpprintheadlessPINVOKE.new_TargetConstraintProperty__SWIG_3(GeoString.getCPtr(geoString_name), DataObject.getCPtr(value), readOnly);
  }

  public TargetConstraintProperty(string name, DataObject value, bool readOnly) : this(SwigConstructTargetConstraintProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructTargetConstraintProperty(string name, DataObject value) {
    GeoString geoString_name = new GeoString();
    if (!System.String.IsNullOrEmpty(name)) {
			for (int index = 0; index < name.Length; ++index) {
				geoString_name.appendUChar(name[index]);
			}
		}
    return csharpprintheadlessPINVOKE.new_TargetConstraintProperty__SWIG_4(GeoString.getCPtr(geoString_name), DataObject.getCPtr(value));
  }

  public TargetConstraintProperty(string name, DataObject value) : this(SwigConstructTargetConstraintProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same name conversion as the other helpers; value, readOnly and notifyOnChange go unchanged to
  /// the fifth native factory.
  /// </summary>
  private static IntPtr SwigConstructTargetConstraintProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString geoString_name = new GeoString();
    if (!System.String.IsNullOrEmpty(name)) {
			for (int index = 0; index < name.Length; ++index) {
				geoString_name.appendUChar(name[index]);
			}
		}
    return csharpprintheadlessPINVOKE.new_TargetConstraintProperty__SWIG_5(GeoString.getCPtr(geoString_name), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  public TargetConstraintProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructTargetConstraintProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a native copy of other; getCPtr turns a null other into a zero pointer, and the new
  /// wrapper owns whatever the native copy call returns.
  /// </summary>
  public TargetConstraintProperty(TargetConstraintProperty other) : this(csharpprintheadlessPINVOKE.new_TargetConstraintProperty__SWIG_6(TargetConstraintProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the string from the native object through swigCPtr and throws any pending native
  /// exception before the result is returned.
  /// </summary>
  internal override string typeString() {
    string ret = csharpprintheadlessPINVOKE.TargetConstraintProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.TargetConstraintProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the other property's pointer, taken through SWIGTYPE_p_IGeoProperty.getCPtr, to the
  /// native setFrom; any native error surfaces as the pending exception thrown afterwards.
  /// </summary>
  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    csharpprintheadlessPINVOKE.TargetConstraintProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
