/*
 * Wraps one native estimate-option object behind a HandleRef and exposes its settings as get/set
 * pairs: layer range, time mode, X and Y shrink compensation, support flag, two material names and
 * a verification-strip path. Each accessor passes the handle to a csharpprintv2PINVOKE entry
 * point. It then rethrows any exception the native side left pending, so an error surfaces on the
 * call that caused it. Strings cross the boundary as GeoString objects, copied one char at a time
 * in each direction. Native memory is deleted at most once, by Dispose or the finalizer, and only
 * when the wrapper was created as its owner.
 */
namespace Syrevex.Print.V2 {

using System;
using System.Runtime.InteropServices;

public class EstimateOption : IDisposable {
  /// <summary>
  /// Handle to the native object, set to IntPtr.Zero once disposed; HandleRef also keeps this
  /// wrapper reachable while a native call that uses it is running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; the public constructors at the end
  /// pass true, while code wrapping a pointer owned elsewhere passes false.
  /// </summary>
  protected bool swigCMemOwn;

  public EstimateOption(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(EstimateOption obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer rather than a
    // NullReferenceException being thrown here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~EstimateOption() {
    // Runs Dispose so an owned native object is still freed if the caller never disposes the
    // wrapper.
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes concurrent Dispose calls on the same wrapper.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before deleting, together with zeroing the handle below, makes a
          // second Dispose a no-op, so the native delete runs at most once.
          swigCMemOwn = false;
          csharpprintv2PINVOKE.delete_EstimateOption(swigCPtr);
        }
        // Runs for owned and unowned pointers alike, so later accessors pass a zero handle to
        // native code.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public int getStartLayer() {
    int ret = csharpprintv2PINVOKE.EstimateOption_getStartLayer(swigCPtr);
    // This check follows every native call in the class: the native side records a failure in a
    // shared pending slot, and the check turns it into a thrown managed exception, discarding ret.
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setStartLayer(int layer) {
    csharpprintv2PINVOKE.EstimateOption_setStartLayer(swigCPtr, layer);
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
  }

  public int getEndLayer() {
    int ret = csharpprintv2PINVOKE.EstimateOption_getEndLayer(swigCPtr);
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEndLayer(int layer) {
    csharpprintv2PINVOKE.EstimateOption_setEndLayer(swigCPtr, layer);
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
  }

  public EstimateOption.TimeMode getTimeMode() {
    // The int is cast without validation, so a native value outside 0 to 2 yields an unnamed
    // TimeMode value instead of an error.
    EstimateOption.TimeMode ret = (EstimateOption.TimeMode)csharpprintv2PINVOKE.EstimateOption_getTimeMode(swigCPtr);
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTimeMode(EstimateOption.TimeMode timeMode) {
    csharpprintv2PINVOKE.EstimateOption_setTimeMode(swigCPtr, (int)timeMode);
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
  }

  public double getShrinkCompX() {
    double ret = csharpprintv2PINVOKE.EstimateOption_getShrinkCompX(swigCPtr);
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setShrinkCompX(double shrinkCompX) {
    csharpprintv2PINVOKE.EstimateOption_setShrinkCompX(swigCPtr, shrinkCompX);
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
  }

  public double getShrinkCompY() {
    double ret = csharpprintv2PINVOKE.EstimateOption_getShrinkCompY(swigCPtr);
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setShrinkCompY(double shrinkCompY) {
    csharpprintv2PINVOKE.EstimateOption_setShrinkCompY(swigCPtr, shrinkCompY);
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getsupportExist() {
    bool ret = csharpprintv2PINVOKE.EstimateOption_getsupportExist(swigCPtr);
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setsupportExist(bool supportExist) {
    csharpprintv2PINVOKE.EstimateOption_setsupportExist(swigCPtr, supportExist);
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
  }

  public string getPart1MaterialName() {
    GeoString ret = new GeoString(csharpprintv2PINVOKE.EstimateOption_getPart1MaterialName(swigCPtr), false);
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    System.Text.StringBuilder str = new System.Text.StringBuilder();
		for(int i=0; i< ret.length();i++)
		{ 
			int charValue = ret.getChar(i);
			// Each element arrives as an int, and in the default unchecked context the cast keeps
			// only its low 16 bits, e.g. 65 becomes 'A' and values above 0xFFFF are truncated
			// rather than rejected.
			char convert = (char)charValue;
			str.Append(convert);
		}		
		return str.ToString();
  }

  public string getPart2MaterialName() {
    // Same char-by-char conversion as getPart1MaterialName, applied to the second part's name.
    GeoString ret = new GeoString(csharpprintv2PINVOKE.EstimateOption_getPart2MaterialName(swigCPtr), false);
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    System.Text.StringBuilder str = new System.Text.StringBuilder();
		for(int i=0; i< ret.length();i++)
		{ 
			int charValue = ret.getChar(i);
			char convert = (char)charValue;
			str.Append(convert);
		}		
		return str.ToString();
  }

  /// <summary>
  /// Both names are always sent together in one native call, so updating one means passing the
  /// other again.
  /// </summary>
  public void setPartMaterialNames(string par1MaterialName, string part2MaterialName) {
    GeoString tmpGS1 = new GeoString();
    // Null and empty both leave tmpGS1 empty, so the native side receives an empty string for
    // either.
    if (!string.IsNullOrEmpty(par1MaterialName))
    {
      for (int index = 0; index < par1MaterialName.Length; index++)
      {
        // Each UTF-16 code unit is appended separately, so a character outside the Basic
        // Multilingual Plane goes across as its two surrogate units.
        tmpGS1.appendUChar(par1MaterialName[index]);
      }
    }

    GeoString tmpGS2 = new GeoString();
    if (!string.IsNullOrEmpty(part2MaterialName))
    {
      for (int index = 0; index < part2MaterialName.Length; index++)
      {
        tmpGS2.appendUChar(part2MaterialName[index]);
      }
    }

    csharpprintv2PINVOKE.EstimateOption_setPartMaterialNames(swigCPtr, GeoString.getCPtr(tmpGS1), GeoString.getCPtr(tmpGS2));
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
  }

  public string getVerificationStripFilePath() {
    GeoString ret = new GeoString(csharpprintv2PINVOKE.EstimateOption_getVerificationStripFilePath(swigCPtr), false);
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    System.Text.StringBuilder str = new System.Text.StringBuilder();
		for(int i=0; i< ret.length();i++)
		{ 
			int charValue = ret.getChar(i);
			char convert = (char)charValue;
			str.Append(convert);
		}		
		return str.ToString();
  }

  public void setVerificationStripFilePath(string verificationStripFilePath) {
    GeoString tmpGS1 = new GeoString();
    // As in setPartMaterialNames, a null or empty path is sent as an empty GeoString.
    if (!string.IsNullOrEmpty(verificationStripFilePath))
    {
      for (int index = 0; index < verificationStripFilePath.Length; index++)
      {
        tmpGS1.appendUChar(verificationStripFilePath[index]);
      }
    }

    csharpprintv2PINVOKE.EstimateOption_setVerificationStripFilePath(swigCPtr, GeoString.getCPtr(tmpGS1));
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The chained this(...) runs first, so if the pending check throws, the wrapper already holds
  /// the pointer with ownership set, and its finalizer can still delete the native object.
  /// </summary>
  public EstimateOption() : this(csharpprintv2PINVOKE.new_EstimateOption__SWIG_0(), true) {
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overloads with fewer arguments call separate native constructors, and any value not passed is
  /// chosen by the native side, not here.
  /// </summary>
  public EstimateOption(int startLayer, int endLayer, EstimateOption.TimeMode timeMode, double shrinkCompX, double shrinkCompY, bool supportExist) : this(csharpprintv2PINVOKE.new_EstimateOption__SWIG_1(startLayer, endLayer, (int)timeMode, shrinkCompX, shrinkCompY, supportExist), true) {
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
  }

  public EstimateOption(int startLayer, int endLayer, EstimateOption.TimeMode timeMode, double shrinkCompX, double shrinkCompY) : this(csharpprintv2PINVOKE.new_EstimateOption__SWIG_2(startLayer, endLayer, (int)timeMode, shrinkCompX, shrinkCompY), true) {
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
  }

  public EstimateOption(int startLayer, int endLayer, EstimateOption.TimeMode timeMode, double shrinkCompX) : this(csharpprintv2PINVOKE.new_EstimateOption__SWIG_3(startLayer, endLayer, (int)timeMode, shrinkCompX), true) {
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
  }

  public EstimateOption(int startLayer, int endLayer, EstimateOption.TimeMode timeMode) : this(csharpprintv2PINVOKE.new_EstimateOption__SWIG_4(startLayer, endLayer, (int)timeMode), true) {
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These numbers cross the boundary as ints in getTimeMode, setTimeMode and the constructors, so
  /// they must stay in step with the native enumeration.
  /// </summary>
  public enum TimeMode {
    TIME_ESTIMATE_CURRENT = 0,
    TIME_ESTIMATE_MONO = 1,
    TIME_ESTIMATE_COLOR = 2
  }

}

}
