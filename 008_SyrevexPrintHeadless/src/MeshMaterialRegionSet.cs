/*
 * Wraps a native mesh material region set and exposes native queries keyed by region and cluster
 * IDs. A wrapper comes from the default constructor, from a copy of another set or from a Mesh,
 * and each of these public constructors marks it as owning the native object. The data is built or
 * rebuilt through create, update and reset, then read through the count and ID methods. Each
 * method passes swigCPtr to csharpprintheadlessPINVOKE and throws any pending native exception
 * before it returns. Dispose deletes the native object only while the wrapper owns it, then calls
 * DataObject.Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Syrevex.Print.Headless {

public class MeshMaterialRegionSet : DataObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// DataObject gets the pointer converted by MeshMaterialRegionSetUpcast; swigCPtr keeps the
  /// original pointer for the calls made in this class.
  /// </summary>
  public MeshMaterialRegionSet(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.MeshMaterialRegionSetUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, which the copy constructor passes straight to native code.
  /// </summary>
  public static HandleRef getCPtr(MeshMaterialRegionSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MeshMaterialRegionSet() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete and zeroing the handle afterwards means repeated calls,
  /// including the finalizer's, delete the native set at most once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_MeshMaterialRegionSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public MeshMaterialRegionSet() : this(csharpprintheadlessPINVOKE.new_MeshMaterialRegionSet__SWIG_0(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public MeshMaterialRegionSet(MeshMaterialRegionSet other) : this(csharpprintheadlessPINVOKE.new_MeshMaterialRegionSet__SWIG_1(MeshMaterialRegionSet.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null mesh reaches the native constructor as a zero handle through Mesh.getCPtr.
  /// </summary>
  public MeshMaterialRegionSet(Mesh mesh) : this(csharpprintheadlessPINVOKE.new_MeshMaterialRegionSet__SWIG_2(Mesh.getCPtr(mesh)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string typeString() {
    string ret = csharpprintheadlessPINVOKE.MeshMaterialRegionSet_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives null when native code returns a zero pointer; otherwise the wrapper is built with
  /// cMemoryOwn false, so it is not marked as owning the native regions it points to.
  /// </summary>
  public SWIGTYPE_p_IMaterialRegionSet getRegions() {
    IntPtr cPtr = csharpprintheadlessPINVOKE.MeshMaterialRegionSet_getRegions(swigCPtr);
    SWIGTYPE_p_IMaterialRegionSet ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_IMaterialRegionSet(cPtr, false);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool reset() {
    bool ret = csharpprintheadlessPINVOKE.MeshMaterialRegionSet_reset(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// create() and create(bool) call separate native entries; the parameterless form forwards no
  /// useProgress value from C#.
  /// </summary>
  public virtual bool create() {
    bool ret = csharpprintheadlessPINVOKE.MeshMaterialRegionSet_create__SWIG_0(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool create(bool useProgress) {
    bool ret = csharpprintheadlessPINVOKE.MeshMaterialRegionSet_create__SWIG_1(swigCPtr, useProgress);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both flags go unchanged to the native update, and its bool result is returned as is.
  /// </summary>
  public virtual bool update(bool expandFromRegion, bool useProgress) {
    bool ret = csharpprintheadlessPINVOKE.MeshMaterialRegionSet_update(swigCPtr, expandFromRegion, useProgress);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// regionID is not range-checked in C#; the native int result is returned unchanged.
  /// </summary>
  public int getRegionClusterID(int regionID) {
    int ret = csharpprintheadlessPINVOKE.MeshMaterialRegionSet_getRegionClusterID(swigCPtr, regionID);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// regionIDs is handed to native code by pointer through IntArray.getCPtr, and the native bool
  /// result is returned unchanged.
  /// </summary>
  public bool getClusterRegionIDs(int clusterID, IntArray regionIDs) {
    bool ret = csharpprintheadlessPINVOKE.MeshMaterialRegionSet_getClusterRegionIDs(swigCPtr, clusterID, IntArray.getCPtr(regionIDs));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int numRegionTriangles(int regionID) {
    int ret = csharpprintheadlessPINVOKE.MeshMaterialRegionSet_numRegionTriangles(swigCPtr, regionID);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int numClusterTriangles(int clusterID) {
    int ret = csharpprintheadlessPINVOKE.MeshMaterialRegionSet_numClusterTriangles(swigCPtr, clusterID);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int numClusterRegions(int clusterID) {
    int ret = csharpprintheadlessPINVOKE.MeshMaterialRegionSet_numClusterRegions(swigCPtr, clusterID);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
