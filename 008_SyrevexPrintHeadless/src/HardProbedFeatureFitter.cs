/*
 * Wraps a native fitter object in a managed handle. The constructor gives the Modifier base the
 * pointer as converted by the upcast call, and keeps the raw pointer for its own native calls.
 * Dispose frees the native object only when this wrapper owns it, then always passes on to the
 * base.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class HardProbedFeatureFitter : Modifier {
  private HandleRef swigCPtr;

  public HardProbedFeatureFitter(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.HardProbedFeatureFitterUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HardProbedFeatureFitter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HardProbedFeatureFitter() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_HardProbedFeatureFitter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override void run() {
    csharpprintheadlessPINVOKE.HardProbedFeatureFitter_run(swigCPtr);
    // Any exception that the native call leaves pending is rethrown here as a managed one.
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
