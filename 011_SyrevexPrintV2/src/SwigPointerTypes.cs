/*
 * Wraps native objects in managed classes that carry the native address as a HandleRef. Two kinds
 * of wrapper appear here. The opaque holder classes only store an address and pass it back out
 * through getCPtr; they never free anything. The command classes hand an upcast pointer to their
 * base class, keep their own HandleRef, call native entry points through csharpprintv2PINVOKE, and
 * after each call turn any pending native error into a thrown managed exception. Their Dispose
 * deletes the native object only when the wrapper owns it, then clears the handle and calls the
 * base Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Syrevex.Print.V2 {
	/// <summary>
	/// Opaque holder with no finalizer and no Dispose, so dropping it never releases the native
	/// memory behind the address; whoever created that memory is responsible for it.
	/// </summary>
	public class SWIGTYPE_p_ProgressCallbackBase {
	  private HandleRef swigCPtr;

	  /// <summary>
	  /// The bool argument is accepted but ignored. Using this as the HandleRef wrapper keeps the
	  /// holder reachable until a platform invoke call that receives the handle has returned.
	  /// </summary>
	  public SWIGTYPE_p_ProgressCallbackBase(IntPtr cPtr, bool futureUse) {
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  /// <summary>
	  /// Produces a holder around address zero, which native code receives as a null pointer.
	  /// </summary>
	  public SWIGTYPE_p_ProgressCallbackBase() {
	    swigCPtr = new HandleRef(null, IntPtr.Zero);
	  }

	  /// <summary>
	  /// A null holder maps to a zero handle, so callers can pass null through to native code
	  /// without a NullReferenceException.
	  /// </summary>
	  public static HandleRef getCPtr(SWIGTYPE_p_ProgressCallbackBase obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }
	}

	/// <summary>
	/// Same shape as the holder above; the other holder classes below differ only in their type
	/// names.
	/// </summary>
	public class SWIGTYPE_p_SLARegion {
	  private HandleRef swigCPtr;

	  public SWIGTYPE_p_SLARegion(IntPtr cPtr, bool futureUse) {
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  public SWIGTYPE_p_SLARegion() {
	    swigCPtr = new HandleRef(null, IntPtr.Zero);
	  }

	  public static HandleRef getCPtr(SWIGTYPE_p_SLARegion obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }
	}

	/// <summary>
	/// This holder and the next one are distinct types for the const and non-const forms of the
	/// same native pointer type, so the compiler will not let one be passed where the other is
	/// expected.
	/// </summary>
	public class SWIGTYPE_p_std__shared_ptrT_GPCore__DeviceParametersValueSet_const_t {
	  private HandleRef swigCPtr;

	  public SWIGTYPE_p_std__shared_ptrT_GPCore__DeviceParametersValueSet_const_t(IntPtr cPtr, bool futureUse) {
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  public SWIGTYPE_p_std__shared_ptrT_GPCore__DeviceParametersValueSet_const_t() {
	    swigCPtr = new HandleRef(null, IntPtr.Zero);
	  }

	  public static HandleRef getCPtr(SWIGTYPE_p_std__shared_ptrT_GPCore__DeviceParametersValueSet_const_t obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }
	}

	public class SWIGTYPE_p_std__shared_ptrT_GPCore__DeviceParametersValueSet_t {
	  private HandleRef swigCPtr;

	  public SWIGTYPE_p_std__shared_ptrT_GPCore__DeviceParametersValueSet_t(IntPtr cPtr, bool futureUse) {
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  public SWIGTYPE_p_std__shared_ptrT_GPCore__DeviceParametersValueSet_t() {
	    swigCPtr = new HandleRef(null, IntPtr.Zero);
	  }

	  public static HandleRef getCPtr(SWIGTYPE_p_std__shared_ptrT_GPCore__DeviceParametersValueSet_t obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }
	}

	public class SWIGTYPE_p_std__shared_ptrT_GPCore__DeviceParameters_t {
	  private HandleRef swigCPtr;

	  public SWIGTYPE_p_std__shared_ptrT_GPCore__DeviceParameters_t(IntPtr cPtr, bool futureUse) {
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  public SWIGTYPE_p_std__shared_ptrT_GPCore__DeviceParameters_t() {
	    swigCPtr = new HandleRef(null, IntPtr.Zero);
	  }

	  public static HandleRef getCPtr(SWIGTYPE_p_std__shared_ptrT_GPCore__DeviceParameters_t obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }
	}

	public class SWIGTYPE_p_std__shared_ptrT_GPCore__TDS__ParamsuSLAValueSet_t {
	  private HandleRef swigCPtr;

	  public SWIGTYPE_p_std__shared_ptrT_GPCore__TDS__ParamsuSLAValueSet_t(IntPtr cPtr, bool futureUse) {
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  public SWIGTYPE_p_std__shared_ptrT_GPCore__TDS__ParamsuSLAValueSet_t() {
	    swigCPtr = new HandleRef(null, IntPtr.Zero);
	  }

	  public static HandleRef getCPtr(SWIGTYPE_p_std__shared_ptrT_GPCore__TDS__ParamsuSLAValueSet_t obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }
	}

	public class SWIGTYPE_p_std__vectorT_bool_t {
	  private HandleRef swigCPtr;

	  public SWIGTYPE_p_std__vectorT_bool_t(IntPtr cPtr, bool futureUse) {
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  public SWIGTYPE_p_std__vectorT_bool_t() {
	    swigCPtr = new HandleRef(null, IntPtr.Zero);
	  }

	  public static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_bool_t obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }
	}

	public class SWIGTYPE_p_std__vectorT_GeoString_t {
	  private HandleRef swigCPtr;

	  public SWIGTYPE_p_std__vectorT_GeoString_t(IntPtr cPtr, bool futureUse) {
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  public SWIGTYPE_p_std__vectorT_GeoString_t() {
	    swigCPtr = new HandleRef(null, IntPtr.Zero);
	  }

	  public static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_GeoString_t obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }
	}

	public class SWIGTYPE_p_std__vectorT_GeoString_t__const_iterator {
	  private HandleRef swigCPtr;

	  public SWIGTYPE_p_std__vectorT_GeoString_t__const_iterator(IntPtr cPtr, bool futureUse) {
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  public SWIGTYPE_p_std__vectorT_GeoString_t__const_iterator() {
	    swigCPtr = new HandleRef(null, IntPtr.Zero);
	  }

	  public static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_GeoString_t__const_iterator obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }
	}

	public class SWIGTYPE_p_std__vectorT_int_t {
	  private HandleRef swigCPtr;

	  public SWIGTYPE_p_std__vectorT_int_t(IntPtr cPtr, bool futureUse) {
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  public SWIGTYPE_p_std__vectorT_int_t() {
	    swigCPtr = new HandleRef(null, IntPtr.Zero);
	  }

	  public static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_int_t obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }
	}

	public class SWIGTYPE_p_std__vectorT_int_t__const_iterator {
	  private HandleRef swigCPtr;

	  public SWIGTYPE_p_std__vectorT_int_t__const_iterator(IntPtr cPtr, bool futureUse) {
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  public SWIGTYPE_p_std__vectorT_int_t__const_iterator() {
	    swigCPtr = new HandleRef(null, IntPtr.Zero);
	  }

	  public static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_int_t__const_iterator obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }
	}

	public class SWIGTYPE_p_std__vectorT_IPtrT___IGeoArc_t_t {
	  private HandleRef swigCPtr;

	  public SWIGTYPE_p_std__vectorT_IPtrT___IGeoArc_t_t(IntPtr cPtr, bool futureUse) {
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  public SWIGTYPE_p_std__vectorT_IPtrT___IGeoArc_t_t() {
	    swigCPtr = new HandleRef(null, IntPtr.Zero);
	  }

	  public static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_IPtrT___IGeoArc_t_t obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }
	}

	public class SWIGTYPE_p_std__vectorT_IPtrT___IGeoLine_t_t {
	  private HandleRef swigCPtr;

	  public SWIGTYPE_p_std__vectorT_IPtrT___IGeoLine_t_t(IntPtr cPtr, bool futureUse) {
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  public SWIGTYPE_p_std__vectorT_IPtrT___IGeoLine_t_t() {
	    swigCPtr = new HandleRef(null, IntPtr.Zero);
	  }

	  public static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_IPtrT___IGeoLine_t_t obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }
	}

	public class SWIGTYPE_p_std__vectorT_IPtrT___IGeoPoint_t_t {
	  private HandleRef swigCPtr;

	  public SWIGTYPE_p_std__vectorT_IPtrT___IGeoPoint_t_t(IntPtr cPtr, bool futureUse) {
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  public SWIGTYPE_p_std__vectorT_IPtrT___IGeoPoint_t_t() {
	    swigCPtr = new HandleRef(null, IntPtr.Zero);
	  }

	  public static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_IPtrT___IGeoPoint_t_t obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }
	}

	public class SWIGTYPE_p_unsigned_char {
	  private HandleRef swigCPtr;

	  public SWIGTYPE_p_unsigned_char(IntPtr cPtr, bool futureUse) {
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  public SWIGTYPE_p_unsigned_char() {
	    swigCPtr = new HandleRef(null, IntPtr.Zero);
	  }

	  public static HandleRef getCPtr(SWIGTYPE_p_unsigned_char obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }
	}

	public class SWIGTYPE_p_unsigned_short {
	  private HandleRef swigCPtr;

	  public SWIGTYPE_p_unsigned_short(IntPtr cPtr, bool futureUse) {
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  public SWIGTYPE_p_unsigned_short() {
	    swigCPtr = new HandleRef(null, IntPtr.Zero);
	  }

	  public static HandleRef getCPtr(SWIGTYPE_p_unsigned_short obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }
	}

	/// <summary>
	/// The attribute records the native class and namespace that this wrapper stands for.
	/// </summary>
	[Syrevex.Api.V2.AutoGeneratedAttribute(Class="TestPostCuring", Namespace="GPCore")]
	public class TestPostCuring : Syrevex.Print.V2.PrinterModify {
	  /// <summary>
	  /// A separate copy of the pointer from the one the base class holds. The base receives the
	  /// upcast address, which need not equal cPtr, while this class's own native calls need the
	  /// original address.
	  /// </summary>
	  private HandleRef swigCPtr;

	  /// <summary>
	  /// TestPostCuringUpcast converts the derived pointer to the base-class pointer before the
	  /// base constructor runs. cMemoryOwn sets the inherited swigCMemOwn flag that Dispose later
	  /// checks.
	  /// </summary>
	  public TestPostCuring(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintv2PINVOKE.TestPostCuringUpcast(cPtr), cMemoryOwn) {
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  public static HandleRef getCPtr(TestPostCuring obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  /// <summary>
	  /// If the caller never disposes, the finalizer still routes through Dispose so an owned
	  /// native object is deleted.
	  /// </summary>
	  ~TestPostCuring() {
	    Dispose();
	  }

	  public override void Dispose() {
	    // The lock makes an explicit Dispose and the finalizer's Dispose run one at a time against
	    // the same handle.
	    lock(this) {
	      if(swigCPtr.Handle != IntPtr.Zero) {
	        // Clearing the ownership flag before deleting means a second Dispose, or a Dispose
	        // after the finalizer has run, cannot delete the same native object twice. Wrappers
	        // created with cMemoryOwn false never delete it.
	        if (swigCMemOwn) {
	          swigCMemOwn = false;
	          csharpprintv2PINVOKE.delete_TestPostCuring(swigCPtr);
	        }
	        // Zeroing the handle makes every later Dispose skip this whole block, whether or not
	        // the wrapper owned the memory.
	        swigCPtr = new HandleRef(null, IntPtr.Zero);
	      }
	      // Called on every path, including repeat calls, so the finalizer does not run again
	      // after an explicit Dispose.
	      GC.SuppressFinalize(this);
	      // The base releases its own copy of the pointer. This happens inside the same lock,
	      // after the derived native object has already been deleted.
	      base.Dispose();
	    }
	  }

	  /// <summary>
	  /// Creates a fresh native object and marks the wrapper as its owner. The pending-error check
	  /// only runs after the chained constructor and the base constructor have finished with the
	  /// returned pointer.
	  /// </summary>
	  public TestPostCuring() : this(csharpprintv2PINVOKE.new_TestPostCuring__SWIG_0(), true) {
	    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
	  }

	  /// <summary>
	  /// A null printer is sent to the native constructor as a zero handle by Printer.getCPtr. The
	  /// new object is still owned by this wrapper, not by the printer.
	  /// </summary>
	  public TestPostCuring(Syrevex.Print.V2.Printer printer) : this(csharpprintv2PINVOKE.new_TestPostCuring__SWIG_1(Syrevex.Print.V2.Printer.getCPtr(printer)), true) {
	    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
	  }

	  /// <summary>
	  /// Errors raised during the native call are stored as pending and rethrown here, so run
	  /// either completes or throws after the native call has returned.
	  /// </summary>
	  public override void run() {
	    csharpprintv2PINVOKE.TestPostCuring_run(swigCPtr);
	    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
	  }

	  /// <summary>
	  /// Returns the native bool unchanged, but only if no native error is pending; a pending error
	  /// takes precedence over the returned value.
	  /// </summary>
	  public virtual bool process() {
	    bool ret = csharpprintv2PINVOKE.TestPostCuring_process(swigCPtr);
	    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
	    return ret;
	  }
	}

	/// <summary>
	/// Same construction, ownership, Dispose and error-check sequence as TestPostCuring. Only the
	/// native entry points differ, and the same holds for the command classes that follow.
	/// </summary>
	[Syrevex.Api.V2.AutoGeneratedAttribute(Class="TestProjector", Namespace="GPCore")]
	public class TestProjector : Syrevex.Print.V2.PrinterModify {
	  private HandleRef swigCPtr;

	  /// <summary>
	  /// TestProjectorUpcast must match this class; passing the address through another class's
	  /// upcast would give the base an address computed for a different native type.
	  /// </summary>
	  public TestProjector(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintv2PINVOKE.TestProjectorUpcast(cPtr), cMemoryOwn) {
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  public static HandleRef getCPtr(TestProjector obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  ~TestProjector() {
	    Dispose();
	  }

	  public override void Dispose() {
	    lock(this) {
	      if(swigCPtr.Handle != IntPtr.Zero) {
	        if (swigCMemOwn) {
	          swigCMemOwn = false;
	          csharpprintv2PINVOKE.delete_TestProjector(swigCPtr);
	        }
	        swigCPtr = new HandleRef(null, IntPtr.Zero);
	      }
	      GC.SuppressFinalize(this);
	      base.Dispose();
	    }
	  }

	  public TestProjector() : this(csharpprintv2PINVOKE.new_TestProjector__SWIG_0(), true) {
	    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
	  }

	  public TestProjector(Syrevex.Print.V2.Printer printer) : this(csharpprintv2PINVOKE.new_TestProjector__SWIG_1(Syrevex.Print.V2.Printer.getCPtr(printer)), true) {
	    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
	  }

	  public override void run() {
	    csharpprintv2PINVOKE.TestProjector_run(swigCPtr);
	    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
	  }

	  public virtual bool process() {
	    bool ret = csharpprintv2PINVOKE.TestProjector_process(swigCPtr);
	    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
	    return ret;
	  }
	}

	[Syrevex.Api.V2.AutoGeneratedAttribute(Class="ToggleRoller", Namespace="GPCore")]
	public class ToggleRoller : Syrevex.Print.V2.PrinterModify {
	  private HandleRef swigCPtr;

	  /// <summary>
	  /// Like the other commands, one constructor takes an existing address with caller-chosen
	  /// ownership, while the two creating constructors always take ownership.
	  /// </summary>
	  public ToggleRoller(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintv2PINVOKE.ToggleRollerUpcast(cPtr), cMemoryOwn) {
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  public static HandleRef getCPtr(ToggleRoller obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  ~ToggleRoller() {
	    Dispose();
	  }

	  public override void Dispose() {
	    lock(this) {
	      if(swigCPtr.Handle != IntPtr.Zero) {
	        if (swigCMemOwn) {
	          swigCMemOwn = false;
	          csharpprintv2PINVOKE.delete_ToggleRoller(swigCPtr);
	        }
	        swigCPtr = new HandleRef(null, IntPtr.Zero);
	      }
	      GC.SuppressFinalize(this);
	      base.Dispose();
	    }
	  }

	  public ToggleRoller() : this(csharpprintv2PINVOKE.new_ToggleRoller__SWIG_0(), true) {
	    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
	  }

	  public ToggleRoller(Syrevex.Print.V2.Printer printer) : this(csharpprintv2PINVOKE.new_ToggleRoller__SWIG_1(Syrevex.Print.V2.Printer.getCPtr(printer)), true) {
	    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
	  }

	  public override void run() {
	    csharpprintv2PINVOKE.ToggleRoller_run(swigCPtr);
	    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
	  }

	  public virtual bool process() {
	    bool ret = csharpprintv2PINVOKE.ToggleRoller_process(swigCPtr);
	    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
	    return ret;
	  }
	}

	[Syrevex.Api.V2.AutoGeneratedAttribute(Class="ToggleVaccum", Namespace="GPCore")]
	public class ToggleVaccum : Syrevex.Print.V2.PrinterModify {
	  private HandleRef swigCPtr;

	  public ToggleVaccum(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintv2PINVOKE.ToggleVaccumUpcast(cPtr), cMemoryOwn) {
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  public static HandleRef getCPtr(ToggleVaccum obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  ~ToggleVaccum() {
	    Dispose();
	  }

	  public override void Dispose() {
	    lock(this) {
	      if(swigCPtr.Handle != IntPtr.Zero) {
	        if (swigCMemOwn) {
	          swigCMemOwn = false;
	          // The delete entry point has to match the concrete native type, which is why each
	          // class overrides Dispose instead of relying on the base to delete through its
	          // upcast pointer.
	          csharpprintv2PINVOKE.delete_ToggleVaccum(swigCPtr);
	        }
	        swigCPtr = new HandleRef(null, IntPtr.Zero);
	      }
	      GC.SuppressFinalize(this);
	      base.Dispose();
	    }
	  }

	  public ToggleVaccum() : this(csharpprintv2PINVOKE.new_ToggleVaccum__SWIG_0(), true) {
	    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
	  }

	  public ToggleVaccum(Syrevex.Print.V2.Printer printer) : this(csharpprintv2PINVOKE.new_ToggleVaccum__SWIG_1(Syrevex.Print.V2.Printer.getCPtr(printer)), true) {
	    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
	  }

	  public override void run() {
	    csharpprintv2PINVOKE.ToggleVaccum_run(swigCPtr);
	    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
	  }

	  public virtual bool process() {
	    bool ret = csharpprintv2PINVOKE.ToggleVaccum_process(swigCPtr);
	    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
	    return ret;
	  }
	}

	[Syrevex.Api.V2.AutoGeneratedAttribute(Class="Unpark", Namespace="GPCore")]
	public class Unpark : Syrevex.Print.V2.PrinterModify {
	  private HandleRef swigCPtr;

	  public Unpark(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintv2PINVOKE.UnparkUpcast(cPtr), cMemoryOwn) {
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  public static HandleRef getCPtr(Unpark obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  ~Unpark() {
	    Dispose();
	  }

	  public override void Dispose() {
	    lock(this) {
	      if(swigCPtr.Handle != IntPtr.Zero) {
	        if (swigCMemOwn) {
	          swigCMemOwn = false;
	          csharpprintv2PINVOKE.delete_Unpark(swigCPtr);
	        }
	        swigCPtr = new HandleRef(null, IntPtr.Zero);
	      }
	      GC.SuppressFinalize(this);
	      base.Dispose();
	    }
	  }

	  public Unpark() : this(csharpprintv2PINVOKE.new_Unpark__SWIG_0(), true) {
	    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
	  }

	  /// <summary>
	  /// The printer's handle is borrowed only for the duration of the constructor call. The
	  /// printer wrapper itself is not stored, so keeping the printer alive afterwards is up to the
	  /// caller.
	  /// </summary>
	  public Unpark(Syrevex.Print.V2.Printer printer) : this(csharpprintv2PINVOKE.new_Unpark__SWIG_1(Syrevex.Print.V2.Printer.getCPtr(printer)), true) {
	    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
	  }

	  public override void run() {
	    csharpprintv2PINVOKE.Unpark_run(swigCPtr);
	    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
	  }

	  public virtual bool process() {
	    bool ret = csharpprintv2PINVOKE.Unpark_process(swigCPtr);
	    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
	    return ret;
	  }
	}

	/// <summary>
	/// Derives from Modifier rather than PrinterModify, so it has no printer constructor and no run
	/// override. Its Dispose follows the same sequence as the command classes.
	/// </summary>
	[Syrevex.Api.V2.AutoGeneratedAttribute(Class="ValidateLicense", Namespace="GPCore")]
	public class ValidateLicense : Syrevex.Api.V2.Modifier {
	  private HandleRef swigCPtr;

	  /// <summary>
	  /// ValidateLicenseUpcast supplies the Modifier-level address for the base, while swigCPtr
	  /// keeps the address that this class's own native calls use.
	  /// </summary>
	  public ValidateLicense(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintv2PINVOKE.ValidateLicenseUpcast(cPtr), cMemoryOwn) {
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  public static HandleRef getCPtr(ValidateLicense obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  ~ValidateLicense() {
	    Dispose();
	  }

	  public override void Dispose() {
	    lock(this) {
	      if(swigCPtr.Handle != IntPtr.Zero) {
	        if (swigCMemOwn) {
	          swigCMemOwn = false;
	          csharpprintv2PINVOKE.delete_ValidateLicense(swigCPtr);
	        }
	        swigCPtr = new HandleRef(null, IntPtr.Zero);
	      }
	      GC.SuppressFinalize(this);
	      base.Dispose();
	    }
	  }

	  /// <summary>
	  /// Backed by the base indexer under the key "StopDateString" instead of a native accessor, so
	  /// reads and writes go through whatever storage that indexer uses.
	  /// </summary>
	  public string StopDateString {
	    set {
	      base["StopDateString"] =  value;
	    } 
	    get {
	      // The direct cast returns null for a null stored value but throws InvalidCastException
	      // if the stored value is not a string.
	      return (string)base["StopDateString"];
	    }
	  } 

	  /// <summary>
	  /// Only a parameterless constructor exists, and it always takes ownership of the new native
	  /// object.
	  /// </summary>
	  public ValidateLicense() : this(csharpprintv2PINVOKE.new_ValidateLicense(), true) {
	    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
	  }

	  public LicenseResult CheckTimeBomb() {
	    // The native integer is cast straight to LicenseResult. A value with no named member still
	    // passes through as an unnamed enum value, so callers switching on the result need a
	    // default branch.
	    LicenseResult ret = (LicenseResult)csharpprintv2PINVOKE.ValidateLicense_CheckTimeBomb(swigCPtr);
	    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
	    return ret;
	  }
	}

}
