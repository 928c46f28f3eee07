/*
 * Wraps a native bin-input object opened from a file name. The filename constructor builds a
 * GeoString in a static helper, calls the native constructor, takes ownership of the result and
 * rethrows any pending native exception. Dispose or the finalizer then deletes the native object.
 */
namespace Syrevex.Print.Headless {

public class SyrevexPrintBinInput : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Dispose deletes the native object only while this is true. It is cleared before the delete, so
  /// a second Dispose makes no native call.
  /// </summary>
  public bool swigCMemOwn;

  public SyrevexPrintBinInput(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SyrevexPrintBinInput obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~SyrevexPrintBinInput() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        csharpprintheadlessPINVOKE.delete_SyrevexPrintBinInput(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A null filename and an empty filename both give an empty GeoString; characters are appended
  /// one UTF-16 unit at a time.
  /// </summary>
  private static global::System.IntPtr SwigConstructSyrevexPrintBinInput(string filename) {
    GeoString geostr = new GeoString();
    if(!string.IsNullOrEmpty(filename)) {
      for(int i = 0; i < filename.Length; ++i) {
        geostr.appendUChar(filename[ i ]);
      }
    }

    return csharpprintheadlessPINVOKE.new_SyrevexPrintBinInput(GeoString.getCPtr(geostr));
  }
  public SyrevexPrintBinInput(string filename) : this(SwigConstructSyrevexPrintBinInput(filename), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
