/*
 * Wraps a native SupportElem object in a managed class whose properties each forward a read or
 * write to a matching csharpprintheadlessPINVOKE function, passing the held native pointer. After
 * each native call, the code checks SWIGPendingException and rethrows any exception the native
 * side queued, so native failures surface as ordinary C# exceptions. The parameterless constructor
 * creates a native instance and owns it, while the IntPtr constructor wraps an existing pointer
 * with the ownership the caller chooses. Dispose, or the finalizer, frees the native object only
 * when this wrapper owns it, then zeroes the handle so repeated calls do nothing.
 */
namespace Syrevex.Print.Headless {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds no field values of its own; every property value lives in native memory and is read or
/// written on each access, so two reads of the same property can differ if native code changes the
/// object in between.
/// </summary>
public class SupportElem : IDisposable {
  /// <summary>
  /// A HandleRef keeps this wrapper reachable for the length of a native call, so the finalizer
  /// cannot free the native object while a call is still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. Because the field is public, outside code can
  /// clear it, and Dispose will then leave the native memory alone.
  /// </summary>
  public bool swigCMemOwn;

  /// <summary>
  /// Stores the pointer as given, without copying the native object. Each owning wrapper deletes
  /// the pointer once, so only one wrapper per pointer should be given cMemoryOwn true.
  /// </summary>
  public SupportElem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other native calls the raw handle. A null wrapper becomes a zero pointer instead of
  /// throwing, and a disposed wrapper also yields zero because Dispose resets the handle.
  /// </summary>
  public static HandleRef getCPtr(SupportElem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose, so an owned instance that was never disposed is still freed when collected. An
  /// instance disposed earlier has already suppressed finalization and does not reach this point.
  /// </summary>
  ~SupportElem() {
    Dispose();
  }

  /// <summary>
  /// Locking on the instance serializes Dispose calls made on the same object. The zero-handle
  /// check makes the method idempotent: a second call skips straight to SuppressFinalize.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper frees the native object; a non-owning one just drops its pointer.
        if (swigCMemOwn) {
          // The flag is cleared before the native delete runs, so no later call can delete the
          // same object a second time.
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_SupportElem(swigCPtr);
        }
        // The handle is reset whether or not this wrapper owned the memory, so getCPtr returns
        // zero from here on.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the finalizer is suppressed after any call
      // to Dispose.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Shows the pattern every property here follows. The setter writes the value into the native
  /// field and then checks for a pending exception. The getter first stores the native result in
  /// ret and checks for a pending exception before returning it, so a native failure throws instead
  /// of handing back ret.
  /// </summary>
  public double m_x {
    set {
      csharpprintheadlessPINVOKE.SupportElem_m_x_set(swigCPtr, value);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = csharpprintheadlessPINVOKE.SupportElem_m_x_get(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// A double read from and written to the native object, with the same exception check as m_x.
  /// </summary>
  public double m_y {
    set {
      csharpprintheadlessPINVOKE.SupportElem_m_y_set(swigCPtr, value);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = csharpprintheadlessPINVOKE.SupportElem_m_y_get(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Native double field, forwarded the same way as m_x and m_y.
  /// </summary>
  public double m_z {
    set {
      csharpprintheadlessPINVOKE.SupportElem_m_z_set(swigCPtr, value);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = csharpprintheadlessPINVOKE.SupportElem_m_z_get(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The first of three double size fields; each read goes back to native memory.
  /// </summary>
  public double m_sizeX {
    set {
      csharpprintheadlessPINVOKE.SupportElem_m_sizeX_set(swigCPtr, value);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = csharpprintheadlessPINVOKE.SupportElem_m_sizeX_get(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Native double, read and written the same way as m_sizeX.
  /// </summary>
  public double m_sizeY {
    set {
      csharpprintheadlessPINVOKE.SupportElem_m_sizeY_set(swigCPtr, value);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = csharpprintheadlessPINVOKE.SupportElem_m_sizeY_get(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Native double, read and written the same way as m_sizeX and m_sizeY.
  /// </summary>
  public double m_sizeZ {
    set {
      csharpprintheadlessPINVOKE.SupportElem_m_sizeZ_set(swigCPtr, value);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = csharpprintheadlessPINVOKE.SupportElem_m_sizeZ_get(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Typed as short, so the C# side only accepts values from -32768 to 32767; a wider value needs
  /// an explicit cast, which can truncate it.
  /// </summary>
  public short m_iStyle {
    set {
      csharpprintheadlessPINVOKE.SupportElem_m_iStyle_set(swigCPtr, value);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = csharpprintheadlessPINVOKE.SupportElem_m_iStyle_get(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Typed as byte, so only 0 to 255 can be passed in; casting 256 to byte, for example, gives 0.
  /// </summary>
  public byte m_type {
    set {
      csharpprintheadlessPINVOKE.SupportElem_m_type_set(swigCPtr, value);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      byte ret = csharpprintheadlessPINVOKE.SupportElem_m_type_get(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Another byte field, with the same 0 to 255 range and forwarding as m_type.
  /// </summary>
  public byte m_dir {
    set {
      csharpprintheadlessPINVOKE.SupportElem_m_dir_set(swigCPtr, value);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      byte ret = csharpprintheadlessPINVOKE.SupportElem_m_dir_get(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The first of several short fields that follow; each one accepts -32768 to 32767 and is
  /// forwarded like m_iStyle.
  /// </summary>
  public short m_ix {
    set {
      csharpprintheadlessPINVOKE.SupportElem_m_ix_set(swigCPtr, value);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = csharpprintheadlessPINVOKE.SupportElem_m_ix_get(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Short field forwarded the same way as m_ix.
  /// </summary>
  public short m_iy {
    set {
      csharpprintheadlessPINVOKE.SupportElem_m_iy_set(swigCPtr, value);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = csharpprintheadlessPINVOKE.SupportElem_m_iy_get(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Short field; the code keeps no ordering between it and m_izEnd, so any pair of values is sent
  /// to native code unchanged.
  /// </summary>
  public short m_izStart {
    set {
      csharpprintheadlessPINVOKE.SupportElem_m_izStart_set(swigCPtr, value);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = csharpprintheadlessPINVOKE.SupportElem_m_izStart_get(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Short field written independently of m_izStart.
  /// </summary>
  public short m_izEnd {
    set {
      csharpprintheadlessPINVOKE.SupportElem_m_izEnd_set(swigCPtr, value);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = csharpprintheadlessPINVOKE.SupportElem_m_izEnd_get(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Short field forwarded like the other short properties.
  /// </summary>
  public short m_regionID {
    set {
      csharpprintheadlessPINVOKE.SupportElem_m_regionID_set(swigCPtr, value);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = csharpprintheadlessPINVOKE.SupportElem_m_regionID_get(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Short field, kept separate from the double m_sizeX; neither setter updates the other.
  /// </summary>
  public short m_isizeX {
    set {
      csharpprintheadlessPINVOKE.SupportElem_m_isizeX_set(swigCPtr, value);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = csharpprintheadlessPINVOKE.SupportElem_m_isizeX_get(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Short field, kept separate from the double m_sizeY.
  /// </summary>
  public short m_isizeY {
    set {
      csharpprintheadlessPINVOKE.SupportElem_m_isizeY_set(swigCPtr, value);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = csharpprintheadlessPINVOKE.SupportElem_m_isizeY_get(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Short field; nothing here ties it to m_iTipEnd.
  /// </summary>
  public short m_iTipStart {
    set {
      csharpprintheadlessPINVOKE.SupportElem_m_iTipStart_set(swigCPtr, value);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = csharpprintheadlessPINVOKE.SupportElem_m_iTipStart_get(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Short field written independently of m_iTipStart.
  /// </summary>
  public short m_iTipEnd {
    set {
      csharpprintheadlessPINVOKE.SupportElem_m_iTipEnd_set(swigCPtr, value);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = csharpprintheadlessPINVOKE.SupportElem_m_iTipEnd_get(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The first of four bool fields, each passed through the same setter and getter pattern.
  /// </summary>
  public bool m_bCurvedRegion {
    set {
      csharpprintheadlessPINVOKE.SupportElem_m_bCurvedRegion_set(swigCPtr, value);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = csharpprintheadlessPINVOKE.SupportElem_m_bCurvedRegion_get(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Bool field forwarded like m_bCurvedRegion.
  /// </summary>
  public bool m_bNeedReinforce {
    set {
      csharpprintheadlessPINVOKE.SupportElem_m_bNeedReinforce_set(swigCPtr, value);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = csharpprintheadlessPINVOKE.SupportElem_m_bNeedReinforce_get(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Bool field forwarded like the other bool properties.
  /// </summary>
  public bool m_bNewRegionSingleSupport {
    set {
      csharpprintheadlessPINVOKE.SupportElem_m_bNewRegionSingleSupport_set(swigCPtr, value);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = csharpprintheadlessPINVOKE.SupportElem_m_bNewRegionSingleSupport_get(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Bool field forwarded like the other bool properties.
  /// </summary>
  public bool m_ismanual {
    set {
      csharpprintheadlessPINVOKE.SupportElem_m_ismanual_set(swigCPtr, value);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = csharpprintheadlessPINVOKE.SupportElem_m_ismanual_get(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Typed as int, the one 32-bit integer property here, so it holds values too large for the short
  /// fields.
  /// </summary>
  public int m_partIndex {
    set {
      csharpprintheadlessPINVOKE.SupportElem_m_partIndex_set(swigCPtr, value);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = csharpprintheadlessPINVOKE.SupportElem_m_partIndex_get(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a native object and chains to the pointer constructor with ownership set to true. If
  /// the pending-exception check throws, the pointer has already been stored as owned, so the
  /// finalizer can still free it.
  /// </summary>
  public SupportElem() : this(csharpprintheadlessPINVOKE.new_SupportElem(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
