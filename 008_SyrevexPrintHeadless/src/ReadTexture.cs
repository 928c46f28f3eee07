/*
 * Wraps a native texture-reading modifier: the parameterless constructor creates and owns the
 * native object, run() forwards to its native run, and Dispose or the finalizer releases it.
 */
namespace Syrevex.Print.Headless {
using System;
using System.Runtime.InteropServices;

public class ReadTexture : Modifier {
  private new HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted to its own native type, while this class keeps
  /// the original pointer in its own field.
  /// </summary>
  public ReadTexture(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.ReadTextureUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ReadTexture obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ReadTexture() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Clearing the handle below makes a repeat Dispose skip the native delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_ReadTexture(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ReadTexture() : this(csharpprintheadlessPINVOKE.new_ReadTexture(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void run() {
    csharpprintheadlessPINVOKE.ReadTexture_run(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
