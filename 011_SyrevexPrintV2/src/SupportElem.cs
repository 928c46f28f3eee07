/*
 * SupportElem is a managed handle onto a native record of support-element data such as position,
 * size, grid indices, flags and a part index. No value is stored on the managed side: each
 * property getter or setter makes one call into csharpprintv2PINVOKE with the stored handle, then
 * checks SWIGPendingException and rethrows anything the native side recorded. The cMemoryOwn flag
 * given at construction decides whether Dispose, or the finalizer, deletes the native record. The
 * parameterless constructor creates a fresh native record and owns it. getCPtr exposes the handle
 * so other interop calls can pass this object to native code.
 */
using System;
using System.Runtime.InteropServices;

namespace Syrevex.Print.V2 {

public class SupportElem : IDisposable {
  /// <summary>
  /// Holds the native address together with this wrapper; HandleRef keeps the wrapper reachable
  /// until a P/Invoke call using it returns, so the finalizer cannot free the record mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native record; Dispose clears it
  /// before deleting.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Accepts any pointer without checking it, including IntPtr.Zero, in which case Dispose has
  /// nothing to free. Only one wrapper per pointer should be created with cMemoryOwn true, because
  /// each owning wrapper deletes the record when it is disposed.
  /// </summary>
  public SupportElem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers passing it to native code send a null pointer
  /// instead of failing here with a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(SupportElem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs when the wrapper is collected without an explicit Dispose, so an owned native record is
  /// still deleted, though only at a time the garbage collector chooses.
  /// </summary>
  ~SupportElem() {
    Dispose();
  }

  /// <summary>
  /// The lock makes repeated calls, for example an explicit Dispose followed by a using block's
  /// Dispose, see a consistent handle and ownership state.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper was already disposed or never pointed anywhere, so the
      // whole release step is skipped.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before deleting, so the record cannot be deleted a second time
          // even if Dispose is entered again.
          swigCMemOwn = false;
          csharpprintv2PINVOKE.delete_SupportElem(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so the wrapper no longer refers to
        // the native record after Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path, including when the handle was already zero, because nothing is left
      // for the finalizer to do.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Every access crosses into native code, so reading m_x twice makes two calls and can see a
  /// change made natively between them.
  /// </summary>
  public double m_x {
    set {
      csharpprintv2PINVOKE.SupportElem_m_x_set(swigCPtr, value);
      // The native setter reports failure by recording a pending exception rather than throwing
      // across the boundary, and this check turns that record into a managed throw right after the
      // call.
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = csharpprintv2PINVOKE.SupportElem_m_x_get(swigCPtr);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
      // The value is returned only after the pending check, so a failed read throws instead of
      // handing back whatever the call produced.
      return ret;
    } 
  }

  /// <summary>
  /// Same pattern as m_x: a native get or set call, then a pending-exception check.
  /// </summary>
  public double m_y {
    set {
      csharpprintv2PINVOKE.SupportElem_m_y_set(swigCPtr, value);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = csharpprintv2PINVOKE.SupportElem_m_y_get(swigCPtr);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same call-then-check pattern, applied to the z coordinate field.
  /// </summary>
  public double m_z {
    set {
      csharpprintv2PINVOKE.SupportElem_m_z_set(swigCPtr, value);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = csharpprintv2PINVOKE.SupportElem_m_z_get(swigCPtr);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// m_sizeX, m_sizeY and m_sizeZ are doubles held natively, like the coordinates.
  /// </summary>
  public double m_sizeX {
    set {
      csharpprintv2PINVOKE.SupportElem_m_sizeX_set(swigCPtr, value);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = csharpprintv2PINVOKE.SupportElem_m_sizeX_get(swigCPtr);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_sizeY {
    set {
      csharpprintv2PINVOKE.SupportElem_m_sizeY_set(swigCPtr, value);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = csharpprintv2PINVOKE.SupportElem_m_sizeY_get(swigCPtr);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_sizeZ {
    set {
      csharpprintv2PINVOKE.SupportElem_m_sizeZ_set(swigCPtr, value);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = csharpprintv2PINVOKE.SupportElem_m_sizeZ_get(swigCPtr);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Typed as short, so the managed side accepts values from -32768 to 32767.
  /// </summary>
  public short m_iStyle {
    set {
      csharpprintv2PINVOKE.SupportElem_m_iStyle_set(swigCPtr, value);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = csharpprintv2PINVOKE.SupportElem_m_iStyle_get(swigCPtr);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Typed as byte, so an int such as 300 needs an explicit cast that wraps it to 44 before it
  /// reaches native code.
  /// </summary>
  public byte m_type {
    set {
      csharpprintv2PINVOKE.SupportElem_m_type_set(swigCPtr, value);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      byte ret = csharpprintv2PINVOKE.SupportElem_m_type_get(swigCPtr);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Also a byte passed straight through, with no range check on this side.
  /// </summary>
  public byte m_dir {
    set {
      csharpprintv2PINVOKE.SupportElem_m_dir_set(swigCPtr, value);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      byte ret = csharpprintv2PINVOKE.SupportElem_m_dir_get(swigCPtr);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// m_ix and m_iy are shorts, unlike the double m_x and m_y, and the two pairs are separate native
  /// fields.
  /// </summary>
  public short m_ix {
    set {
      csharpprintv2PINVOKE.SupportElem_m_ix_set(swigCPtr, value);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = csharpprintv2PINVOKE.SupportElem_m_ix_get(swigCPtr);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public short m_iy {
    set {
      csharpprintv2PINVOKE.SupportElem_m_iy_set(swigCPtr, value);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = csharpprintv2PINVOKE.SupportElem_m_iy_get(swigCPtr);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// m_izStart and m_izEnd are two independent setters, and nothing here enforces any order between
  /// start and end.
  /// </summary>
  public short m_izStart {
    set {
      csharpprintv2PINVOKE.SupportElem_m_izStart_set(swigCPtr, value);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = csharpprintv2PINVOKE.SupportElem_m_izStart_get(swigCPtr);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public short m_izEnd {
    set {
      csharpprintv2PINVOKE.SupportElem_m_izEnd_set(swigCPtr, value);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = csharpprintv2PINVOKE.SupportElem_m_izEnd_get(swigCPtr);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// A short passed through unchanged, the same as the other short properties.
  /// </summary>
  public short m_regionID {
    set {
      csharpprintv2PINVOKE.SupportElem_m_regionID_set(swigCPtr, value);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = csharpprintv2PINVOKE.SupportElem_m_regionID_get(swigCPtr);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// m_isizeX and m_isizeY are shorts and are stored separately from the double m_sizeX and
  /// m_sizeY.
  /// </summary>
  public short m_isizeX {
    set {
      csharpprintv2PINVOKE.SupportElem_m_isizeX_set(swigCPtr, value);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = csharpprintv2PINVOKE.SupportElem_m_isizeX_get(swigCPtr);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public short m_isizeY {
    set {
      csharpprintv2PINVOKE.SupportElem_m_isizeY_set(swigCPtr, value);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = csharpprintv2PINVOKE.SupportElem_m_isizeY_get(swigCPtr);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// m_iTipStart and m_iTipEnd are separate native fields, and no relation between them is checked
  /// here.
  /// </summary>
  public short m_iTipStart {
    set {
      csharpprintv2PINVOKE.SupportElem_m_iTipStart_set(swigCPtr, value);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = csharpprintv2PINVOKE.SupportElem_m_iTipStart_get(swigCPtr);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public short m_iTipEnd {
    set {
      csharpprintv2PINVOKE.SupportElem_m_iTipEnd_set(swigCPtr, value);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = csharpprintv2PINVOKE.SupportElem_m_iTipEnd_get(swigCPtr);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The bool properties follow the same call-then-check pattern, and each write goes straight to
  /// native memory.
  /// </summary>
  public bool m_bCurvedRegion {
    set {
      csharpprintv2PINVOKE.SupportElem_m_bCurvedRegion_set(swigCPtr, value);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = csharpprintv2PINVOKE.SupportElem_m_bCurvedRegion_get(swigCPtr);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool m_bNeedReinforce {
    set {
      csharpprintv2PINVOKE.SupportElem_m_bNeedReinforce_set(swigCPtr, value);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = csharpprintv2PINVOKE.SupportElem_m_bNeedReinforce_get(swigCPtr);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool m_bNewRegionSingleSupport {
    set {
      csharpprintv2PINVOKE.SupportElem_m_bNewRegionSingleSupport_set(swigCPtr, value);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = csharpprintv2PINVOKE.SupportElem_m_bNewRegionSingleSupport_get(swigCPtr);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Stored natively like the other flags, so its value is whatever native code last wrote there.
  /// </summary>
  public bool m_ismanual {
    set {
      csharpprintv2PINVOKE.SupportElem_m_ismanual_set(swigCPtr, value);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = csharpprintv2PINVOKE.SupportElem_m_ismanual_get(swigCPtr);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The only int-typed field, with the full 32-bit range.
  /// </summary>
  public int m_partIndex {
    set {
      csharpprintv2PINVOKE.SupportElem_m_partIndex_set(swigCPtr, value);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = csharpprintv2PINVOKE.SupportElem_m_partIndex_get(swigCPtr);
      if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The native record is allocated first and handed to the main constructor with ownership set to
  /// true. If the pending check then throws, the half-built wrapper still owns the pointer, and its
  /// finalizer can release it.
  /// </summary>
  public SupportElem() : this(csharpprintv2PINVOKE.new_SupportElem(), true) {
    if (csharpprintv2PINVOKE.SWIGPendingException.Pending) throw csharpprintv2PINVOKE.SWIGPendingException.Retrieve();
  }

}

}
