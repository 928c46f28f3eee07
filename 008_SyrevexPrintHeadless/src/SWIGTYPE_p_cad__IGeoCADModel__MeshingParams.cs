/*
 * Carries a native cad__IGeoCADModel__MeshingParams pointer opaquely, so its contents cannot be
 * read or changed from C# through this type; nothing is freed here, and a null wrapper gives zero.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_cad__IGeoCADModel__MeshingParams {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_cad__IGeoCADModel__MeshingParams(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_cad__IGeoCADModel__MeshingParams() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_cad__IGeoCADModel__MeshingParams obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
