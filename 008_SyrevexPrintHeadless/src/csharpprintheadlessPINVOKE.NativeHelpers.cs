namespace Syrevex.Print.Headless {

using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

/// <summary>
/// The native side of the wrapper: the SWIG helpers and the binding of the "csharpprintheadless"
/// library's CSharp_* entry points. The entry points themselves are in csharpprintheadlessPINVOKE.EntryPoints.cs.
/// </summary>
partial class csharpprintheadlessPINVOKE {

  /// <summary>
  /// Hands the native library the callbacks it uses to raise a managed exception on the calling
  /// thread; the wrappers throw it after the call returns.
  /// </summary>
  protected class SWIGExceptionHelper {
    public delegate void ExceptionDelegate(string message);
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    static ExceptionDelegate applicationDelegate = SetPendingApplicationException;
    static ExceptionDelegate invalidOperationDelegate = SetPendingInvalidOperationException;
    static ExceptionArgumentDelegate argumentDelegate = SetPendingArgumentException;
    static ExceptionArgumentDelegate argumentNullDelegate = SetPendingArgumentNullException;

    static SWIGExceptionHelper() {
      NativeLibrary.Invoke("SWIGRegisterExceptionCallbacks_csharpprintheadless", applicationDelegate, invalidOperationDelegate, argumentDelegate, argumentNullDelegate);
    }

    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new ApplicationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingInvalidOperationException(string message) {
      SWIGPendingException.Set(new InvalidOperationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingArgumentException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentException(message, paramName, SWIGPendingException.Retrieve()));
    }
    static void SetPendingArgumentNullException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new ArgumentNullException(paramName, message));
    }
  }

  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// One pending exception per thread, set by the native callbacks and taken by the wrappers.
  /// </summary>
  public class SWIGPendingException {
    [ThreadStatic]
    private static Exception pendingException = null;
    private static int numExceptionsPending = 0;

    public static bool Pending {
      get {
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    public static void Set(Exception e) {
      if (pendingException != null)
        throw new ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      lock(typeof(csharpprintheadlessPINVOKE)) {
        numExceptionsPending++;
      }
    }

    public static Exception Retrieve() {
      Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          lock(typeof(csharpprintheadlessPINVOKE)) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }
  }

  /// <summary>
  /// Gives the native library the callback that makes a managed string from a native one.
  /// </summary>
  protected class SWIGStringHelper {
    public delegate string SWIGStringDelegate(string message);
    static SWIGStringDelegate stringDelegate = CreateString;

    static SWIGStringHelper() {
      NativeLibrary.Invoke("SWIGRegisterStringCallback_csharpprintheadless", stringDelegate);
    }

    static string CreateString(string cString) {
      return cString;
    }
  }

  protected static SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// The same for wide strings.
  /// </summary>
  protected class SWIGWStringHelper {
    public delegate string SWIGWStringDelegate(IntPtr message);
    static SWIGWStringDelegate wstringDelegate = CreateWString;

    static SWIGWStringHelper() {
      NativeLibrary.Invoke("SWIGRegisterWStringCallback_csharpprintheadless", wstringDelegate);
    }

    static string CreateWString(IntPtr cString) {
      return Marshal.PtrToStringUni(cString);
    }
  }

  protected static SWIGWStringHelper swigWStringHelper = new SWIGWStringHelper();

  /// <summary>
  /// Binds an entry point of the native library by its exported name on first use, as [DllImport]
  /// does, and calls it: a handle is passed as its pointer, and a name the library does not export
  /// throws EntryPointNotFoundException.
  /// </summary>
  internal static class NativeLibrary {
    const string LibraryName = "csharpprintheadless";
    static Dictionary<string, MethodInfo> entryPoints;

    static MethodInfo Bind(string entryPoint) {
      lock (typeof(NativeLibrary)) {
        if (entryPoints == null) {
          Assembly library;
          try {
            library = Assembly.Load(LibraryName);
          } catch (Exception e) {
            throw new DllNotFoundException("Unable to load DLL '" + LibraryName + "': " + e.Message);
          }
          entryPoints = new Dictionary<string, MethodInfo>();
          foreach (Type type in library.GetExportedTypes())
            foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.Static))
              if (method.Name.StartsWith("CSharp_") || method.Name.StartsWith("SWIGRegister"))
                entryPoints[method.Name] = method;
        }
        MethodInfo found;
        if (!entryPoints.TryGetValue(entryPoint, out found))
          throw new EntryPointNotFoundException("Unable to find an entry point named '" + entryPoint + "' in DLL '" + LibraryName + "'.");
        return found;
      }
    }

    public static object Invoke(string entryPoint, params object[] args) {
      MethodInfo method = Bind(entryPoint);
      for (int i = 0; i < args.Length; i++)
        if (args[i] is HandleRef)
          args[i] = ((HandleRef)args[i]).Handle;
      try {
        return method.Invoke(null, args);
      } catch (TargetInvocationException e) {
        throw e.InnerException;
      }
    }

    public static T Invoke<T>(string entryPoint, params object[] args) {
      return (T)Invoke(entryPoint, args);
    }
  }
}

}
