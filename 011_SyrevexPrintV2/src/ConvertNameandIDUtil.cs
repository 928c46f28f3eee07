/*
 * Wraps a native converter object that maps material model IDs and device type IDs to names and
 * back. Each call passes the held native handle to an interop function, then rethrows any
 * exception the native side left pending. Names cross the boundary as GeoString, built one char at
 * a time from a managed string and read back the same way.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using Syrevex.Api.V2;

namespace Syrevex.Print.V2 {

public class ConvertNameandIDUtil : Modifier {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before it reaches the Modifier base, so the base and this class each
  /// hold a handle to the same native object.
  /// </summary>
  public ConvertNameandIDUtil(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintv2PINVOKE.ConvertNameandIDUtilUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConvertNameandIDUtil obj) {
    // A null wrapper maps to a zero handle, so null reaches native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ConvertNameandIDUtil() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Clearing the owned flag and zeroing the handle make a second Dispose, such as the
      // finalizer's, skip the native delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintv2PINVOKE.delete_ConvertNameandIDUtil(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ConvertNameandIDUtil() : this(csharpprintv2PINVOKE.new_ConvertNameandIDUtil(), true) {
    // Native errors are stored as pending instead of thrown across the boundary, so each call
    // checks for one and rethrows it right after returning.
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
  }

  public override void run() {
    csharpprintv2PINVOKE.ConvertNameandIDUtil_run(swigCPtr);
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
  }

  public string ConvertMaterialIDtoName(GPEnum.MaterialModelID id) {
    // The result is wrapped with false as the ownership flag.
    GeoString geoName = new GeoString(csharpprintv2PINVOKE.ConvertNameandIDUtil_ConvertMaterialIDtoName(swigCPtr, (int)id), false);
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    return ToManagedString(geoName);
  }

  public GPEnum.MaterialModelID ConvertMaterialNametoID(string name) {
    GeoString geoName = ToGeoString(name);
    GPEnum.MaterialModelID ret = (GPEnum.MaterialModelID)csharpprintv2PINVOKE.ConvertNameandIDUtil_ConvertMaterialNametoID(swigCPtr, GeoString.getCPtr(geoName));
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string ConverDeviceTypeIDtoName(GPEnum.DeviceTypeId id) {
    GeoString geoName = new GeoString(csharpprintv2PINVOKE.ConvertNameandIDUtil_ConverDeviceTypeIDtoName(swigCPtr, (int)id), false);
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    return ToManagedString(geoName);
  }

  public GPEnum.DeviceTypeId ConverDeviceNametoTypeID(string name) {
    GeoString geoName = ToGeoString(name);
    GPEnum.DeviceTypeId ret = (GPEnum.DeviceTypeId)csharpprintv2PINVOKE.ConvertNameandIDUtil_ConverDeviceNametoTypeID(swigCPtr, GeoString.getCPtr(geoName));
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string ToManagedString(GeoString geoName) {
    StringBuilder builder = new StringBuilder();
    // One char is copied per position, so a three-character GeoString gives a three-character
    // managed string.
    for (int i = 0; i < geoName.length(); i++) {
      builder.Append((char)geoName.getChar(i));
    }
    return builder.ToString();
  }

  private static GeoString ToGeoString(string name) {
    GeoString geoName = new GeoString();
    // Null and empty input both give an empty GeoString, which is still passed to the native
    // lookup.
    if (!string.IsNullOrEmpty(name)) {
      foreach (char c in name) {
        geoName.appendUChar(c);
      }
    }
    return geoName;
  }

}

}
