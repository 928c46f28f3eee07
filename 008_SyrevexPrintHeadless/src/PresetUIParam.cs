/*
 * Wraps a native preset parameter that holds a named value of one of several kinds (double, int,
 * bool, string or string list), with an optional min/max range, a unit type, a data type and a
 * read-only flag. Each value constructor calls a static helper before the instance exists. The
 * helper copies the name and any string argument into GeoString buffers and creates the native
 * object. The resulting pointer goes to the pointer-taking constructor with ownership set, so
 * Dispose later deletes it. Every getter and setter passes the held handle to one native entry
 * point, rethrows any exception the native side left pending, and sends enums as their integer
 * positions.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps two views of one native object: the base Primitive is given the upcast pointer, while
/// swigCPtr keeps the pointer as this type for every PresetUIParam call.
/// </summary>
public class PresetUIParam : Primitive {
  /// <summary>
  /// Handle used by all calls in this class; Dispose resets it to IntPtr.Zero, and later calls then
  /// pass that zero handle. HandleRef keeps this wrapper reachable for the length of each native
  /// call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object: the constructors below pass
  /// true, and callers wrapping memory held elsewhere pass false. The base gets the upcast pointer
  /// and this type keeps cPtr itself, so both views stay available.
  /// </summary>
  public PresetUIParam(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.PresetUIParamUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the raw handle of a wrapper; a null wrapper maps to a zero handle instead
  /// of throwing, which the copy constructor relies on when rhs is null.
  /// </summary>
  public static HandleRef getCPtr(PresetUIParam obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose when a wrapper is collected without an explicit Dispose, so an owned native
  /// object is still deleted.
  /// </summary>
  ~PresetUIParam() {
    Dispose();
  }

  /// <summary>
  /// Safe to call more than once: the first call deletes the native object only if owned and then
  /// zeroes the handle. Later calls find the zero handle and go straight to SuppressFinalize and
  /// base.Dispose. The ownership flag is cleared before the delete, so a repeated call cannot reach
  /// the delete again, and the lock keeps concurrent calls from interleaving.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_PresetUIParam(swigCPtr);
        }
        // Zeroed even when the object was not owned, so this wrapper stops referring to memory it
        // did not free.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once native cleanup has run, the finalizer has nothing left to do.
      GC.SuppressFinalize(this);
      // Base cleanup runs inside the same lock, after this type's handle is already cleared.
      base.Dispose();
    }
  }

  /// <summary>
  /// Default native object, owned by this wrapper. The pending-exception check runs only after
  /// this(...) has stored the handle, so if it throws, the half-built wrapper's finalizer still
  /// calls Dispose.
  /// </summary>
  public PresetUIParam() : this(csharpprintheadlessPINVOKE.new_PresetUIParam__SWIG_0(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Runs before any instance exists, because its result is the pointer argument of this(...). It
  /// copies name one UTF-16 char at a time, so "abc" makes three appendUChar calls. type is sent as
  /// its enum position, so LENGTH becomes 1.
  /// </summary>
  private static IntPtr SwigConstructPresetUIParam(string name, double value, ValueUnitType type, bool arg3) {
    GeoString name_geo = new GeoString();
    // The guard skips the loop for a null name; the empty GeoString is still passed on, so null
    // and "" give the same result.
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name_geo.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PresetUIParam__SWIG_1(GeoString.getCPtr(name_geo), value, (int)type, arg3);
  }

  /// <summary>
  /// Double value with unit type and trailing flag. The compiler picks an overload from the
  /// argument types: ("w", 2.5, ValueUnitType.LENGTH, true) lands here, while the integer literal 2
  /// in that place selects the int overload instead.
  /// </summary>
  public PresetUIParam(string name, double value, ValueUnitType type, bool arg3) : this(SwigConstructPresetUIParam(name, value, type, arg3), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same name copy as above; this native call takes no trailing flag.
  /// </summary>
  private static IntPtr SwigConstructPresetUIParam(string name, double value, ValueUnitType type) {
    GeoString name_geo = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name_geo.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PresetUIParam__SWIG_2(GeoString.getCPtr(name_geo), value, (int)type);
  }

  /// <summary>
  /// Double value with unit type, without the trailing flag.
  /// </summary>
  public PresetUIParam(string name, double value, ValueUnitType type) : this(SwigConstructPresetUIParam(name, value, type), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructPresetUIParam(string name, double value) {
    GeoString name_geo = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name_geo.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PresetUIParam__SWIG_3(GeoString.getCPtr(name_geo), value);
  }

  /// <summary>
  /// Shortest double overload: only name and value reach the native call.
  /// </summary>
  public PresetUIParam(string name, double value) : this(SwigConstructPresetUIParam(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// min and max are forwarded unchecked, so no ordering of min, value and max is enforced on this
  /// side.
  /// </summary>
  private static IntPtr SwigConstructPresetUIParam(string name, double value, double min, double max, ValueUnitType type, bool arg5) {
    GeoString name_geo = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name_geo.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PresetUIParam__SWIG_4(GeoString.getCPtr(name_geo), value, min, max, (int)type, arg5);
  }

  /// <summary>
  /// Integer arguments widen here: ("w", 5.0, 1, 10, ValueUnitType.NONE, false) matches this
  /// overload with min 1.0 and max 10.0, because the double value rules out the int overloads.
  /// </summary>
  public PresetUIParam(string name, double value, double min, double max, ValueUnitType type, bool arg5) : this(SwigConstructPresetUIParam(name, value, min, max, type, arg5), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructPresetUIParam(string name, double value, double min, double max, ValueUnitType type) {
    GeoString name_geo = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name_geo.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PresetUIParam__SWIG_5(GeoString.getCPtr(name_geo), value, min, max, (int)type);
  }

  /// <summary>
  /// Double range with unit type, no trailing flag.
  /// </summary>
  public PresetUIParam(string name, double value, double min, double max, ValueUnitType type) : this(SwigConstructPresetUIParam(name, value, min, max, type), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructPresetUIParam(string name, double value, double min, double max) {
    GeoString name_geo = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name_geo.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PresetUIParam__SWIG_6(GeoString.getCPtr(name_geo), value, min, max);
  }

  /// <summary>
  /// Double range only; no unit type is sent.
  /// </summary>
  public PresetUIParam(string name, double value, double min, double max) : this(SwigConstructPresetUIParam(name, value, min, max), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Int counterpart of the double helpers; value, and later min and max, stay ints across the
  /// boundary.
  /// </summary>
  private static IntPtr SwigConstructPresetUIParam(string name, int value, ValueUnitType type, bool arg3) {
    GeoString name_geo = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name_geo.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PresetUIParam__SWIG_7(GeoString.getCPtr(name_geo), value, (int)type, arg3);
  }

  /// <summary>
  /// An all-int call prefers these overloads, so ("n", 3, ValueUnitType.NONE, false) stores an int
  /// rather than a double.
  /// </summary>
  public PresetUIParam(string name, int value, ValueUnitType type, bool arg3) : this(SwigConstructPresetUIParam(name, value, type, arg3), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructPresetUIParam(string name, int value, ValueUnitType type) {
    GeoString name_geo = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name_geo.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PresetUIParam__SWIG_8(GeoString.getCPtr(name_geo), value, (int)type);
  }

  /// <summary>
  /// Int value with unit type, no trailing flag.
  /// </summary>
  public PresetUIParam(string name, int value, ValueUnitType type) : this(SwigConstructPresetUIParam(name, value, type), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructPresetUIParam(string name, int value) {
    GeoString name_geo = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name_geo.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PresetUIParam__SWIG_9(GeoString.getCPtr(name_geo), value);
  }

  /// <summary>
  /// Name and int value only.
  /// </summary>
  public PresetUIParam(string name, int value) : this(SwigConstructPresetUIParam(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Int range helper; min and max are forwarded as given, with no check that min &lt;= value &lt;=
  /// max.
  /// </summary>
  private static IntPtr SwigConstructPresetUIParam(string name, int value, int min, int max, ValueUnitType type, bool arg5) {
    GeoString name_geo = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name_geo.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PresetUIParam__SWIG_10(GeoString.getCPtr(name_geo), value, min, max, (int)type, arg5);
  }

  /// <summary>
  /// Int range with unit type and trailing flag, e.g. ("n", 3, 0, 10, ValueUnitType.PERCENTAGE,
  /// true) sends type as 2.
  /// </summary>
  public PresetUIParam(string name, int value, int min, int max, ValueUnitType type, bool arg5) : this(SwigConstructPresetUIParam(name, value, min, max, type, arg5), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructPresetUIParam(string name, int value, int min, int max, ValueUnitType type) {
    GeoString name_geo = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name_geo.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PresetUIParam__SWIG_11(GeoString.getCPtr(name_geo), value, min, max, (int)type);
  }

  /// <summary>
  /// Int range with unit type, no flag.
  /// </summary>
  public PresetUIParam(string name, int value, int min, int max, ValueUnitType type) : this(SwigConstructPresetUIParam(name, value, min, max, type), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructPresetUIParam(string name, int value, int min, int max) {
    GeoString name_geo = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name_geo.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PresetUIParam__SWIG_12(GeoString.getCPtr(name_geo), value, min, max);
  }

  /// <summary>
  /// Int range only.
  /// </summary>
  public PresetUIParam(string name, int value, int min, int max) : this(SwigConstructPresetUIParam(name, value, min, max), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Bool helper: value is sent as a bool next to the unit type position.
  /// </summary>
  private static IntPtr SwigConstructPresetUIParam(string name, bool value, ValueUnitType type, bool arg3) {
    GeoString name_geo = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name_geo.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PresetUIParam__SWIG_13(GeoString.getCPtr(name_geo), value, (int)type, arg3);
  }

  /// <summary>
  /// Bool value with unit type and trailing flag.
  /// </summary>
  public PresetUIParam(string name, bool value, ValueUnitType type, bool arg3) : this(SwigConstructPresetUIParam(name, value, type, arg3), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructPresetUIParam(string name, bool value, ValueUnitType type) {
    GeoString name_geo = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name_geo.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PresetUIParam__SWIG_14(GeoString.getCPtr(name_geo), value, (int)type);
  }

  /// <summary>
  /// Bool value with unit type.
  /// </summary>
  public PresetUIParam(string name, bool value, ValueUnitType type) : this(SwigConstructPresetUIParam(name, value, type), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructPresetUIParam(string name, bool value) {
    GeoString name_geo = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name_geo.appendUChar(name[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PresetUIParam__SWIG_15(GeoString.getCPtr(name_geo), value);
  }

  /// <summary>
  /// Name and bool value only.
  /// </summary>
  public PresetUIParam(string name, bool value) : this(SwigConstructPresetUIParam(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// name and value are copied into separate GeoString buffers by the same per-character loop. A
  /// null value becomes an empty buffer, so null and "" cannot be told apart afterwards.
  /// </summary>
  private static IntPtr SwigConstructPresetUIParam(string name, string value, ValueUnitType type, bool arg3) {
    GeoString name_geo = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name_geo.appendUChar(name[i]);
      }
    }
    GeoString value_geo = new GeoString();
    if (!string.IsNullOrEmpty(value)) {
      for (int i = 0; i < value.Length; ++i) {
        value_geo.appendUChar(value[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PresetUIParam__SWIG_16(GeoString.getCPtr(name_geo), GeoString.getCPtr(value_geo), (int)type, arg3);
  }

  /// <summary>
  /// String value overloads. A null literal as the second argument resolves to this family, since
  /// null cannot convert to double, int or bool.
  /// </summary>
  public PresetUIParam(string name, string value, ValueUnitType type, bool arg3) : this(SwigConstructPresetUIParam(name, value, type, arg3), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructPresetUIParam(string name, string value, ValueUnitType type) {
    GeoString name_geo = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name_geo.appendUChar(name[i]);
      }
    }
    GeoString value_geo = new GeoString();
    if (!string.IsNullOrEmpty(value)) {
      for (int i = 0; i < value.Length; ++i) {
        value_geo.appendUChar(value[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PresetUIParam__SWIG_17(GeoString.getCPtr(name_geo), GeoString.getCPtr(value_geo), (int)type);
  }

  /// <summary>
  /// String value with unit type.
  /// </summary>
  public PresetUIParam(string name, string value, ValueUnitType type) : this(SwigConstructPresetUIParam(name, value, type), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructPresetUIParam(string name, string value) {
    GeoString name_geo = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name_geo.appendUChar(name[i]);
      }
    }
    GeoString value_geo = new GeoString();
    if (!string.IsNullOrEmpty(value)) {
      for (int i = 0; i < value.Length; ++i) {
        value_geo.appendUChar(value[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PresetUIParam__SWIG_18(GeoString.getCPtr(name_geo), GeoString.getCPtr(value_geo));
  }

  /// <summary>
  /// Name and string value only.
  /// </summary>
  public PresetUIParam(string name, string value) : this(SwigConstructPresetUIParam(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// List form: str is copied like name, but value is passed by its handle rather than copied here.
  /// dataType and type are each sent as enum positions, e.g. STRING_ARRAY_VALUE as 4 and
  /// STRING_ARRAY as 3.
  /// </summary>
  private static IntPtr SwigConstructPresetUIParam(string name, string str, StringArray value, ValueDataType dataType, ValueUnitType type, bool arg5) {
    GeoString name_geo = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name_geo.appendUChar(name[i]);
      }
    }
    GeoString str_geo = new GeoString();
    if (!string.IsNullOrEmpty(str)) {
      for (int i = 0; i < str.Length; ++i) {
        str_geo.appendUChar(str[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PresetUIParam__SWIG_19(GeoString.getCPtr(name_geo), GeoString.getCPtr(str_geo), StringArray.getCPtr(value), (int)dataType, (int)type, arg5);
  }

  /// <summary>
  /// List value with data type, unit type and trailing flag.
  /// </summary>
  public PresetUIParam(string name, string str, StringArray value, ValueDataType dataType, ValueUnitType type, bool arg5) : this(SwigConstructPresetUIParam(name, str, value, dataType, type, arg5), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructPresetUIParam(string name, string str, StringArray value, ValueDataType dataType, ValueUnitType type) {
    GeoString name_geo = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name_geo.appendUChar(name[i]);
      }
    }
    GeoString str_geo = new GeoString();
    if (!string.IsNullOrEmpty(str)) {
      for (int i = 0; i < str.Length; ++i) {
        str_geo.appendUChar(str[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PresetUIParam__SWIG_20(GeoString.getCPtr(name_geo), GeoString.getCPtr(str_geo), StringArray.getCPtr(value), (int)dataType, (int)type);
  }

  /// <summary>
  /// List value with data type and unit type.
  /// </summary>
  public PresetUIParam(string name, string str, StringArray value, ValueDataType dataType, ValueUnitType type) : this(SwigConstructPresetUIParam(name, str, value, dataType, type), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructPresetUIParam(string name, string str, StringArray value, ValueDataType dataType) {
    GeoString name_geo = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name_geo.appendUChar(name[i]);
      }
    }
    GeoString str_geo = new GeoString();
    if (!string.IsNullOrEmpty(str)) {
      for (int i = 0; i < str.Length; ++i) {
        str_geo.appendUChar(str[i]);
      }
    }
    return csharpprintheadlessPINVOKE.new_PresetUIParam__SWIG_21(GeoString.getCPtr(name_geo), GeoString.getCPtr(str_geo), StringArray.getCPtr(value), (int)dataType);
  }

  /// <summary>
  /// List value with data type only.
  /// </summary>
  public PresetUIParam(string name, string str, StringArray value, ValueDataType dataType) : this(SwigConstructPresetUIParam(name, str, value, dataType), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: the new native object is built from rhs's handle and owned by this wrapper;
  /// a null rhs is sent as a zero handle through getCPtr.
  /// </summary>
  public PresetUIParam(PresetUIParam rhs) : this(csharpprintheadlessPINVOKE.new_PresetUIParam__SWIG_22(PresetUIParam.getCPtr(rhs)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Setters forward straight to the native object; none of them checks the value against the
  /// stored range or data type on this side.
  /// </summary>
  public void setDoubleValue(double value) {
    csharpprintheadlessPINVOKE.PresetUIParam_setDoubleValue(swigCPtr, value);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setIntValue(int value) {
    csharpprintheadlessPINVOKE.PresetUIParam_setIntValue(swigCPtr, value);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// min and max are sent in that order with no swap, so setDoubleValueRange(10, 1) reaches the
  /// native side as min 10 and max 1.
  /// </summary>
  public void setDoubleValueRange(double min, double max) {
    csharpprintheadlessPINVOKE.PresetUIParam_setDoubleValueRange(swigCPtr, min, max);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same forwarding as the double range setter, with int values that stay ints.
  /// </summary>
  public void setIntValueRange(int min, int max) {
    csharpprintheadlessPINVOKE.PresetUIParam_setIntValueRange(swigCPtr, min, max);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBoolValue(bool value) {
    csharpprintheadlessPINVOKE.PresetUIParam_setBoolValue(swigCPtr, value);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same per-character copy as the constructors; a null value is sent as an empty GeoString.
  /// </summary>
  public void setStringValue(string value) {
    GeoString value_geo = new GeoString();
    if (!string.IsNullOrEmpty(value)) {
      for (int i = 0; i < value.Length; ++i) {
        value_geo.appendUChar(value[i]);
      }
    }
    csharpprintheadlessPINVOKE.PresetUIParam_setStringValue(swigCPtr, GeoString.getCPtr(value_geo));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the list form in one call: str is copied into a GeoString, value goes by handle, and
  /// dataType is sent as its enum position.
  /// </summary>
  public void setStringArrayValue(string str, StringArray value, ValueDataType dataType) {
    GeoString str_geo = new GeoString();
    if (!string.IsNullOrEmpty(str)) {
      for (int i = 0; i < str.Length; ++i) {
        str_geo.appendUChar(str[i]);
      }
    }
    csharpprintheadlessPINVOKE.PresetUIParam_setStringArrayValue(swigCPtr, GeoString.getCPtr(str_geo), StringArray.getCPtr(value), (int)dataType);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getters return only after the pending-exception check passes, so a native failure throws
  /// instead of returning ret.
  /// </summary>
  public double getDoubleValue() {
    double ret = csharpprintheadlessPINVOKE.PresetUIParam_getDoubleValue(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getDoubleRangeMin() {
    double ret = csharpprintheadlessPINVOKE.PresetUIParam_getDoubleRangeMin(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getDoubleRangeMax() {
    double ret = csharpprintheadlessPINVOKE.PresetUIParam_getDoubleRangeMax(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getIntValue() {
    int ret = csharpprintheadlessPINVOKE.PresetUIParam_getIntValue(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getIntRangeMin() {
    int ret = csharpprintheadlessPINVOKE.PresetUIParam_getIntRangeMin(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getIntRangeMax() {
    int ret = csharpprintheadlessPINVOKE.PresetUIParam_getIntRangeMax(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getBoolValue() {
    bool ret = csharpprintheadlessPINVOKE.PresetUIParam_getBoolValue(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Rebuilds a managed string from the returned native GeoString, which is wrapped with the
  /// ownership flag false.
  /// </summary>
  public string getStringValue() {
    GeoString ret = new GeoString(csharpprintheadlessPINVOKE.PresetUIParam_getStringValue(swigCPtr), false);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    System.Text.StringBuilder s = new System.Text.StringBuilder();
    // length() is re-read on each pass and each element goes through int to char, so the result
    // has one char per element; an empty native string gives "".
    for (int i = 0; i < ret.length(); ++i) {
      var c = (int)ret.getChar(i);
      s.Append((char)c);
    }
    return s.ToString();
  }

  /// <summary>
  /// Wraps the returned native list with the ownership flag false instead of copying it.
  /// </summary>
  public StringArray getStringArrayValueList() {
    StringArray ret = new StringArray(csharpprintheadlessPINVOKE.PresetUIParam_getStringArrayValueList(swigCPtr), false);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum crosses as an int, e.g. BOOL_VALUE as 2.
  /// </summary>
  public void setDataType(ValueDataType type) {
    csharpprintheadlessPINVOKE.PresetUIParam_setDataType(swigCPtr, (int)type);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public ValueDataType getDataType() {
    // The returned int is cast back to the enum; a number outside 0 to 5 still comes back as an
    // unnamed ValueDataType value rather than throwing.
    ValueDataType ret = (ValueDataType)csharpprintheadlessPINVOKE.PresetUIParam_getDataType(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUnitType(ValueUnitType type) {
    csharpprintheadlessPINVOKE.PresetUIParam_setUnitType(swigCPtr, (int)type);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public ValueUnitType getUnitType() {
    // Same cast back as getDataType, here over the range 0 to 3.
    ValueUnitType ret = (ValueUnitType)csharpprintheadlessPINVOKE.PresetUIParam_getUnitType(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Renames the parameter using the same copy as the constructors' name argument.
  /// </summary>
  public void setValueName(string name) {
    GeoString name_geo = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; ++i) {
        name_geo.appendUChar(name[i]);
      }
    }
    csharpprintheadlessPINVOKE.PresetUIParam_setValueName(swigCPtr, GeoString.getCPtr(name_geo));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getValueName() {
    // Same char-by-char conversion as getStringValue, also wrapped with the ownership flag false.
    GeoString ret = new GeoString(csharpprintheadlessPINVOKE.PresetUIParam_getValueName(swigCPtr), false);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    System.Text.StringBuilder s = new System.Text.StringBuilder();
    for (int i = 0; i < ret.length(); ++i) {
      var c = (int)ret.getChar(i);
      s.Append((char)c);
    }
    return s.ToString();
  }

  /// <summary>
  /// Stores the flag natively; the setters in this class do not consult isReadOnly before calling
  /// the native side.
  /// </summary>
  public void setReadOnly(bool arg0) {
    csharpprintheadlessPINVOKE.PresetUIParam_setReadOnly(swigCPtr, arg0);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isReadOnly() {
    bool ret = csharpprintheadlessPINVOKE.PresetUIParam_isReadOnly(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Members are sent as 0 to 5 in declaration order, so reordering or inserting one changes the
  /// integer that every call sends.
  /// </summary>
  public enum ValueDataType {
    DOUBLE_VALUE,
    INT_VALUE,
    BOOL_VALUE,
    STRING_VALUE,
    STRING_ARRAY_VALUE,
    STRING_GROUP_VALUE
  }

  /// <summary>
  /// Sent as 0 to 3 in declaration order; NONE is 0, which is also the value of
  /// default(ValueUnitType).
  /// </summary>
  public enum ValueUnitType {
    NONE,
    LENGTH,
    PERCENTAGE,
    STRING_ARRAY
  }

}

}
