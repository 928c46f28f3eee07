/*
 * Wraps a native estimate-options object behind a managed handle and forwards every getter and
 * setter to a matching entry point in csharpprintheadlessPINVOKE. The handle in swigCPtr is set by
 * the (IntPtr, bool) constructor, which every other constructor chains to. Each accessor reads
 * that handle until Dispose zeroes it. After each native call, the code checks the shared
 * pending-exception slot and rethrows its exception, so native failures surface in the caller.
 * Text crosses the boundary as GeoString: it is built one character at a time on the way in and
 * read back one code at a time on the way out.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class EstimateOption : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the garbage collector keeps the wrapper
  /// alive until any native call that receives the handle has returned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. The field is public, so other code can take or
  /// give up that ownership by flipping it.
  /// </summary>
  public bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer as is. Passing false leaves deletion to whatever else owns
  /// the pointer, and Dispose then only drops the handle.
  /// </summary>
  public EstimateOption(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(EstimateOption obj) {
    // A null wrapper yields a zero handle, so native entry points receive a null pointer instead
    // of a NullReferenceException being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~EstimateOption() {
    // This only runs if Dispose was never called, because Dispose suppresses finalization.
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serialises Dispose against itself, for example a user call racing the finalizer
    // thread.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated or concurrent pass cannot delete
          // the same native object twice.
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_EstimateOption(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls no-ops. Any accessor called afterwards
        // passes a null pointer to the native side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int getStartLayer() {
    int ret = csharpprintheadlessPINVOKE.EstimateOption_getStartLayer(swigCPtr);
    // Native errors are stashed in the pending slot instead of unwinding across the boundary. Each
    // wrapper therefore checks it right after the call returns and throws, and ret is discarded.
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setStartLayer(int layer) {
    csharpprintheadlessPINVOKE.EstimateOption_setStartLayer(swigCPtr, layer);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getEndLayer() {
    int ret = csharpprintheadlessPINVOKE.EstimateOption_getEndLayer(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEndLayer(int layer) {
    csharpprintheadlessPINVOKE.EstimateOption_setEndLayer(swigCPtr, layer);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public EstimateOption.TimeMode getTimeMode() {
    // The int is cast without a range check, so a native value outside 0 to 2 still yields a
    // TimeMode, just not a named member.
    EstimateOption.TimeMode ret = (EstimateOption.TimeMode)csharpprintheadlessPINVOKE.EstimateOption_getTimeMode(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTimeMode(EstimateOption.TimeMode timeMode) {
    csharpprintheadlessPINVOKE.EstimateOption_setTimeMode(swigCPtr, (int)timeMode);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getShrinkCompX() {
    double ret = csharpprintheadlessPINVOKE.EstimateOption_getShrinkCompX(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setShrinkCompX(double shrinkCompX) {
    csharpprintheadlessPINVOKE.EstimateOption_setShrinkCompX(swigCPtr, shrinkCompX);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getShrinkCompY() {
    double ret = csharpprintheadlessPINVOKE.EstimateOption_getShrinkCompY(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setShrinkCompY(double shrinkCompY) {
    csharpprintheadlessPINVOKE.EstimateOption_setShrinkCompY(swigCPtr, shrinkCompY);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getsupportExist() {
    bool ret = csharpprintheadlessPINVOKE.EstimateOption_getsupportExist(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setsupportExist(bool supportExist) {
    csharpprintheadlessPINVOKE.EstimateOption_setsupportExist(swigCPtr, supportExist);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getPart1MaterialName() {
    // Wraps the returned native string with false as the second argument, then copies its contents
    // into a new .NET string below.
    GeoString ret = new GeoString(csharpprintheadlessPINVOKE.EstimateOption_getPart1MaterialName(swigCPtr), false);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
        var systemString = new System.Text.StringBuilder();
        for(int i=0;i<ret.length();i++) {
            // Each code from getChar is cast to char and appended in order. For example, codes 77
            // and 97 produce "Ma".
            int val = ret.getChar(i);
            char unicode = (char)val;
            systemString.Append(unicode);
        }
    return systemString.ToString();
  }

  public string getPart2MaterialName() {
    GeoString ret = new GeoString(csharpprintheadlessPINVOKE.EstimateOption_getPart2MaterialName(swigCPtr), false);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
        var systemString = new System.Text.StringBuilder();
        for(int i=0;i<ret.length();i++) {
            int val = ret.getChar(i);
            char unicode = (char)val;
            systemString.Append(unicode);
        }
    return systemString.ToString();
  }

  public void setPartMaterialNames(string par1MaterialName, string part2MaterialName) {
    GeoString sswig_par1MaterialName = new GeoString();
    // Null and empty both leave the GeoString empty, so the native side receives the same empty
    // string for either.
    if (!string.IsNullOrEmpty(par1MaterialName)) {
      for (int i = 0; i < par1MaterialName.Length; i++) {
        // Characters are appended one UTF-16 unit at a time, so a surrogate pair is sent as two
        // separate units.
        sswig_par1MaterialName.appendUChar(par1MaterialName[i]);
      }
    }

    GeoString sswig_part2MaterialName = new GeoString();
    if (!string.IsNullOrEmpty(part2MaterialName)) {
      for (int i = 0; i < part2MaterialName.Length; i++) {
        sswig_part2MaterialName.appendUChar(part2MaterialName[i]);
      }
    }
    // Both names travel in a single native call, so changing one name means resending the other as
    // well.
    csharpprintheadlessPINVOKE.EstimateOption_setPartMaterialNames(swigCPtr, GeoString.getCPtr(sswig_par1MaterialName), GeoString.getCPtr(sswig_part2MaterialName));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getVerificationStripFilePath() {
    GeoString ret = new GeoString(csharpprintheadlessPINVOKE.EstimateOption_getVerificationStripFilePath(swigCPtr), false);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
        var systemString = new System.Text.StringBuilder();
        for(int i=0;i<ret.length();i++) {
            int val = ret.getChar(i);
            char unicode = (char)val;
            systemString.Append(unicode);
        }
    return systemString.ToString();
  }

  public void setVerificationStripFilePath(string verificationStripFilePath) {
    GeoString sswig_verificationStripFilePath = new GeoString();
    // As with the material names, a null or empty path reaches the native side as an empty
    // GeoString.
    if (!string.IsNullOrEmpty(verificationStripFilePath)) {
      for (int i = 0; i < verificationStripFilePath.Length; i++) {
        sswig_verificationStripFilePath.appendUChar(verificationStripFilePath[i]);
      }
    }
    csharpprintheadlessPINVOKE.EstimateOption_setVerificationStripFilePath(swigCPtr, GeoString.getCPtr(sswig_verificationStripFilePath));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Every parameterised constructor passes true, making this wrapper the owner that deletes the
  /// native object on Dispose.
  /// </summary>
  public EstimateOption() : this(csharpprintheadlessPINVOKE.new_EstimateOption__SWIG_0(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload and the shorter ones below each drop trailing arguments and call a separate
  /// native constructor. The omitted fields keep whatever that constructor assigns.
  /// </summary>
  public EstimateOption(int startLayer, int endLayer, EstimateOption.TimeMode timeMode, double shrinkCompX, double shrinkCompY, bool supportExist) : this(csharpprintheadlessPINVOKE.new_EstimateOption__SWIG_1(startLayer, endLayer, (int)timeMode, shrinkCompX, shrinkCompY, supportExist), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public EstimateOption(int startLayer, int endLayer, EstimateOption.TimeMode timeMode, double shrinkCompX, double shrinkCompY) : this(csharpprintheadlessPINVOKE.new_EstimateOption__SWIG_2(startLayer, endLayer, (int)timeMode, shrinkCompX, shrinkCompY), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public EstimateOption(int startLayer, int endLayer, EstimateOption.TimeMode timeMode, double shrinkCompX) : this(csharpprintheadlessPINVOKE.new_EstimateOption__SWIG_3(startLayer, endLayer, (int)timeMode, shrinkCompX), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public EstimateOption(int startLayer, int endLayer, EstimateOption.TimeMode timeMode) : this(csharpprintheadlessPINVOKE.new_EstimateOption__SWIG_4(startLayer, endLayer, (int)timeMode), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the numeric values 0, 1 and 2 cross the boundary through the int casts, so reordering or
  /// inserting members changes what the native side receives.
  /// </summary>
  public enum TimeMode {
    TIME_ESTIMATE_CURRENT = 0,
    TIME_ESTIMATE_MONO,
    TIME_ESTIMATE_COLOR
  }
}
}
