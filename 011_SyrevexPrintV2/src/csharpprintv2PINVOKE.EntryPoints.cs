/*
 * Declares the P/Invoke entry points of the csharpprintv2 native library that the wrappers in this
 * namespace call, plus the pending-exception bridge they check after each call. Each method is a
 * static extern bound by name to an exported function with a CSharp_ prefix. Wrappers pass their
 * HandleRef as the first argument. Native constructors return a raw IntPtr that a wrapper then
 * takes ownership of. The entry points cover EstimateOption, mesh printability evaluation and its
 * info, optimal print direction evaluation and its info, and custom printer database export.
 */
namespace Syrevex.Print.V2 {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The class has default internal access, so these externs are visible only within this assembly.
/// </summary>
class csharpprintv2PINVOKE {

  /// <summary>
  /// Defers to the pending-exception store of Syrevex.Api.V2.apiv2PINVOKE, so this module shares
  /// one error channel with the base API rather than keeping its own.
  /// </summary>
  public class SWIGPendingException : System.Exception {
    public static bool Pending {
      get {
        bool pending = false;
        // The value returned always equals the base flag, false when nothing is pending.
        if (Syrevex.Api.V2.apiv2PINVOKE.SWIGPendingException.Pending) pending = Syrevex.Api.V2.apiv2PINVOKE.SWIGPendingException.Pending;
        return pending;
      }
    }

    public static System.Exception Retrieve() {
      // Whatever Retrieve does in the base store, including any clearing of the pending state,
      // applies to callers in this module too.
      return Syrevex.Api.V2.apiv2PINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// The library name has no extension; the runtime resolves it per platform, e.g.
  /// csharpprintv2.dll on Windows or libcsharpprintv2.so on Linux. EstimateOption calls this from
  /// Dispose only when it owns the native object.
  /// </summary>
  [DllImport("csharpprintv2", EntryPoint="CSharp_delete_EstimateOption")]
  public static extern void delete_EstimateOption(HandleRef jarg1);
  [DllImport("csharpprintv2", EntryPoint="CSharp_EstimateOption_getStartLayer")]
  public static extern int EstimateOption_getStartLayer(HandleRef jarg1);
  [DllImport("csharpprintv2", EntryPoint="CSharp_EstimateOption_setStartLayer")]
  public static extern void EstimateOption_setStartLayer(HandleRef jarg1, int jarg2);
  [DllImport("csharpprintv2", EntryPoint="CSharp_EstimateOption_getEndLayer")]
  public static extern int EstimateOption_getEndLayer(HandleRef jarg1);
  [DllImport("csharpprintv2", EntryPoint="CSharp_EstimateOption_setEndLayer")]
  public static extern void EstimateOption_setEndLayer(HandleRef jarg1, int jarg2);
  /// <summary>
  /// TimeMode crosses as a plain int, and the wrapper casts it in both directions.
  /// </summary>
  [DllImport("csharpprintv2", EntryPoint="CSharp_EstimateOption_getTimeMode")]
  public static extern int EstimateOption_getTimeMode(HandleRef jarg1);
  [DllImport("csharpprintv2", EntryPoint="CSharp_EstimateOption_setTimeMode")]
  public static extern void EstimateOption_setTimeMode(HandleRef jarg1, int jarg2);
  [DllImport("csharpprintv2", EntryPoint="CSharp_EstimateOption_getShrinkCompX")]
  public static extern double EstimateOption_getShrinkCompX(HandleRef jarg1);
  [DllImport("csharpprintv2", EntryPoint="CSharp_EstimateOption_setShrinkCompX")]
  public static extern void EstimateOption_setShrinkCompX(HandleRef jarg1, double jarg2);
  [DllImport("csharpprintv2", EntryPoint="CSharp_EstimateOption_getShrinkCompY")]
  public static extern double EstimateOption_getShrinkCompY(HandleRef jarg1);
  [DllImport("csharpprintv2", EntryPoint="CSharp_EstimateOption_setShrinkCompY")]
  public static extern void EstimateOption_setShrinkCompY(HandleRef jarg1, double jarg2);
  /// <summary>
  /// bool uses the default P/Invoke marshaling, a 4-byte Win32 BOOL, so the native export has to
  /// use a matching size.
  /// </summary>
  [DllImport("csharpprintv2", EntryPoint="CSharp_EstimateOption_getsupportExist")]
  public static extern bool EstimateOption_getsupportExist(HandleRef jarg1);
  [DllImport("csharpprintv2", EntryPoint="CSharp_EstimateOption_setsupportExist")]
  public static extern void EstimateOption_setsupportExist(HandleRef jarg1, bool jarg2);
  /// <summary>
  /// The string getters return a raw pointer, which EstimateOption wraps in a GeoString and copies
  /// char by char.
  /// </summary>
  [DllImport("csharpprintv2", EntryPoint="CSharp_EstimateOption_getPart1MaterialName")]
  public static extern IntPtr EstimateOption_getPart1MaterialName(HandleRef jarg1);
  [DllImport("csharpprintv2", EntryPoint="CSharp_EstimateOption_getPart2MaterialName")]
  public static extern IntPtr EstimateOption_getPart2MaterialName(HandleRef jarg1);
  /// <summary>
  /// Takes three handles: the option object, then the GeoString for part 1, then the one for part
  /// 2.
  /// </summary>
  [DllImport("csharpprintv2", EntryPoint="CSharp_EstimateOption_setPartMaterialNames")]
  public static extern void EstimateOption_setPartMaterialNames(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport("csharpprintv2", EntryPoint="CSharp_EstimateOption_getVerificationStripFilePath")]
  public static extern IntPtr EstimateOption_getVerificationStripFilePath(HandleRef jarg1);
  [DllImport("csharpprintv2", EntryPoint="CSharp_EstimateOption_setVerificationStripFilePath")]
  public static extern void EstimateOption_setVerificationStripFilePath(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// Overloads 0 to 4 take six to three arguments, matching the EstimateOption constructors; jarg3
  /// carries the TimeMode as an int.
  /// </summary>
  [DllImport("csharpprintv2", EntryPoint="CSharp_new_EstimateOption__SWIG_0")]
  public static extern IntPtr new_EstimateOption__SWIG_0();
  [DllImport("csharpprintv2", EntryPoint="CSharp_new_EstimateOption__SWIG_1")]
  public static extern IntPtr new_EstimateOption__SWIG_1(int jarg1, int jarg2, int jarg3, double jarg4, double jarg5, bool jarg6);
  [DllImport("csharpprintv2", EntryPoint="CSharp_new_EstimateOption__SWIG_2")]
  public static extern IntPtr new_EstimateOption__SWIG_2(int jarg1, int jarg2, int jarg3, double jarg4, double jarg5);
  [DllImport("csharpprintv2", EntryPoint="CSharp_new_EstimateOption__SWIG_3")]
  public static extern IntPtr new_EstimateOption__SWIG_3(int jarg1, int jarg2, int jarg3, double jarg4);
  [DllImport("csharpprintv2", EntryPoint="CSharp_new_EstimateOption__SWIG_4")]
  public static extern IntPtr new_EstimateOption__SWIG_4(int jarg1, int jarg2, int jarg3);
  /// <summary>
  /// The Upcast entry points take and return a raw IntPtr rather than a HandleRef, so no managed
  /// wrapper is kept reachable during the call.
  /// </summary>
  [DllImport("csharpprintv2", EntryPoint="CSharp_EvaluateMeshPrintabilityUpcast")]
  public static extern IntPtr EvaluateMeshPrintabilityUpcast(IntPtr jarg1);
  [DllImport("csharpprintv2", EntryPoint="CSharp_delete_EvaluateMeshPrintability")]
  public static extern void delete_EvaluateMeshPrintability(HandleRef jarg1);
  [DllImport("csharpprintv2", EntryPoint="CSharp_new_EvaluateMeshPrintability")]
  public static extern IntPtr new_EvaluateMeshPrintability();
  /// <summary>
  /// setPrinterProp and run take no argument beyond the object handle and return nothing.
  /// </summary>
  [DllImport("csharpprintv2", EntryPoint="CSharp_EvaluateMeshPrintability_setPrinterProp")]
  public static extern void EvaluateMeshPrintability_setPrinterProp(HandleRef jarg1);
  [DllImport("csharpprintv2", EntryPoint="CSharp_EvaluateMeshPrintability_run")]
  public static extern void EvaluateMeshPrintability_run(HandleRef jarg1);
  [DllImport("csharpprintv2", EntryPoint="CSharp_EvaluateMeshPrintability_resetStatus")]
  public static extern void EvaluateMeshPrintability_resetStatus(HandleRef jarg1);
  [DllImport("csharpprintv2", EntryPoint="CSharp_EvaluateMeshPrintabilityInfoUpcast")]
  public static extern IntPtr EvaluateMeshPrintabilityInfoUpcast(IntPtr jarg1);
  [DllImport("csharpprintv2", EntryPoint="CSharp_delete_EvaluateMeshPrintabilityInfo")]
  public static extern void delete_EvaluateMeshPrintabilityInfo(HandleRef jarg1);
  [DllImport("csharpprintv2", EntryPoint="CSharp_new_EvaluateMeshPrintabilityInfo")]
  public static extern IntPtr new_EvaluateMeshPrintabilityInfo();
  /// <summary>
  /// For a string return, the runtime copies the native text (ANSI by default for DllImport in C#)
  /// and frees the returned buffer with CoTaskMemFree on Windows, so the native side has to
  /// allocate it in a compatible way.
  /// </summary>
  [DllImport("csharpprintv2", EntryPoint="CSharp_EvaluateMeshPrintabilityInfo_typeString")]
  public static extern string EvaluateMeshPrintabilityInfo_typeString(HandleRef jarg1);
  [DllImport("csharpprintv2", EntryPoint="CSharp_EvaluateOptimalPrintDirectionUpcast")]
  public static extern IntPtr EvaluateOptimalPrintDirectionUpcast(IntPtr jarg1);
  [DllImport("csharpprintv2", EntryPoint="CSharp_delete_EvaluateOptimalPrintDirection")]
  public static extern void delete_EvaluateOptimalPrintDirection(HandleRef jarg1);
  [DllImport("csharpprintv2", EntryPoint="CSharp_new_EvaluateOptimalPrintDirection")]
  public static extern IntPtr new_EvaluateOptimalPrintDirection();
  [DllImport("csharpprintv2", EntryPoint="CSharp_EvaluateOptimalPrintDirection_typeString")]
  public static extern string EvaluateOptimalPrintDirection_typeString(HandleRef jarg1);
  [DllImport("csharpprintv2", EntryPoint="CSharp_EvaluateOptimalPrintDirection_run")]
  public static extern void EvaluateOptimalPrintDirection_run(HandleRef jarg1);
  [DllImport("csharpprintv2", EntryPoint="CSharp_EvaluateOptimalPrintDirectionInfoUpcast")]
  public static extern IntPtr EvaluateOptimalPrintDirectionInfoUpcast(IntPtr jarg1);
  [DllImport("csharpprintv2", EntryPoint="CSharp_delete_EvaluateOptimalPrintDirectionInfo")]
  public static extern void delete_EvaluateOptimalPrintDirectionInfo(HandleRef jarg1);
  [DllImport("csharpprintv2", EntryPoint="CSharp_new_EvaluateOptimalPrintDirectionInfo")]
  public static extern IntPtr new_EvaluateOptimalPrintDirectionInfo();
  [DllImport("csharpprintv2", EntryPoint="CSharp_EvaluateOptimalPrintDirectionInfo_typeString")]
  public static extern string EvaluateOptimalPrintDirectionInfo_typeString(HandleRef jarg1);
  [DllImport("csharpprintv2", EntryPoint="CSharp_ExportCustomPrinterDBUpcast")]
  public static extern IntPtr ExportCustomPrinterDBUpcast(IntPtr jarg1);
  [DllImport("csharpprintv2", EntryPoint="CSharp_delete_ExportCustomPrinterDB")]
  public static extern void delete_ExportCustomPrinterDB(HandleRef jarg1);
  /// <summary>
  /// There are two native constructors: one takes no arguments and the other takes a single handle
  /// to another native object.
  /// </summary>
  [DllImport("csharpprintv2", EntryPoint="CSharp_new_ExportCustomPrinterDB__SWIG_0")]
  public static extern IntPtr new_ExportCustomPrinterDB__SWIG_0();
  [DllImport("csharpprintv2", EntryPoint="CSharp_new_ExportCustomPrinterDB__SWIG_1")]
  public static extern IntPtr new_ExportCustomPrinterDB__SWIG_1(HandleRef jarg1);
  /// <summary>
  /// Like the other run entry points, this passes only the handle and returns nothing.
  /// </summary>
  [DllImport("csharpprintv2", EntryPoint="CSharp_ExportCustomPrinterDB_run")]
  public static extern void ExportCustomPrinterDB_run(HandleRef jarg1);
}

}
