/*
 * Wraps a native target-line-feature property as an ObjectProperty. The public constructors reach
 * native factories either directly or through static helpers that first turn the managed name into
 * a GeoString. All of them end in the pointer constructor, which passes the result of
 * TargetLineFeaturePropertyUpcast to the base and stores the raw pointer here. Every forwarded
 * call is followed by a check that throws a pending native exception. Dispose frees the native
 * object only when owned, clears the pointer, then disposes the base.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable")]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1415:DeclarePInvokesCorrectly")]
public class TargetLineFeatureProperty : ObjectProperty {
	/// <summary>
	/// Pointer used by this type's own native calls; once Dispose sets it to IntPtr.Zero, the
	/// instance counts as released.
	/// </summary>
	private HandleRef swigCPtr;

	/// <summary>
	/// With cMemoryOwn true, Dispose deletes the native object; the public constructors here always
	/// pass true.
	/// </summary>
	public TargetLineFeatureProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.TargetLineFeaturePropertyUpcast(cPtr), cMemoryOwn) {
		this.swigCPtr = new HandleRef(this, cPtr);
	}

	/// <summary>
	/// A null wrapper maps to a HandleRef around IntPtr.Zero, so native calls get a zero pointer
	/// rather than a NullReferenceException.
	/// </summary>
	public static HandleRef getCPtr(TargetLineFeatureProperty obj) {
		if (obj != (TargetLineFeatureProperty)null) {
			return obj.swigCPtr;
		}
		return new HandleRef((TargetLineFeatureProperty)null, System.IntPtr.Zero);
	}
	
	/// <summary>
	/// Covers wrappers never disposed by hand; a manual Dispose suppresses finalization, so cleanup
	/// does not run twice this way.
	/// </summary>
	~TargetLineFeatureProperty() { 
 			 Dispose();
	}

	public override void Dispose() {
		lock(this) {
			// Both conditions must hold: a non-zero pointer and ownership. Clearing swigCMemOwn
			// before the native delete keeps a repeated Dispose from deleting the same object
			// again.
			if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
				swigCMemOwn = false;
				csharpprintheadlessPINVOKE.delete_TargetLineFeatureProperty(swigCPtr);
			}
			// Cleared whether or not this wrapper owned the object, so later calls carry a zero
			// pointer.
			swigCPtr = new HandleRef(null, IntPtr.Zero);
			GC.SuppressFinalize(this);
			// The base is disposed on every call, after this type's own pointer is cleared.
			base.Dispose();
		}
	}
	

  public TargetLineFeatureProperty() : this(csharpprintheadlessPINVOKE.new_TargetLineFeatureProperty__SWIG_0(), true) {
	if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the GeoString by appending each character of name through appendUChar; null or empty
  /// input skips the loop, leaving an empty GeoString. A three-character name such as "xyz" takes
  /// three appends in order. The helper is static because it must run before the chained
  /// constructor call.
  /// </summary>
  private static IntPtr SwigConstructTargetLineFeatureProperty(string name, bool readOnly) {
    GeoString geoString_name = new GeoString();
    if (!System.String.IsNullOrEmpty(name)) {
			for (int index = 0; index < name.Length; ++index) {
				geoString_name.appendUChar(name[index]);
			}
		}
    return csharpprintheadlessPINVOKE.new_TargetLineFeatureProperty__SWIG_1(GeoString.getCPtr(geoString_name), readOnly);
  }

  /// <summary>
  /// This check comes after the chained constructor has stored the new pointer with ownership.
  /// </summary>
  public TargetLineFeatureProperty(string name, bool readOnly) : this(SwigConstructTargetLineFeatureProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructTargetLineFeatureProperty(string name) {
    GeoString geoString_name = new GeoString();
    if (!System.String.IsNullOrEmpty(name)) {
			for (int index = 0; index < name.Length; ++index) {
				geoString_name.appendUChar(name[index]);
			}
		}
    return csharpprintheadlessPINVOKE.new_TargetLineFeatureProperty__SWIG_2(GeoString.getCPtr(geoString_name));
  }

  public TargetLineFeatureProperty(string name) : this(SwigConstructTargetLineFeatureProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same conversion as the one-argument helper; value and readOnly go unchanged to the third
  /// native factory.
  /// </summary>
  private static IntPtr SwigConstructTargetLineFeatureProperty(string name, DataObject value, bool readOnly) {
    GeoString geoString_name = new GeoString();
    if (!System.String.IsNullOrEmpty(name)) {
			for (int index = 0; index < name.Length; ++index) {
				geoString_name.appendUChar(name[index]);
			}
		}
    return csharpprintheadlessPINVOKE.new_TargetLineFeatureProperty__SWIG_3(GeoString.getCPtr(geoString_name), DataObject.getCPtr(value), readOnly);
  }

  public TargetLineFeatureProperty(string name, DataObject value, bool readOnly) : this(SwigConstructTargetLineFeatureProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructTargetLineFeatureProperty(string name, DataObject value) {
    GeoString geoString_name = new GeoString();
    if (!System.String.IsNullOrEmpty(name)) {
			for (int index = 0; index < name.Length; ++index) {
				geoString_name.appendUChar(name[index]);
			}
		}
    return csharpprintheadlessPINVOKE.new_TargetLineFeatureProperty__SWIG_4(GeoString.getCPtr(geoString_name), DataObject.getCPtr(value));
  }

  public TargetLineFeatureProperty(string name, DataObject value) : this(SwigConstructTargetLineFeatureProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds notifyOnChange to the arguments of the three-argument form; the name conversion is
  /// unchanged.
  /// </summary>
  private static IntPtr SwigConstructTargetLineFeatureProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString geoString_name = new GeoString();
    if (!System.String.IsNullOrEmpty(name)) {
			for (int index = 0; index < name.Length; ++index) {
				geoString_name.appendUChar(name[index]);
			}
		}
    return csharpprintheadlessPINVOKE.new_TargetLineFeatureProperty__SWIG_5(GeoString.getCPtr(geoString_name), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  public TargetLineFeatureProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructTargetLineFeatureProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies other through the native copy factory; a null other reaches it as a zero pointer via
  /// getCPtr, and the result is owned by the new wrapper.
  /// </summary>
  public TargetLineFeatureProperty(TargetLineFeatureProperty other) : this(csharpprintheadlessPINVOKE.new_TargetLineFeatureProperty__SWIG_6(TargetLineFeatureProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native type string for this object, after throwing any pending native exception.
  /// </summary>
  internal override string typeString() {
    string ret = csharpprintheadlessPINVOKE.TargetLineFeatureProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.TargetLineFeatureProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the other property's pointer, taken via SWIGTYPE_p_IGeoProperty.getCPtr, to the
  /// native setFrom; failures come back as the pending exception thrown next.
  /// </summary>
  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    csharpprintheadlessPINVOKE.TargetLineFeatureProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
