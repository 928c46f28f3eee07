/*
 * Wraps native property and collection objects in managed classes, each holding a HandleRef to its
 * native counterpart and passing that handle into csharpprintheadlessPINVOKE for every operation.
 * Construction runs in two stages: a native call or a static helper yields a raw pointer, the
 * pointer constructor hands an upcast pointer to the base class while keeping the original in
 * swigCPtr, and the public constructor then checks SWIGPendingException so a native-side error
 * surfaces as a managed exception. Names cross into native code as GeoString objects built one
 * character at a time. Disposal deletes the native object only when this wrapper owns it, then
 * clears the handle and defers to the base class.
 */
namespace Syrevex.Print.Headless {

public class AlignmentConstraintProperty : ObjectProperty {
  /// <summary>
  /// Holds the pointer typed as this class; the base class receives the upcast pointer separately,
  /// so the two handles are not assumed to be equal. Wrapping it in a HandleRef whose wrapper is
  /// this object keeps the managed instance reachable for the duration of each native call that
  /// receives it.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose will delete the native object; passing true for a pointer
  /// that some other owner also frees would make both sides delete it. The upcast result goes to
  /// the base while cPtr itself is stored here, so each level talks to native code with the pointer
  /// type it expects.
  /// </summary>
  public AlignmentConstraintProperty(System.IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.AlignmentConstraintPropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing, so native functions receive a null
  /// pointer. The new modifier hides the base getCPtr, so a caller whose static type is this class
  /// gets this class's pointer rather than the upcast one.
  /// </summary>
  public new static System.Runtime.InteropServices.HandleRef getCPtr(AlignmentConstraintProperty obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer funnels into the same Dispose path; because Dispose calls SuppressFinalize, an
  /// explicit Dispose keeps this from running a second time.
  /// </summary>
  ~AlignmentConstraintProperty() {
    Dispose();
  }
  
  public override void Dispose() {
    // The lock makes the check-then-clear of swigCPtr and swigCMemOwn atomic, so concurrent
    // Dispose calls issue at most one native delete.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a re-entrant or repeated Dispose
          // cannot delete the same native object again.
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_AlignmentConstraintProperty(swigCPtr);
        }
        // The handle is zeroed whether or not it was owned, so a second Dispose skips the block
        // entirely and later calls pass a null pointer instead of a stale one.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      // swigCMemOwn is an inherited member and has already been cleared above, so the base Dispose
      // that runs next finds ownership given up when it handles its own upcast pointer.
      base.Dispose();
    }
  }

  /// <summary>
  /// The pending-exception check runs after the chained constructor, so by the time it throws, the
  /// wrapper already holds the pointer and owns it.
  /// </summary>
  public AlignmentConstraintProperty() : this(csharpprintheadlessPINVOKE.new_AlignmentConstraintProperty__SWIG_0(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// Static because it has to run before the this(...) chain, where no instance exists yet. A
    /// null name and an empty string both give an empty GeoString. Each UTF-16 unit is appended
    /// separately: "Ab" makes two appendUChar calls, 'A' then 'b', and a surrogate pair goes over
    /// as two units.
    /// </summary>
    static private System.IntPtr SwigConstructAlignmentConstraintProperty(string name, bool readOnly) {
      GeoString GeoString_name = new GeoString();
        if (name != null)
	      {
            for (int ii = 0; ii < name.Length; ii++)
	          GeoString_name.appendUChar(name[ii]);
	      }
    // Only the GeoString's pointer reaches native code; the numbered suffix selects which native
    // constructor overload receives it.
    return csharpprintheadlessPINVOKE.new_AlignmentConstraintProperty__SWIG_1(GeoString.getCPtr(GeoString_name), readOnly);
  }

  /// <summary>
  /// Name plus read-only flag; the other overloads differ only in which arguments they forward to
  /// their own numbered native constructor.
  /// </summary>
  public AlignmentConstraintProperty(string name, bool readOnly) : this(SwigConstructAlignmentConstraintProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

    static private System.IntPtr SwigConstructAlignmentConstraintProperty(string name) {
      GeoString GeoString_name = new GeoString();
        if (name != null)
	      {
            for (int ii = 0; ii < name.Length; ii++)
	          GeoString_name.appendUChar(name[ii]);
	      }
    return csharpprintheadlessPINVOKE.new_AlignmentConstraintProperty__SWIG_2(GeoString.getCPtr(GeoString_name));
  }

  /// <summary>
  /// Name-only form, relying on whatever defaults the native constructor applies for readOnly and
  /// the value.
  /// </summary>
  public AlignmentConstraintProperty(string name) : this(SwigConstructAlignmentConstraintProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// Same name conversion as the other helpers, plus the value's handle, obtained through
    /// DataObject.getCPtr, which is passed straight through.
    /// </summary>
    static private System.IntPtr SwigConstructAlignmentConstraintProperty(string name, DataObject value, bool readOnly) {
      GeoString GeoString_name = new GeoString();
        if (name != null)
	      {
            for (int ii = 0; ii < name.Length; ii++)
	          GeoString_name.appendUChar(name[ii]);
	      }
    return csharpprintheadlessPINVOKE.new_AlignmentConstraintProperty__SWIG_3(GeoString.getCPtr(GeoString_name), DataObject.getCPtr(value), readOnly);
  }

  public AlignmentConstraintProperty(string name, DataObject value, bool readOnly) : this(SwigConstructAlignmentConstraintProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

    static private System.IntPtr SwigConstructAlignmentConstraintProperty(string name, DataObject value) {
      GeoString GeoString_name = new GeoString();
        if (name != null)
	      {
            for (int ii = 0; ii < name.Length; ii++)
	          GeoString_name.appendUChar(name[ii]);
	      }
    return csharpprintheadlessPINVOKE.new_AlignmentConstraintProperty__SWIG_4(GeoString.getCPtr(GeoString_name), DataObject.getCPtr(value));
  }

  public AlignmentConstraintProperty(string name, DataObject value) : this(SwigConstructAlignmentConstraintProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// The widest overload, the only one that forwards notifyOnChange alongside readOnly.
    /// </summary>
    static private System.IntPtr SwigConstructAlignmentConstraintProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
      GeoString GeoString_name = new GeoString();
        if (name != null)
	      {
            for (int ii = 0; ii < name.Length; ii++)
	          GeoString_name.appendUChar(name[ii]);
	      }
    return csharpprintheadlessPINVOKE.new_AlignmentConstraintProperty__SWIG_5(GeoString.getCPtr(GeoString_name), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  public AlignmentConstraintProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructAlignmentConstraintProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies through the native copy constructor; a null other reaches native code as a zero handle
  /// via getCPtr rather than failing on the managed side.
  /// </summary>
  public AlignmentConstraintProperty(AlignmentConstraintProperty other) : this(csharpprintheadlessPINVOKE.new_AlignmentConstraintProperty__SWIG_6(AlignmentConstraintProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned string is captured first and returned only if no native exception was recorded,
  /// so a failed call never yields a partial result.
  /// </summary>
  internal override string typeString() {
    string ret = csharpprintheadlessPINVOKE.AlignmentConstraintProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native object for its property type name; the override lets code holding an
  /// ObjectProperty reference reach this class's native implementation.
  /// </summary>
  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.AlignmentConstraintProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// other is passed as an opaque IGeoProperty handle, so any wrapper exposing that pointer type is
  /// accepted and the native side decides how to copy from it.
  /// </summary>
  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    csharpprintheadlessPINVOKE.AlignmentConstraintProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}







namespace Syrevex.Print.Headless {

/// <summary>
/// Follows the same lifecycle and constructor pattern as the class above, but every call goes to
/// this class's own native functions, so pointers from one class must not be passed to the other.
/// </summary>
public class AlignmentFeaturePairProperty : ObjectProperty {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The upcast goes through this class's own PINVOKE function; reusing another class's upcast
  /// would hand the base a pointer of the wrong type.
  /// </summary>
  public AlignmentFeaturePairProperty(System.IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.AlignmentFeaturePairPropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public new static System.Runtime.InteropServices.HandleRef getCPtr(AlignmentFeaturePairProperty obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~AlignmentFeaturePairProperty() {
    Dispose();
  }
  
  /// <summary>
  /// Deletes through delete_AlignmentFeaturePairProperty only while owned, then zeroes the handle,
  /// so a repeat call is a no-op apart from the base Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_AlignmentFeaturePairProperty(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public AlignmentFeaturePairProperty() : this(csharpprintheadlessPINVOKE.new_AlignmentFeaturePairProperty__SWIG_0(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// A null name produces an empty GeoString rather than an exception, exactly as an empty string
    /// does.
    /// </summary>
    static private System.IntPtr SwigConstructAlignmentFeaturePairProperty(string name, bool readOnly) {
      GeoString GeoString_name = new GeoString();
        if (name != null)
	      {
            for (int ii = 0; ii < name.Length; ii++)
	          GeoString_name.appendUChar(name[ii]);
	      }
    return csharpprintheadlessPINVOKE.new_AlignmentFeaturePairProperty__SWIG_1(GeoString.getCPtr(GeoString_name), readOnly);
  }

  public AlignmentFeaturePairProperty(string name, bool readOnly) : this(SwigConstructAlignmentFeaturePairProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

    static private System.IntPtr SwigConstructAlignmentFeaturePairProperty(string name) {
      GeoString GeoString_name = new GeoString();
        if (name != null)
	      {
            for (int ii = 0; ii < name.Length; ii++)
	          GeoString_name.appendUChar(name[ii]);
	      }
    return csharpprintheadlessPINVOKE.new_AlignmentFeaturePairProperty__SWIG_2(GeoString.getCPtr(GeoString_name));
  }

  public AlignmentFeaturePairProperty(string name) : this(SwigConstructAlignmentFeaturePairProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

    static private System.IntPtr SwigConstructAlignmentFeaturePairProperty(string name, DataObject value, bool readOnly) {
      GeoString GeoString_name = new GeoString();
        if (name != null)
	      {
            for (int ii = 0; ii < name.Length; ii++)
	          GeoString_name.appendUChar(name[ii]);
	      }
    return csharpprintheadlessPINVOKE.new_AlignmentFeaturePairProperty__SWIG_3(GeoString.getCPtr(GeoString_name), DataObject.getCPtr(value), readOnly);
  }

  public AlignmentFeaturePairProperty(string name, DataObject value, bool readOnly) : this(SwigConstructAlignmentFeaturePairProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

    static private System.IntPtr SwigConstructAlignmentFeaturePairProperty(string name, DataObject value) {
      GeoString GeoString_name = new GeoString();
        if (name != null)
	      {
            for (int ii = 0; ii < name.Length; ii++)
	          GeoString_name.appendUChar(name[ii]);
	      }
    return csharpprintheadlessPINVOKE.new_AlignmentFeaturePairProperty__SWIG_4(GeoString.getCPtr(GeoString_name), DataObject.getCPtr(value));
  }

  public AlignmentFeaturePairProperty(string name, DataObject value) : this(SwigConstructAlignmentFeaturePairProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// Forwards both flags; readOnly and notifyOnChange travel as separate booleans in that order.
    /// </summary>
    static private System.IntPtr SwigConstructAlignmentFeaturePairProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
      GeoString GeoString_name = new GeoString();
        if (name != null)
	      {
            for (int ii = 0; ii < name.Length; ii++)
	          GeoString_name.appendUChar(name[ii]);
	      }
    return csharpprintheadlessPINVOKE.new_AlignmentFeaturePairProperty__SWIG_5(GeoString.getCPtr(GeoString_name), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  public AlignmentFeaturePairProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructAlignmentFeaturePairProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is a new native object owned by this wrapper (true), independent of the source's
  /// ownership flag.
  /// </summary>
  public AlignmentFeaturePairProperty(AlignmentFeaturePairProperty other) : this(csharpprintheadlessPINVOKE.new_AlignmentFeaturePairProperty__SWIG_6(AlignmentFeaturePairProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  internal override string typeString() {
    string ret = csharpprintheadlessPINVOKE.AlignmentFeaturePairProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.AlignmentFeaturePairProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delegates the whole assignment to native code, then rethrows any error it recorded.
  /// </summary>
  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    csharpprintheadlessPINVOKE.AlignmentFeaturePairProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}







namespace Syrevex.Print.Headless {

/// <summary>
/// A third wrapper on the same pattern, each member bound to the ArcCurveProperty native entry
/// points.
/// </summary>
public class ArcCurveProperty : ObjectProperty {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public ArcCurveProperty(System.IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.ArcCurvePropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public new static System.Runtime.InteropServices.HandleRef getCPtr(ArcCurveProperty obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ArcCurveProperty() {
    Dispose();
  }
  
  /// <summary>
  /// The order matters: native delete while owned, then clear the handle, suppress finalization,
  /// and finally the base Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_ArcCurveProperty(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ArcCurveProperty() : this(csharpprintheadlessPINVOKE.new_ArcCurveProperty__SWIG_0(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// The helper builds the name before the wrapper exists; a null name still produces a valid,
    /// empty GeoString.
    /// </summary>
    static private System.IntPtr SwigConstructArcCurveProperty(string name, bool readOnly) {
      GeoString GeoString_name = new GeoString();
        if (name != null)
	      {
            for (int ii = 0; ii < name.Length; ii++)
	          GeoString_name.appendUChar(name[ii]);
	      }
    return csharpprintheadlessPINVOKE.new_ArcCurveProperty__SWIG_1(GeoString.getCPtr(GeoString_name), readOnly);
  }

  public ArcCurveProperty(string name, bool readOnly) : this(SwigConstructArcCurveProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

    static private System.IntPtr SwigConstructArcCurveProperty(string name) {
      GeoString GeoString_name = new GeoString();
        if (name != null)
	      {
            for (int ii = 0; ii < name.Length; ii++)
	          GeoString_name.appendUChar(name[ii]);
	      }
    return csharpprintheadlessPINVOKE.new_ArcCurveProperty__SWIG_2(GeoString.getCPtr(GeoString_name));
  }

  public ArcCurveProperty(string name) : this(SwigConstructArcCurveProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

    static private System.IntPtr SwigConstructArcCurveProperty(string name, DataObject value, bool readOnly) {
      GeoString GeoString_name = new GeoString();
        if (name != null)
	      {
            for (int ii = 0; ii < name.Length; ii++)
	          GeoString_name.appendUChar(name[ii]);
	      }
    return csharpprintheadlessPINVOKE.new_ArcCurveProperty__SWIG_3(GeoString.getCPtr(GeoString_name), DataObject.getCPtr(value), readOnly);
  }

  public ArcCurveProperty(string name, DataObject value, bool readOnly) : this(SwigConstructArcCurveProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

    static private System.IntPtr SwigConstructArcCurveProperty(string name, DataObject value) {
      GeoString GeoString_name = new GeoString();
        if (name != null)
	      {
            for (int ii = 0; ii < name.Length; ii++)
	          GeoString_name.appendUChar(name[ii]);
	      }
    return csharpprintheadlessPINVOKE.new_ArcCurveProperty__SWIG_4(GeoString.getCPtr(GeoString_name), DataObject.getCPtr(value));
  }

  public ArcCurveProperty(string name, DataObject value) : this(SwigConstructArcCurveProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

    static private System.IntPtr SwigConstructArcCurveProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
      GeoString GeoString_name = new GeoString();
        if (name != null)
	      {
            for (int ii = 0; ii < name.Length; ii++)
	          GeoString_name.appendUChar(name[ii]);
	      }
    return csharpprintheadlessPINVOKE.new_ArcCurveProperty__SWIG_5(GeoString.getCPtr(GeoString_name), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  public ArcCurveProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructArcCurveProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy construction yields an owned pointer, so disposing the copy never frees the source's
  /// native object.
  /// </summary>
  public ArcCurveProperty(ArcCurveProperty other) : this(csharpprintheadlessPINVOKE.new_ArcCurveProperty__SWIG_6(ArcCurveProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  internal override string typeString() {
    string ret = csharpprintheadlessPINVOKE.ArcCurveProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.ArcCurveProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Rethrows after the native call returns, so any state change made before a native failure stays
  /// in place.
  /// </summary>
  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    csharpprintheadlessPINVOKE.ArcCurveProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}







namespace Syrevex.Print.Headless {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Unlike the property classes above, this one derives from Primitive and uses the imported short
/// names HandleRef and IntPtr, but the ownership rules are the same.
/// </summary>
[AutoGenerated(Class="Collection")]
public class Collection : Primitive {
  /// <summary>
  /// Typed as Collection; the base keeps its own upcast pointer from CollectionUpcast.
  /// </summary>
  private HandleRef swigCPtr;

  public Collection(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.CollectionUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null so native calls get a null pointer; hides the base getCPtr for
  /// callers typed as Collection.
  /// </summary>
  public new static HandleRef getCPtr(Collection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Collection() {
    Dispose();
  }
  
  /// <summary>
  /// Same guarded delete as the other classes: delete only while owned, clear the ownership flag
  /// first, zero the handle, then run the base Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_Collection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Only a parameterless constructor is offered here, and the wrapper owns the new native
  /// collection.
  /// </summary>
  public Collection() : this(csharpprintheadlessPINVOKE.new_Collection(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Protected, so only derived wrappers can query the flag; the value comes from native code on
  /// each call and is not cached.
  /// </summary>
  protected bool readOnly() {
    bool ret = csharpprintheadlessPINVOKE.Collection_readOnly(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also read from native code on every call; a pending native error is thrown instead of
  /// returning a possibly meaningless false.
  /// </summary>
  protected bool fixedSize() {
    bool ret = csharpprintheadlessPINVOKE.Collection_fixedSize(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
