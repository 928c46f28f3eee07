/*
 * Wraps a native target-point-feature property as an ObjectProperty, with the same life cycle as
 * the other property wrappers. A constructor that takes a name converts it to a GeoString in a
 * static helper before the native factory is called. The pointer constructor then gives the base
 * the result of TargetPointFeaturePropertyUpcast and keeps the raw pointer. Each native call is
 * followed by the pending-exception check. Dispose deletes the native object only when this
 * wrapper owns it, clears the pointer and finally disposes the base.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable")]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1415:DeclarePInvokesCorrectly")]
public class TargetPointFeatureProperty : ObjectProperty {
	/// <summary>
	/// Pointer for this type's native calls; IntPtr.Zero after Dispose marks the wrapper as
	/// released.
	/// </summary>
	private HandleRef swigCPtr;

	/// <summary>
	/// The ownership flag given here controls whether Dispose deletes the native object; the public
	/// constructors below always pass true.
	/// </summary>
	public TargetPointFeatureProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.TargetPointFeaturePropertyUpcast(cPtr), cMemoryOwn) {
		this.swigCPtr = new HandleRef(this, cPtr);
	}

	/// <summary>
	/// Null-tolerant conversion for native calls: a null wrapper yields a HandleRef around
	/// IntPtr.Zero.
	/// </summary>
	public static HandleRef getCPtr(TargetPointFeatureProperty obj) {
		if (obj != (TargetPointFeatureProperty)null) {
			return obj.swigCPtr;
		}
		return new HandleRef((TargetPointFeatureProperty)null, System.IntPtr.Zero);
	}
	
	/// <summary>
	/// Disposes a wrapper the caller never disposed; after a manual Dispose, finalization is
	/// suppressed.
	/// </summary>
	~TargetPointFeatureProperty() { 
 			 Dispose();
	}

	public override void Dispose() {
		lock(this) {
			// Delete happens only with a live pointer and ownership; clearing the flag first makes
			// a second Dispose skip the native delete.
			if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
				swigCMemOwn = false;
				csharpprintheadlessPINVOKE.delete_TargetPointFeatureProperty(swigCPtr);
			}
			// Cleared even for non-owning wrappers, so no later call uses the old pointer.
			swigCPtr = new HandleRef(null, IntPtr.Zero);
			GC.SuppressFinalize(this);
			// Always reached, so the base releases its own part even when nothing was deleted
			// here.
			base.Dispose();
		}
	}
	

  public TargetPointFeatureProperty() : this(csharpprintheadlessPINVOKE.new_TargetPointFeatureProperty__SWIG_0(), true) {
	if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Turns name into a GeoString by appending its characters one at a time through appendUChar;
  /// null or empty input gives an empty GeoString. For "p1" the appends are 'p', then '1'. The work
  /// sits in a static helper so it can finish before the chained constructor call.
  /// </summary>
  private static IntPtr SwigConstructTargetPointFeatureProperty(string name, bool readOnly) {
    GeoString geoString_name = new GeoString();
    if (!System.String.IsNullOrEmpty(name)) {
			for (int index = 0; index < name.Length; ++index) {
				geoString_name.appendUChar(name[index]);
			}
		}
    return csharpprintheadlessPINVOKE.new_TargetPointFeatureProperty__SWIG_1(GeoString.getCPtr(geoString_name), readOnly);
  }

  /// <summary>
  /// Checked only after the chained constructor has taken ownership of the returned pointer, so a
  /// native failure is thrown from this constructor body.
  /// </summary>
  public TargetPointFeatureProperty(string name, bool readOnly) : this(SwigConstructTargetPointFeatureProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructTargetPointFeatureProperty(string name) {
    GeoString geoString_name = new GeoString();
    if (!System.String.IsNullOrEmpty(name)) {
			for (int index = 0; index < name.Length; ++index) {
				geoString_name.appendUChar(name[index]);
			}
		}
    return csharpprintheadlessPINVOKE.new_TargetPointFeatureProperty__SWIG_2(GeoString.getCPtr(geoString_name));
  }

  public TargetPointFeatureProperty(string name) : this(SwigConstructTargetPointFeatureProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same name conversion; value and readOnly are passed unchanged to the third native factory.
  /// </summary>
  private static IntPtr SwigConstructTargetPointFeatureProperty(string name, DataObject value, bool readOnly) {
    GeoString geoString_name = new GeoString();
    if (!System.String.IsNullOrEmpty(name)) {
			for (int index = 0; index < name.Length; ++index) {
				geoString_name.appendUChar(name[index]);
			}
		}
    return csharpprintheadlessPINVOKE.new_TargetPointFeatureProperty__SWIG_3(GeoString.getCPtr(geoString_name), DataObject.getCPtr(value), readOnly);
  }

  public TargetPointFeatureProperty(string name, DataObject value, bool readOnly) : this(SwigConstructTargetPointFeatureProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructTargetPointFeatureProperty(string name, DataObject value) {
    GeoString geoString_name = new GeoString();
    if (!System.String.IsNullOrEmpty(name)) {
			for (int index = 0; index < name.Length; ++index) {
				geoString_name.appendUChar(name[index]);
			}
		}
    return csharpprintheadlessPINVOKE.new_TargetPointFeatureProperty__SWIG_4(GeoString.getCPtr(geoString_name), DataObject.getCPtr(value));
  }

  public TargetPointFeatureProperty(string name, DataObject value) : this(SwigConstructTargetPointFeatureProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the three-argument helper, but also passes notifyOnChange to the fifth native factory.
  /// </summary>
  private static IntPtr SwigConstructTargetPointFeatureProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString geoString_name = new GeoString();
    if (!System.String.IsNullOrEmpty(name)) {
			for (int index = 0; index < name.Length; ++index) {
				geoString_name.appendUChar(name[index]);
			}
		}
    return csharpprintheadlessPINVOKE.new_TargetPointFeatureProperty__SWIG_5(GeoString.getCPtr(geoString_name), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  public TargetPointFeatureProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructTargetPointFeatureProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Makes a native copy of other; a null other becomes a zero pointer through getCPtr, and the new
  /// wrapper owns the result.
  /// </summary>
  public TargetPointFeatureProperty(TargetPointFeatureProperty other) : this(csharpprintheadlessPINVOKE.new_TargetPointFeatureProperty__SWIG_6(TargetPointFeatureProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  internal override string typeString() {
    string ret = csharpprintheadlessPINVOKE.TargetPointFeatureProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the property-type string from the native object, then throws any pending native
  /// exception before returning it.
  /// </summary>
  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.TargetPointFeatureProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the other property's pointer, via SWIGTYPE_p_IGeoProperty.getCPtr, to the native
  /// setFrom; any error is raised by the pending-exception check that follows.
  /// </summary>
  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    csharpprintheadlessPINVOKE.TargetPointFeatureProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
