/*
 * Wraps raw native addresses in small managed handle types so that each kind of native pointer has
 * its own C# type and cannot be mixed up with another at compile time. Every class follows one
 * pattern: a private HandleRef set once in a constructor, a parameterless constructor that yields
 * a null pointer, and a static getCPtr that hands the HandleRef to interop calls. The
 * pointer-taking constructor pairs the address with the wrapper object, so passing that HandleRef
 * to a platform invoke call keeps the wrapper alive for the call. Nothing here reads, copies or
 * frees the memory the address points to.
 */
namespace Syrevex.Print.Headless {
 using System;
 using System.Runtime.InteropServices;

public class SWIGTYPE_p_mesh__IGeoMeshTriangleSelection {
  /// <summary>
  /// Holds the native address paired with its owning wrapper. It is assigned only in the
  /// constructors and is private, so after construction getCPtr is the only way to read it.
  /// </summary>
  private HandleRef swigCPtr;

  public SWIGTYPE_p_mesh__IGeoMeshTriangleSelection(IntPtr cPtr, bool futureUse) {
    // Passing this as the HandleRef wrapper means the garbage collector keeps this object alive
    // while the handle is in use by a platform invoke call. The address is stored as given with no
    // check, so an IntPtr.Zero argument produces a wrapper whose handle is zero.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_mesh__IGeoMeshTriangleSelection() {
    // Creates an empty wrapper: both the object reference and the address are null, so getCPtr
    // returns a zero handle for it.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_mesh__IGeoMeshTriangleSelection obj) {
    // Static so it can accept a null reference. For example, getCPtr(null) returns a HandleRef
    // with Wrapper null and Handle IntPtr.Zero, so native code receives a null pointer rather than
    // the call throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Repeats the first class's pattern for another pointer type. Being a separate class is what stops
/// a handle of one kind from being passed where another is expected.
/// </summary>
public class SWIGTYPE_p_mesh__IVertexSelection {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_mesh__IVertexSelection(IntPtr cPtr, bool futureUse) {
    // No validation happens here: a dangling or wrong address is only noticed once native code
    // dereferences it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_mesh__IVertexSelection() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_mesh__IVertexSelection obj) {
    // HandleRef is a struct, so callers get a copy of the stored address and wrapper pair, and
    // changing that copy does not affect this object.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Equality is inherited reference equality, so two wrappers built from the same address are not
/// equal. To compare addresses, compare getCPtr(a).Handle with getCPtr(b).Handle.
/// </summary>
public class SWIGTYPE_p_PointSelection {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_PointSelection(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_PointSelection() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_PointSelection obj) {
    // A null reference and an object from the parameterless constructor both give Handle
    // IntPtr.Zero here, so native code cannot tell the two apart.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// The class is not sealed, but swigCPtr is private, so a subclass can only reach the address
/// through getCPtr.
/// </summary>
public class SWIGTYPE_p_ProgressCallbackBase {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ProgressCallbackBase(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ProgressCallbackBase() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ProgressCallbackBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// To treat one address as another pointer type, pass getCPtr(a).Handle to the other class's
/// two-argument constructor. Nothing checks that the native types match.
/// </summary>
public class SWIGTYPE_p_p_IBlockMap {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_p_IBlockMap(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_p_IBlockMap() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_p_IBlockMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// The C# type is the only record of what the address refers to. The handle itself carries no type
/// information.
/// </summary>
public class SWIGTYPE_p_p_IterBlockStackT_int_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_p_IterBlockStackT_int_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_p_IterBlockStackT_int_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_p_IterBlockStackT_int_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same layout as its neighbours. Any change to the pattern has to be made in every class, or
/// interop calls will treat the types differently.
/// </summary>
public class SWIGTYPE_p_p_IterLargeStackT_int_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_p_IterLargeStackT_int_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_p_IterLargeStackT_int_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_p_IterLargeStackT_int_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Interop entry points take these wrappers and call getCPtr on them, so this class only needs to
/// store the address.
/// </summary>
public class SWIGTYPE_p_p_IterStackT_int_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_p_IterStackT_int_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_p_IterStackT_int_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_p_IterStackT_int_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Like the others, this class stores the address only. It knows nothing about a pointed-to value
/// or its size.
/// </summary>
public class SWIGTYPE_p_p_void {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_p_void(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_p_void() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_p_void obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Testing getCPtr(x).Handle == IntPtr.Zero catches both a null reference and an empty wrapper.
/// </summary>
public class SWIGTYPE_p_QuadSelection {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_QuadSelection(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_QuadSelection() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_QuadSelection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Has no finalizer or Dispose, so dropping the last reference to a wrapper releases only the
/// managed object.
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
/// Holds only the address given to the constructor. Nothing here follows or interprets what that
/// address points to.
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

/// <summary>
/// Same pattern. Two wrappers with the same address can exist at once and neither owns the native
/// object.
/// </summary>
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

/// <summary>
/// Nothing here reads elements through the pointer. Any access goes through native calls that
/// receive getCPtr's handle.
/// </summary>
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

/// <summary>
/// The stored address is fixed once the constructor returns, so a changed native address needs a
/// new wrapper.
/// </summary>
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

/// <summary>
/// A wrapper built with the parameterless constructor can never be given an address later, because
/// the field has no setter.
/// </summary>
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

/// <summary>
/// The class behaves the same whichever native element type the address refers to.
/// </summary>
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

/// <summary>
/// Unrelated at the type level to the other wrappers, so converting between them always goes
/// through the raw address.
/// </summary>
public class SWIGTYPE_p_TriangleSelection {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_TriangleSelection(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_TriangleSelection() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_TriangleSelection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_UndoInfo {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_UndoInfo(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_UndoInfo() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_UndoInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// The address is kept as an IntPtr, so its width matches the process: 8 bytes in a 64-bit process
/// and 4 in a 32-bit one.
/// </summary>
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

public class SWIGTYPE_p_unsigned_int {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_unsigned_int(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_unsigned_int() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_unsigned_int obj) {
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
/// Last wrapper, built the same way as the rest. Nothing here limits how many wrappers share one
/// address.
/// </summary>
public class SWIGTYPE_p_VertexSelection {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_VertexSelection(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_VertexSelection() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_VertexSelection obj) {
    // Like every getCPtr here, a non-null argument returns the stored handle unchanged, including
    // a zero address if one was passed to the constructor.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
