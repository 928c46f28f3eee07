/*
 * Wraps a native voxel-space VDB property so managed code can hold it and call into it through the
 * csharpprintheadlessPINVOKE layer. Each constructor first gets a native pointer, turning any name
 * into a GeoString one character at a time. It then passes an upcast form of that pointer to the
 * ObjectProperty base and keeps the original for its own calls. After each native call, an error
 * left pending by native code is rethrown as a managed exception. Dispose deletes the native
 * object only if this wrapper owns it, then clears the handle and lets the base clean up.
 */
namespace Syrevex.Print.Headless {

using System;
using System.Runtime.InteropServices;

public class VoxelSpaceVDBProperty : ObjectProperty {
  /// <summary>
  /// Pointer typed for this class itself; the base receives the upcast pointer instead, so this
  /// field is what the type-specific native calls below must use.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; every public constructor here
  /// passes true, so wrappers they build own their native object.
  /// </summary>
  public VoxelSpaceVDBProperty(IntPtr cPtr, bool cMemoryOwn) : base(csharpprintheadlessPINVOKE.VoxelSpaceVDBPropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(VoxelSpaceVDBProperty obj) {
    // A null wrapper maps to a zero handle, so native code gets a null pointer instead of the call
    // throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VoxelSpaceVDBProperty() {
    Dispose();
  }

  public override void Dispose() {
    // Clearing swigCMemOwn before the delete means a second Dispose, such as from the finalizer,
    // skips the delete instead of freeing the object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          csharpprintheadlessPINVOKE.delete_VoxelSpaceVDBProperty(swigCPtr);
        }
        // Zeroing the handle makes later calls to getCPtr return a null pointer rather than one to
        // freed memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Cleanup has run, so the finalizer would only repeat a no-op Dispose.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public VoxelSpaceVDBProperty() : this(csharpprintheadlessPINVOKE.new_VoxelSpaceVDBProperty__SWIG_0(), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructVoxelSpaceVDBProperty(string name, bool readOnly) {
    GeoString nameConvString = new GeoString();
    // A null or empty name leaves the GeoString empty; "ab" appends 'a' then 'b' in two calls.
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++)
        nameConvString.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_VoxelSpaceVDBProperty__SWIG_1(GeoString.getCPtr(nameConvString), readOnly);
  }

  public VoxelSpaceVDBProperty(string name, bool readOnly) : this(SwigConstructVoxelSpaceVDBProperty(name, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructVoxelSpaceVDBProperty(string name) {
    GeoString nameConvString = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++)
        nameConvString.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_VoxelSpaceVDBProperty__SWIG_2(GeoString.getCPtr(nameConvString));
  }

  public VoxelSpaceVDBProperty(string name) : this(SwigConstructVoxelSpaceVDBProperty(name), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same conversion as above; value crosses as its raw handle, and a null value becomes a zero
  /// pointer through DataObject.getCPtr.
  /// </summary>
  private static IntPtr SwigConstructVoxelSpaceVDBProperty(string name, DataObject value, bool readOnly) {
    GeoString nameConvString = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++)
        nameConvString.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_VoxelSpaceVDBProperty__SWIG_3(GeoString.getCPtr(nameConvString), DataObject.getCPtr(value), readOnly);
  }

  public VoxelSpaceVDBProperty(string name, DataObject value, bool readOnly) : this(SwigConstructVoxelSpaceVDBProperty(name, value, readOnly), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructVoxelSpaceVDBProperty(string name, DataObject value) {
    GeoString nameConvString = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++)
        nameConvString.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_VoxelSpaceVDBProperty__SWIG_4(GeoString.getCPtr(nameConvString), DataObject.getCPtr(value));
  }

  public VoxelSpaceVDBProperty(string name, DataObject value) : this(SwigConstructVoxelSpaceVDBProperty(name, value), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  private static IntPtr SwigConstructVoxelSpaceVDBProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) {
    GeoString nameConvString = new GeoString();
    if (!string.IsNullOrEmpty(name)) {
      for (int i = 0; i < name.Length; i++)
        nameConvString.appendUChar(name[i]);
    }
    return csharpprintheadlessPINVOKE.new_VoxelSpaceVDBProperty__SWIG_5(GeoString.getCPtr(nameConvString), DataObject.getCPtr(value), readOnly, notifyOnChange);
  }

  public VoxelSpaceVDBProperty(string name, DataObject value, bool readOnly, bool notifyOnChange) : this(SwigConstructVoxelSpaceVDBProperty(name, value, readOnly, notifyOnChange), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native object from other's native pointer; a null other passes a zero pointer
  /// through getCPtr.
  /// </summary>
  public VoxelSpaceVDBProperty(VoxelSpaceVDBProperty other) : this(csharpprintheadlessPINVOKE.new_VoxelSpaceVDBProperty__SWIG_6(VoxelSpaceVDBProperty.getCPtr(other)), true) {
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

  internal override string typeString() {
    // Reads the name through this class's own pointer, not the base's upcast one.
    string ret = csharpprintheadlessPINVOKE.VoxelSpaceVDBProperty_typeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string propertyTypeString() {
    string ret = csharpprintheadlessPINVOKE.VoxelSpaceVDBProperty_propertyTypeString(swigCPtr);
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies state from another property inside native code; any native failure surfaces as the
  /// retrieved exception on the next line.
  /// </summary>
  public override void setFrom(SWIGTYPE_p_IGeoProperty other) {
    csharpprintheadlessPINVOKE.VoxelSpaceVDBProperty_setFrom(swigCPtr, SWIGTYPE_p_IGeoProperty.getCPtr(other));
    if (csharpprintheadlessPINVOKE.SWIGPendingException.Pending) throw csharpprintheadlessPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
