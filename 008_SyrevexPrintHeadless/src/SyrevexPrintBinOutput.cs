/*
 * Owns a native binary output bound to a file name. The string constructor copies the name into a
 * GeoString and takes ownership of the native object. File length calls are forwarded with
 * exception checks. Dispose deletes the native object only when owned.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class SyrevexPrintBinOutput : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True means Dispose deletes the native object. Public, so a caller can set it false to hand
  /// ownership to native code.
  /// </summary>
  public bool swigCMemOwn;

  public SyrevexPrintBinOutput(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SyrevexPrintBinOutput obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SyrevexPrintBinOutput() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means already disposed, so repeat calls are harmless no-ops.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_SyrevexPrintBinOutput(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  // Constructor implicitly converts GeoString
  public SyrevexPrintBinOutput(string filename) : this(SwigConstructSyrevexPrintBinOutput(filename), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// A null or empty filename is passed as an empty GeoString. Otherwise each UTF-16 char is
  /// appended in order.
  /// </summary>
  private static IntPtr SwigConstructSyrevexPrintBinOutput(string filename) {
    GeoString temp_filename = new GeoString();
    if (filename != null && filename != string.Empty) {
      for (int i = 0; i < filename.Length; i++) {
        temp_filename.appendUChar(filename[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_SyrevexPrintBinOutput(GeoString.getCPtr(temp_filename));
  }
  /// <summary>
  /// Forwards the 64-bit length unchanged; a native failure is rethrown as a managed exception.
  /// </summary>
  public void setFileLength(long length) {
    csharpprintheadlessPINVOKE.SyrevexPrintBinOutput_setFileLength(swigCPtr, length);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public long getFileLength() {
    long ret = csharpprintheadlessPINVOKE.SyrevexPrintBinOutput_getFileLength(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
