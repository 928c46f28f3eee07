/*
 * Holds only a pointer to a native GeoVector2F, so its contents cannot be read from C# through
 * this type; null and default instances map to a zero handle.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_GeoVector2F {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_GeoVector2F(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_GeoVector2F() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_GeoVector2F obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
