/*
 * Wraps a native target-line feature as a Feature with the same ownership scheme as the property
 * wrappers: the pointer constructor gives the base the result of TargetLineFeatureUpcast and keeps
 * the raw pointer for this type's own native calls. Each method forwards to the native side, then
 * throws any pending native exception.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable")]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1415:DeclarePInvokesCorrectly")]
public class TargetLineFeature : Feature {
	private HandleRef swigCPtr;

	public TargetLineFeature(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.TargetLineFeatureUpcast(cPtr), cMemoryOwn) {
		this.swigCPtr = new HandleRef(this, cPtr);
	}

	public static HandleRef getCPtr(TargetLineFeature obj) {
		if (obj != (TargetLineFeature)null) {
			return obj.swigCPtr;
		}
		return new HandleRef((TargetLineFeature)null, System.IntPtr.Zero);
	}
	
	~TargetLineFeature() { 
 			 Dispose();
	}

	public override void Dispose() {
		lock(this) {
			// Deletes the native feature only if a pointer is still held and owned; the flag is
			// cleared first, so repeated calls skip the delete.
			if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
				swigCMemOwn = false;
				csharpprintheadlessPINVOKE.delete_TargetLineFeature(swigCPtr);
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
			GC.SuppressFinalize(this);
			base.Dispose();
		}
	}
	

  public TargetLineFeature() : this(csharpprintheadlessPINVOKE.new_TargetLineFeature(), true) {
	if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string typeString() {
    string ret = csharpprintheadlessPINVOKE.TargetLineFeature_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_IGeoTargetLine getIGeoTargetLine() {
    IntPtr cPtr = csharpprintheadlessPINVOKE.TargetLineFeature_getIGeoTargetLine__SWIG_0(swigCPtr);
    // A zero pointer becomes null; otherwise the wrapper is created with cMemoryOwn false, so it
    // does not claim ownership of the target line held by this feature.
    SWIGTYPE_p_IGeoTargetLine ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_IGeoTargetLine(cPtr, false);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so subclasses may extend it; the native terminate runs on this feature's pointer
  /// before the exception check.
  /// </summary>
  public virtual void terminate() {
    csharpprintheadlessPINVOKE.TargetLineFeature_terminate(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
