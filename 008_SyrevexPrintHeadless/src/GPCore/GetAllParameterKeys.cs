/*
 * Wraps a native parameter-key query object as a Modifier. The constructor with no arguments
 * creates the native object and takes ownership of it, run() executes it natively, and three typed
 * properties read values from the base indexer by key. Dispose frees the native object at most
 * once and then hands control to the base Dispose.
 */
namespace GPCore {
using System;
using System.Runtime.InteropServices;
using Syrevex.Print.Headless;

public class GetAllParameterKeys : Modifier {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, while this wrapper keeps the original pointer for the
  /// calls that need the derived type.
  /// </summary>
  public GetAllParameterKeys(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.GetAllParameterKeysUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(GetAllParameterKeys obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GetAllParameterKeys() {
    Dispose();
  }

  /// <summary>
  /// Clears ownership before the native delete and zeroes the handle afterwards, so a second call
  /// deletes nothing.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_GetAllParameterKeys(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  /// <summary>
  /// Each property casts the indexer's value, so a value of another type stored under that key
  /// makes the cast fail at run time.
  /// </summary>
  public IntArray MachineTypeIDs {
    get {
      return (IntArray)this["MachineTypeIDs"];
    }
  }
  
  public IntArray MaterialIDs {
    get {
      return (IntArray)this["MaterialIDs"];
    }
  }
  
  public StringArray BuildModes {
    get {
      return (StringArray)this["BuildModes"];
    }
  }

  public GetAllParameterKeys() : this(csharpprintheadlessPINVOKE.new_GetAllParameterKeys(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void run() {    csharpprintheadlessPINVOKE.GetAllParameterKeys_run(swigCPtr);    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();   }

}

}
