/*
 * Exposes geometry helpers (clamping, quaternion interpolation and magnitudes, vector products and
 * determinants), property-name cleanup and CAD factory lookup as static methods that forward to
 * native entry points on csharpprintheadlessPINVOKE. Each wrapper passes proxy objects as raw
 * native handles through getCPtr and reads the pending-exception flag right after the native call.
 * If the flag is set, the stored exception is rethrown, so native errors become .NET exceptions
 * before any result is used. Managed strings cross the boundary as GeoString objects built one
 * character at a time, and string results are copied back the same way.
 */
namespace Syrevex.Print.Headless {
public class csharpprintheadless {
  public static float fclamp(float a, float m, float M) {
    float ret = csharpprintheadlessPINVOKE.fclamp(a, m, M);
    // This check has to follow the native call directly; without it an error raised natively would
    // go unnoticed and ret would be returned as if valid.
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static GeoQuaternion Slerp(GeoQuaternion a, GeoQuaternion b, double t) {
    // The true flag gives the returned proxy ownership of the new native quaternion, so its
    // release follows the managed object rather than the caller.
    GeoQuaternion ret = new GeoQuaternion(csharpprintheadlessPINVOKE.Slerp(GeoQuaternion.getCPtr(a), GeoQuaternion.getCPtr(b), t), true);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double Abs2(GeoQuaternion arg0) {
    double ret = csharpprintheadlessPINVOKE.Abs2(GeoQuaternion.getCPtr(arg0));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double Abs_quat(GeoQuaternion arg0) {
    double ret = csharpprintheadlessPINVOKE.Abs_quat(GeoQuaternion.getCPtr(arg0));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string MAM_NAME(Vector3D arg0) {
    string ret = csharpprintheadlessPINVOKE.MAM_NAME(Vector3D.getCPtr(arg0));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double abs(Vector3D arg0) {
    double ret = csharpprintheadlessPINVOKE.abs(Vector3D.getCPtr(arg0));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double abs2(Vector3D arg0) {
    double ret = csharpprintheadlessPINVOKE.abs2(Vector3D.getCPtr(arg0));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double det3(Vector3D arg0, Vector3D arg1, Vector3D arg2) {
    double ret = csharpprintheadlessPINVOKE.det3(Vector3D.getCPtr(arg0), Vector3D.getCPtr(arg1), Vector3D.getCPtr(arg2));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double scp(Vector3D arg0, Vector3D arg1) {
    double ret = csharpprintheadlessPINVOKE.scp(Vector3D.getCPtr(arg0), Vector3D.getCPtr(arg1));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double dot(Vector3D arg0, Vector3D arg1) {
    double ret = csharpprintheadlessPINVOKE.dot(Vector3D.getCPtr(arg0), Vector3D.getCPtr(arg1));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vector3D cross(Vector3D arg0, Vector3D arg1) {
    // As in Slerp, the result proxy takes ownership of the freshly created native vector.
    Vector3D ret = new Vector3D(csharpprintheadlessPINVOKE.cross(Vector3D.getCPtr(arg0), Vector3D.getCPtr(arg1)), true);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void initEmpty(Vector3D arg0) {
    csharpprintheadlessPINVOKE.initEmpty(Vector3D.getCPtr(arg0));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void DeleteProxy(SWIGTYPE_p_IGeoFeature feature) {
    csharpprintheadlessPINVOKE.DeleteProxy(SWIGTYPE_p_IGeoFeature.getCPtr(feature));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string makeValidPropertyName(string name) {
    GeoString na = new GeoString();
    // A null or empty name yields an empty GeoString instead of throwing, and each UTF-16 code
    // unit is appended separately, so a surrogate pair goes in as two characters.
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        na.appendUChar(name[i]);
      }
    }
    // The false flag leaves the returned native string owned by the native side; only its
    // characters are copied out below.
    GeoString d = new GeoString(csharpprintheadlessPINVOKE.makeValidPropertyName(GeoString.getCPtr(na)), false);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    System.Text.StringBuilder resultSB = new System.Text.StringBuilder();
    for (int i = 0; i < d.length(); ++i) {
      // The int-to-char cast keeps only the low 16 bits, so a code point such as 0x1F600 would
      // come back as 0xF600.
      int c = d.getChar(i);
      char x = (char)c;
      resultSB.Append(x);
    }
    return resultSB.ToString();
  }

  /// <summary>
  /// Only kernelStr is converted to GeoString; className is passed straight through as a managed
  /// string. The isGraniteCAD handle lets the native side report an extra flag alongside the
  /// boolean result.
  /// </summary>
  public static bool getCADFactory_(string kernelStr, string className, SWIGTYPE_p_IPtrT_IGeoCADObjectFactory_t cadofact, SWIGTYPE_p_bool isGraniteCAD) {
    GeoString ks = new GeoString();
    if (!string.IsNullOrEmpty(kernelStr)) {
      for (int i = 0; i < kernelStr.Length; ++i) {
        ks.appendUChar(kernelStr[i]);
      }
    }
    bool ret = csharpprintheadlessPINVOKE.getCADFactory___SWIG_0(GeoString.getCPtr(ks), className, SWIGTYPE_p_IPtrT_IGeoCADObjectFactory_t.getCPtr(cadofact), SWIGTYPE_p_bool.getCPtr(isGraniteCAD));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload calls a separate native entry point that takes no isGraniteCAD handle, so that
  /// flag is never reported to the caller.
  /// </summary>
  public static bool getCADFactory_(string kernelStr, string className, SWIGTYPE_p_IPtrT_IGeoCADObjectFactory_t cadofact) {
    GeoString ks = new GeoString();
    if (!string.IsNullOrEmpty(kernelStr)) {
      for (int i = 0; i < kernelStr.Length; ++i) {
        ks.appendUChar(kernelStr[i]);
      }
    }
    bool ret = csharpprintheadlessPINVOKE.getCADFactory___SWIG_1(GeoString.getCPtr(ks), className, SWIGTYPE_p_IPtrT_IGeoCADObjectFactory_t.getCPtr(cadofact));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read from native code once, when the class is first initialized, and then kept fixed for the
  /// rest of the process.
  /// </summary>
  public static readonly int GEO_RGIIMAGE_H = csharpprintheadlessPINVOKE.GEO_RGIIMAGE_H_get();
}

}
