/*
 * Wraps a native utility, derived from Modifier, that translates between material or device-type
 * identifiers and their names. Names go to native code as GeoStrings built one character at a
 * time, and returned names are read back code by code into a StringBuilder. Integer results from
 * native code are cast to GPEnum values. The native utility is released through the usual Dispose
 * and finalizer path when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Syrevex.Print.Headless {
  public class ConvertNameandIDUtil : Modifier {
    private HandleRef swigCPtr;

    public ConvertNameandIDUtil(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.ConvertNameandIDUtilUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ConvertNameandIDUtil obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ConvertNameandIDUtil() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            csharpprintheadlessPINVOKE.delete_ConvertNameandIDUtil(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// The native utility created here is owned by this wrapper, so disposing it deletes the native
    /// object.
    /// </summary>
    public ConvertNameandIDUtil() : this(csharpprintheadlessPINVOKE.new_ConvertNameandIDUtil(), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Forwards to the native run and returns nothing; a pending native exception is rethrown.
    /// </summary>
    public override void run() {
      csharpprintheadlessPINVOKE.ConvertNameandIDUtil_run(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    public string ConvertMaterialIDtoName(GPEnum.MaterialModelID id) {
      // The native result is wrapped with false as the second argument, the same ownership
      // position used by the (IntPtr, bool) constructors in this class.
      GeoString ret_0 = new GeoString(csharpprintheadlessPINVOKE.ConvertNameandIDUtil_ConvertMaterialIDtoName(swigCPtr, (int)id), false);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      System.Text.StringBuilder builder_0 = new System.Text.StringBuilder();
      for(int index_0 = 0; index_0 < ret_0.length(); ++index_0) {
        // The cast narrows each code to char: a code of 65 becomes 'A', and in C#'s default
        // unchecked context a code above 65535 keeps only its low 16 bits.
        int code_0 = ret_0.getChar(index_0);
        char char_0 = (char)code_0;
        builder_0.Append(char_0);
      }
      return builder_0.ToString();
    }

    public GPEnum.MaterialModelID ConvertMaterialNametoID(string name) {
      GeoString string_0 = new GeoString();
      if ((name != null) && (name.Length > 0)) for(int index_0 = 0; index_0 < name.Length; ++index_0) string_0.appendUChar(name[index_0]);
      // A null or empty name sends an empty GeoString, and the cast accepts any integer the native
      // call returns, including values with no named MaterialModelID member.
      GPEnum.MaterialModelID ret = (GPEnum.MaterialModelID)csharpprintheadlessPINVOKE.ConvertNameandIDUtil_ConvertMaterialNametoID(swigCPtr, GeoString.getCPtr(string_0));
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public string ConverDeviceTypeIDtoName(GPEnum.DeviceTypeId id) {
      GeoString ret_0 = new GeoString(csharpprintheadlessPINVOKE.ConvertNameandIDUtil_ConverDeviceTypeIDtoName(swigCPtr, (int)id), false);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      System.Text.StringBuilder builder_0 = new System.Text.StringBuilder();
      for(int index_0 = 0; index_0 < ret_0.length(); ++index_0) {
        // Codes are read and narrowed the same way as for material names, one call to getChar per
        // position up to length().
        int code_0 = ret_0.getChar(index_0);
        char char_0 = (char)code_0;
        builder_0.Append(char_0);
      }
      return builder_0.ToString();
    }

    public GPEnum.DeviceTypeId ConverDeviceNametoTypeID(string name) {
      GeoString string_0 = new GeoString();
      if ((name != null) && (name.Length > 0)) for(int index_0 = 0; index_0 < name.Length; ++index_0) string_0.appendUChar(name[index_0]);
      // The name is built the same way as for materials, and the returned integer becomes a
      // DeviceTypeId even when no member of that enum has that value.
      GPEnum.DeviceTypeId ret = (GPEnum.DeviceTypeId)csharpprintheadlessPINVOKE.ConvertNameandIDUtil_ConverDeviceNametoTypeID(swigCPtr, GeoString.getCPtr(string_0));
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
