/*
 * Wraps a native WriteTexture as a Modifier, keeping its own pointer while the base gets the
 * upcast pointer. The parameterless constructor creates an owned native object. run forwards to
 * the native run and rethrows any pending native exception. Dispose deletes the native object only
 * if owned, then zeroes the handle so repeat calls skip deletion, and disposes the base.
 */
using System;
using System.Runtime.InteropServices;

namespace Syrevex.Print.Headless {

public class WriteTexture : Modifier {
  private HandleRef swigCPtr;

  public WriteTexture(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.WriteTextureUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WriteTexture obj) {
    // A null wrapper yields a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WriteTexture() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_WriteTexture(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public WriteTexture() : this(csharpprintheadlessPINVOKE.new_WriteTexture(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void run() {
    csharpprintheadlessPINVOKE.WriteTexture_run(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
