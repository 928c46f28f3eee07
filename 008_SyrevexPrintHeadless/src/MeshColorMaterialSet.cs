namespace Syrevex.Print.Headless {
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// The Mesh Color material set. This specialized color material Set is
  /// used with meshes by the post building knowledge server.
  /// </summary>
  public class MeshColorMaterialSet : DataObject {
    /// <summary>
    /// Handle for this set. It is reset on disposal, following the same ownership rules as Mesh.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// The raw pointer is kept here and the upcast pointer goes to DataObject, so each layer uses a
    /// correctly typed pointer.
    /// </summary>
    public MeshColorMaterialSet(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.MeshColorMaterialSetUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    
    /// <summary>
    /// A null set maps to a zero handle.
    /// </summary>
    public static HandleRef getCPtr(MeshColorMaterialSet obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    ~MeshColorMaterialSet() {
      Dispose();
    }

    /// <summary>
    /// Same disposal rules as Mesh: the native object is deleted only once, and only if this
    /// wrapper owns it.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            csharpprintheadlessPINVOKE.delete_MeshColorMaterialSet(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Constructs a new mesh color material set.
    /// </summary>
    public MeshColorMaterialSet() : this(csharpprintheadlessPINVOKE.new_MeshColorMaterialSet__SWIG_0(), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Wraps a new native copy of other and owns it. A null other is passed as a zero handle.
    /// </summary>
    public MeshColorMaterialSet(MeshColorMaterialSet other) : this(csharpprintheadlessPINVOKE.new_MeshColorMaterialSet__SWIG_1(MeshColorMaterialSet.getCPtr(other)), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a set tied to the given mesh instance; the result is owned by this wrapper.
    /// </summary>
    public MeshColorMaterialSet(MeshInstance mi) : this(csharpprintheadlessPINVOKE.new_MeshColorMaterialSet__SWIG_2(MeshInstance.getCPtr(mi)), true) {
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the cvtk meta type for the data object.
    /// </summary>
    public override string typeString() {
      string ret = csharpprintheadlessPINVOKE.MeshColorMaterialSet_typeString(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sets the default color.
    /// </summary>
    public void setDefaultColor(GeoColor color) {
      // The colour is passed as a handle; whether the native side copies it is not visible here.
      csharpprintheadlessPINVOKE.MeshColorMaterialSet_setDefaultColor(swigCPtr, GeoColor.getCPtr(color));
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the current default color.
    /// </summary>
    public GeoColor getDefaultColor() {
      // Returned without ownership (false), so the colour belongs to the set and must not outlive
      // it.
      GeoColor ret = new GeoColor(csharpprintheadlessPINVOKE.MeshColorMaterialSet_getDefaultColor(swigCPtr), false);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sets the color associated with the named region. The region may be identified
    /// by ID or be if that is negative the color is get at the set level.
    /// </summary>
    public void setRegionColor(int regionID, GeoColor color) {
      // A negative regionID addresses the set level rather than one region.
      csharpprintheadlessPINVOKE.MeshColorMaterialSet_setRegionColor(swigCPtr, regionID, GeoColor.getCPtr(color));
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns color associated with the named region. This may be identified by ID or
    /// by name.
    /// </summary>
    public GeoColor getRegionColor(int regionID) {
      // Non-owning wrapper over colour data stored inside the set.
      GeoColor ret = new GeoColor(csharpprintheadlessPINVOKE.MeshColorMaterialSet_getRegionColor(swigCPtr, regionID), false);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sets the material associated with the named region to the given material. The
    /// material is specified by name, but irrespective of what name is used, the caller
    /// must ensure that it maps to a valid inkset, fusingset or color material name. The
    /// caller will be better off in fact if they use GetMeshMaterials::getMeshMaterials
    /// to grab the names. Behavior from setting other names is undefined. The region may
    /// be identified by ID, if that is negative, and name is not NULL, then the passed
    /// name will be interpreted as a region and set accordingly. If both ID and name are
    /// passed set will be at the region level. if again, the ID is negative and the name
    /// is null, the function will assume the caller ment to set the set level material.
    /// </summary>
    public void setRegionMaterial(int regionID, string materialName) {
      // The name is copied one character at a time into a native string. Null or empty gives an
      // empty GeoString, which is how the set-level or no-name case reaches native code.
      GeoString geoString_materialName = new GeoString();
      if (!string.IsNullOrEmpty(materialName)) {
        for (int index = 0; index < materialName.Length; ++index)
          geoString_materialName.appendUChar(materialName[index]);
      }
      // Names must match valid inkset, fusing set or colour material names; other names give
      // undefined native behaviour.
      csharpprintheadlessPINVOKE.MeshColorMaterialSet_setRegionMaterial(swigCPtr, regionID, GeoString.getCPtr(geoString_materialName));
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the name for the material set at the set level. Or the name of the
    /// requested region. Region may be identified by ID,
    /// </summary>
    public string getRegionMaterial(int regionID) {
      // The native string is borrowed (false) and copied out character by character, so the
      // returned string stays usable after the set changes.
      GeoString ret = new GeoString(csharpprintheadlessPINVOKE.MeshColorMaterialSet_getRegionMaterial(swigCPtr, regionID), false);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      System.Text.StringBuilder sb = new System.Text.StringBuilder();
      for (int i = 0; i < ret.length(); ++i) {
        // Each code is cast straight to a char, so the code is assumed to fit in a single UTF-16
        // unit.
        int code = ret.getChar(i);
        char chr = (char)code;
        sb.Append(chr);
      }
      return sb.ToString();
    }

    /// <summary>
    /// Sets the material associated with the named cluster to the given material. The
    /// material is specified by name, but irrespective of what name is used, the caller
    /// must ensure that it maps to a valid inkset, fusingset or color material name. The
    /// caller will be better off in fact if they use GetMeshMaterials::getMeshClusters
    /// to grab the names. Behavior from setting other names is undefined. The cluster
    /// may be identified by ID, if that is negative, and name is not NULL, then the
    /// passed name will be interpreted as a cluster and set accordingly. If both ID and
    /// name are passed set will be at the cluster level. if again, the ID is negative
    /// and the name is null, the function will assume the caller ment to set the set
    /// level material.
    /// </summary>
    public void setClusterMaterial(int clusterID, string materialName) {
      // Same marshalling as setRegionMaterial; a null or empty name becomes an empty GeoString,
      // which selects the set level when clusterID is negative.
      GeoString geoString_materialName = new GeoString();
      if (!string.IsNullOrEmpty(materialName)) {
        for (int index = 0; index < materialName.Length; ++index)
          geoString_materialName.appendUChar(materialName[index]);
      }
      csharpprintheadlessPINVOKE.MeshColorMaterialSet_setClusterMaterial(swigCPtr, clusterID, GeoString.getCPtr(geoString_materialName));
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the name for the material set at the set level. Or the name of the
    /// requested cluster. Cluster may be identified by ID,
    /// </summary>
    public string getClusterMaterial(int clusterID) {
      // Copied out like getRegionMaterial; the borrowed native string is not freed here.
      GeoString ret = new GeoString(csharpprintheadlessPINVOKE.MeshColorMaterialSet_getClusterMaterial(swigCPtr, clusterID), false);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      System.Text.StringBuilder sb = new System.Text.StringBuilder();
      for (int i = 0; i < ret.length(); ++i) {
        int code = ret.getChar(i);
        char chr = (char)code;
        sb.Append(chr);
      }
      return sb.ToString();
    }

    /// <summary>
    /// Sets the thickness associated with the named region. The region may be identified
    /// by ID, or it may be set at the region level. To set at the set level, pass a negative
    /// ID. Note that the thickness of a region can be controlled directly through input to
    /// the mesh model. If you are working with a mesh model, thickness is the preferred way
    /// to have it control offset.
    /// </summary>
    public void setRegionThickness(int regionID, double thickness) {
      // A negative regionID sets the thickness for the whole set.
      csharpprintheadlessPINVOKE.MeshColorMaterialSet_setRegionThickness(swigCPtr, regionID, thickness);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the thickness associated with the named region. The region may be identified
    /// by ID. Passing a negative value will return the thickness for the set.
    /// </summary>
    public double getRegionThickness(int regionID) {
      // A negative regionID reads the set-level thickness.
      double ret = csharpprintheadlessPINVOKE.MeshColorMaterialSet_getRegionThickness(swigCPtr, regionID);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Empties out the color material set.
    /// </summary>
    public virtual bool reset() {
      // Empties the set; the result is the native success flag.
      bool ret = csharpprintheadlessPINVOKE.MeshColorMaterialSet_reset(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The result is the native success flag; a failure appears as false rather than an exception.
    /// </summary>
    public virtual bool create() {
      bool ret = csharpprintheadlessPINVOKE.MeshColorMaterialSet_create(swigCPtr);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public SWIGTYPE_p_IColorMaterialSet getSet() {
      // The interface pointer is borrowed, not owned, so it must not be used after this set is
      // disposed.
      IntPtr cPtr = csharpprintheadlessPINVOKE.MeshColorMaterialSet_getSet(swigCPtr);
      SWIGTYPE_p_IColorMaterialSet ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_IColorMaterialSet(cPtr, false);
      if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
