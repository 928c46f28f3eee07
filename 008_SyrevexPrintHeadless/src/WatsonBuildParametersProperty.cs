/*
 * Wraps a native property object so managed code can create, copy, query and assign it. Every
 * constructor gets a native pointer from csharpprintheadlessPINVOKE, passes the upcast pointer to
 * ObjectProperty, keeps the original pointer in swigCPtr, and then rethrows any exception the
 * native side left pending. Names are copied into a GeoString one character at a time before the
 * native constructor sees them. Dispose deletes the native object only when this wrapper owns it,
 * and the finalizer runs the same path.
 */
using System;
using System.Runtime.InteropServices;

namespace Syrevex.Print.Headless {

		public class WatsonBuildParametersProperty : ObjectProperty {
			  /// <summary>
			  /// Holds the pointer exactly as received, not upcast; HandleRef keeps this wrapper
			  /// reachable while a native call uses the pointer.
			  /// </summary>
			  private HandleRef swigCPtr;

			  /// <summary>
			  /// The base class gets the upcast pointer, while cMemoryOwn decides whether Dispose
			  /// later deletes the native object.
			  /// </summary>
			  public WatsonBuildParametersProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.WatsonBuildParametersPropertyUpcast(cPtr), cMemoryOwn) {
				swigCPtr = new HandleRef(this, cPtr);
			  }

			  /// <summary>
			  /// A null wrapper maps to a zero handle, so native functions receive a null pointer
			  /// instead of a managed NullReferenceException being thrown.
			  /// </summary>
			  public static HandleRef getCPtr(WatsonBuildParametersProperty obj) {
				return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
			  }

			  /// <summary>
			  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
			  /// </summary>
			  ~WatsonBuildParametersProperty() {
				Dispose();
			  }

			  public override void Dispose() {
				lock(this) {
				  // A zeroed handle marks an already disposed wrapper, so repeated Dispose calls
				  // skip deletion.
				  if(swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
					  // Ownership is cleared before the delete call, so the native object is
					  // deleted at most once even if Dispose is reentered.
					  swigCMemOwn = false;
					  csharpprintheadlessPINVOKE.delete_WatsonBuildParametersProperty(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				  }
				  GC.SuppressFinalize(this);
				  base.Dispose();
				}
			  }

			  /// <summary>
			  /// Passing true makes this wrapper the owner of the newly created native object.
			  /// </summary>
			  public WatsonBuildParametersProperty() : this(csharpprintheadlessPINVOKE.new_WatsonBuildParametersProperty__SWIG_0(), true) {
				// Native failures are not thrown across the boundary but recorded as pending, and
				// this check turns them into a managed exception.
				if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
			  }

			  /// <summary>
			  /// Must be static because it runs inside the constructor chain before the instance
			  /// exists. A null or empty name yields an empty GeoString, while "ab" leads to
			  /// appendUChar('a') then appendUChar('b'), one UTF-16 unit per call.
			  /// </summary>
			  private static IntPtr SwigConstructWatsonBuildParametersProperty(string name, bool readOnly) {
			    GeoString name_geostring = new GeoString();
			    if (!string.IsNullOrEmpty(name)) {
			      for (int i = 0; i < name.Length; i++) {
			        name_geostring.appendUChar(name[i]);
			      }
			    }
			    return csharpprintheadlessPINVOKE.new_WatsonBuildParametersProperty__SWIG_1(GeoString.getCPtr(name_geostring), readOnly);
			  }

			  public WatsonBuildParametersProperty(string name, bool readOnly) : this(SwigConstructWatsonBuildParametersProperty(name, readOnly), true) {
				if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
			  }

			  /// <summary>
			  /// Same name copying as above, without the read-only flag.
			  /// </summary>
			  private static IntPtr SwigConstructWatsonBuildParametersProperty(string name) {
			    GeoString name_geostring = new GeoString();
			    if (!string.IsNullOrEmpty(name)) {
			      for (int i = 0; i < name.Length; i++) {
			        name_geostring.appendUChar(name[i]);
			      }
			    }
			    return csharpprintheadlessPINVOKE.new_WatsonBuildParametersProperty__SWIG_2(GeoString.getCPtr(name_geostring));
			  }

			  public WatsonBuildParametersProperty(string name) : this(SwigConstructWatsonBuildParametersProperty(name), true) {
				if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
			  }

			  /// <summary>
			  /// Same name copying, and DataObject.getCPtr passes the value's native pointer to the
			  /// native constructor.
			  /// </summary>
			  private static IntPtr SwigConstructWatsonBuildParametersProperty(string name, DataObject value, bool readOnly) {
			    GeoString name_geostring = new GeoString();
			    if (!string.IsNullOrEmpty(name)) {
			      for (int i = 0; i < name.Length; i++) {
			        name_geostring.appendUChar(name[i]);
			      }
			    }
			    return csharpprintheadlessPINVOKE.new_WatsonBuildParametersProperty__SWIG_3(GeoString.getCPtr(name_geostring), DataObject.getCPtr(value), readOnly);
			  }

			  public WatsonBuildParametersProperty(string name, DataObject value, bool readOnly) : this(SwigConstructWatsonBuildParametersProperty(name, value, readOnly), true) {
				if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
			  }

			  private static IntPtr SwigConstructWatsonBuildParametersProperty(string name, DataObject value) {
			    GeoString name_geostring = new GeoString();
			    if (!string.IsNullOrEmpty(name)) {
			      for (int i = 0; i < name.Length; i++) {
			        name_geostring.appendUChar(name[i]);
			      }
			    }
			    return csharpprintheadlessPINVOKE.new_WatsonBuildParametersProperty__SWIG_4(GeoString.getCPtr(name_geostring), DataObject.getCPtr(value));
			  }

			  public WatsonBuildParametersProperty(string name, DataObject value) : this(SwigConstructWatsonBuildParametersProperty(name, value), true) {
				if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
			  }

			  /// <summary>
			  /// Same name copying, and also forwards the change-notification flag.
			  /// </summary>
			  private static IntPtr SwigConstructWatsonBuildParametersProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
			    GeoString name_geostring = new GeoString();
			    if (!string.IsNullOrEmpty(name)) {
			      for (int i = 0; i < name.Length; i++) {
			        name_geostring.appendUChar(name[i]);
			      }
			    }
			    return csharpprintheadlessPINVOKE.new_WatsonBuildParametersProperty__SWIG_5(GeoString.getCPtr(name_geostring), DataObject.getCPtr(value), readOnly, notifyOnChange);
			  }

			  public WatsonBuildParametersProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructWatsonBuildParametersProperty(name, value, readOnly, notifyOnChange), true) {
				if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
			  }

			  /// <summary>
			  /// Copies through the native copy constructor; a null other reaches native code as a
			  /// zero pointer via getCPtr.
			  /// </summary>
			  public WatsonBuildParametersProperty(WatsonBuildParametersProperty other) : this(csharpprintheadlessPINVOKE.new_WatsonBuildParametersProperty__SWIG_6(WatsonBuildParametersProperty.getCPtr(other)), true) {
				if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
			  }

			  /// <summary>
			  /// Like each override below, the native call comes first, and the pending-exception
			  /// check must follow it before the result is returned.
			  /// </summary>
			  internal override string typeString() {
			    string ret = csharpprintheadlessPINVOKE.WatsonBuildParametersProperty_typeString(swigCPtr);
			    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
			    return ret;
			  }

			  public override string propertyTypeString() {
			    string ret = csharpprintheadlessPINVOKE.WatsonBuildParametersProperty_propertyTypeString(swigCPtr);
			    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
			    return ret;
			  }

			  /// <summary>
			  /// Assigns from another native property through its raw pointer, not through a
			  /// managed wrapper.
			  /// </summary>
			  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
			    csharpprintheadlessPINVOKE.WatsonBuildParametersProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
			    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
			  }

		}

}
