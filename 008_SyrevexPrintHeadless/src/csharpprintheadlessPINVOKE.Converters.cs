/*
 * Maps type-name strings to callbacks that turn native handles into typed managed wrappers. Each
 * converter class has a static registerTypeConversion, marked with the TypeRegistration attribute,
 * that passes a key together with its _getProperty, or with its _getDO and _getDS, to
 * TypeConversionService. Property converters take the handle from a Property and return a typed
 * property wrapper built with false as its second argument, or null when the handle is zero.
 * Data-object converters take the handle from a DataObject, or from the DataObject that a
 * DataEventSource yields, build the wrapper with true and call grab() on it. The classes hold no
 * fields, so the registrations made in TypeConversionService are all they have in common.
 */
namespace Syrevex.Print.Headless {
using System;

partial class csharpprintheadlessPINVOKE {
  partial class IntArrayPropertyConverter {
    /// <summary>
    /// Wraps p's native handle in an IntArrayProperty, or returns null when the handle is
    /// IntPtr.Zero. The result is typed object so that the method group fits the same callback
    /// shape as every other _getProperty in this file.
    /// </summary>
    public static object _getProperty(Property p) {
      // Only the raw Handle pointer from what getCPtr returns is kept. It is both the value tested
      // for zero and the value handed to the wrapper.
      IntPtr cPtr = Property.getCPtr(p).Handle;
      // A zero handle gives null rather than a wrapper around a null pointer, so callers must test
      // the object result before casting or using it. The false second argument is the same in
      // every property wrapper built in this file.
      IntArrayProperty ret = (cPtr == IntPtr.Zero) ? null : new IntArrayProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Uses the bare primitive key "int" rather than a dotted geoapi.* name. StringPropertyConverter,
  /// with "string", is the only other converter here keyed this way.
  /// </summary>
  class IntPropertyConverter {
    /// <summary>
    /// Registration passes the method group _getProperty, so the service stores a delegate rather
    /// than a result. No conversion runs here; _getProperty runs only when that delegate is invoked
    /// with a Property.
    /// </summary>
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeProperty("int", _getProperty);
    }

    /// <summary>
    /// For a Property whose handle is non-zero, returns a new IntProperty over that same handle. A
    /// zero handle returns null.
    /// </summary>
    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      IntProperty ret = (cPtr == IntPtr.Zero) ? null : new IntProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Maps the key "geoapi.mesh.Mesh" to MeshProperty. The key string and the wrapper class are
  /// paired by hand, so renaming either one means editing both this line pair and the _getProperty
  /// below.
  /// </summary>
  class MeshPropertyConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeProperty("geoapi.mesh.Mesh", _getProperty);
    }

    /// <summary>
    /// Returns MeshProperty only when the handle is non-zero, and null otherwise.
    /// </summary>
    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      MeshProperty ret = (cPtr == IntPtr.Zero) ? null : new MeshProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// The key "geoapi.datamodel.DataObject" yields ObjectProperty. Every data-object converter
  /// further down also returns this same ObjectProperty type from its own _getProperty.
  /// </summary>
  class ObjectPropertyConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeProperty("geoapi.datamodel.DataObject", _getProperty);
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty ret = (cPtr == IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// OrientedTriangle, OrientedTriangleStack and OrientedTriangleStackList each have their own key
  /// and wrapper. A StackList property therefore converts to OrientedTriangleStackListProperty,
  /// never to one of the narrower wrappers.
  /// </summary>
  class OrientedTrianglePropertyConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeProperty("geoapi.mesh.OrientedTriangle", _getProperty);
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      OrientedTriangleProperty ret = (cPtr == IntPtr.Zero) ? null : new OrientedTriangleProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Keyed "geoapi.mesh.OrientedTriangleStack". The lookup key must match this string exactly, so
  /// "OrientedTriangleStackList" reaches the next class rather than this one.
  /// </summary>
  class OrientedTriangleStackPropertyConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeProperty("geoapi.mesh.OrientedTriangleStack", _getProperty);
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      OrientedTriangleStackProperty ret = (cPtr == IntPtr.Zero) ? null : new OrientedTriangleStackProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Maps the list form of oriented triangle stacks to OrientedTriangleStackListProperty.
  /// </summary>
  class OrientedTriangleStackListPropertyConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeProperty("geoapi.mesh.OrientedTriangleStackList", _getProperty);
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      OrientedTriangleStackListProperty ret = (cPtr == IntPtr.Zero) ? null : new OrientedTriangleStackListProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// The key sits under the geoapi.math prefix, shared with Transform3D, Vector2D and Vector3D
  /// further down.
  /// </summary>
  class PlanePropertyConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeProperty("geoapi.math.Plane", _getProperty);
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      PlaneProperty ret = (cPtr == IntPtr.Zero) ? null : new PlaneProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Points and PointSelection are registered separately, so a selection property does not come
  /// back as PointsProperty.
  /// </summary>
  class PointsPropertyConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeProperty("geoapi.points.Points", _getProperty);
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      PointsProperty ret = (cPtr == IntPtr.Zero) ? null : new PointsProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Maps "geoapi.points.PointSelection" to PointSelectionProperty. Like every property converter,
  /// it returns null for a zero handle.
  /// </summary>
  class PointSelectionPropertyConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeProperty("geoapi.points.PointSelection", _getProperty);
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      PointSelectionProperty ret = (cPtr == IntPtr.Zero) ? null : new PointSelectionProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// PolylineOnMesh and PolylineSet share the geoapi.mesh prefix but are separate keys, each with
  /// its own wrapper class.
  /// </summary>
  class PolylineOnMeshPropertyConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeProperty("geoapi.mesh.PolylineOnMesh", _getProperty);
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      PolylineOnMeshProperty ret = (cPtr == IntPtr.Zero) ? null : new PolylineOnMeshProperty(cPtr, false);
      return ret;
    }
  }

  class PolylineSetPropertyConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeProperty("geoapi.mesh.PolylineSet", _getProperty);
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      PolylineSetProperty ret = (cPtr == IntPtr.Zero) ? null : new PolylineSetProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// QuadSelection is the only key here under geoapi.griddedpoints.
  /// </summary>
  class QuadSelectionPropertyConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeProperty("geoapi.griddedpoints.QuadSelection", _getProperty);
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      QuadSelectionProperty ret = (cPtr == IntPtr.Zero) ? null : new QuadSelectionProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Recreation, TargetRecreationInfo, Table and TableCell are the keys under geoapi.inspection.
  /// </summary>
  class RecreationPropertyConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeProperty("geoapi.inspection.Recreation", _getProperty);
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      RecreationProperty ret = (cPtr == IntPtr.Zero) ? null : new RecreationProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// RepairSettings and RepairStrategy are two keys under geoapi.mesh, each mapped to its own
  /// wrapper.
  /// </summary>
  class RepairSettingsPropertyConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeProperty("geoapi.mesh.RepairSettings", _getProperty);
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      RepairSettingsProperty ret = (cPtr == IntPtr.Zero) ? null : new RepairSettingsProperty(cPtr, false);
      return ret;
    }
  }

  class RepairStrategyPropertyConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeProperty("geoapi.mesh.RepairStrategy", _getProperty);
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      RepairStrategyProperty ret = (cPtr == IntPtr.Zero) ? null : new RepairStrategyProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// "geoapi.datamodel.Selection" is also registered by SelectionConverter, but through
  /// registerTypeDO and registerTypeDS. A property lookup on this key gives SelectionProperty,
  /// while a data-object lookup gives Selection.
  /// </summary>
  class SelectionPropertyConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeProperty("geoapi.datamodel.Selection", _getProperty);
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      SelectionProperty ret = (cPtr == IntPtr.Zero) ? null : new SelectionProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// The array-valued string key is "geoapi.datamodel.StringArray", distinct from the plain
  /// "string" key below.
  /// </summary>
  class StringArrayPropertyConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeProperty("geoapi.datamodel.StringArray", _getProperty);
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      StringArrayProperty ret = (cPtr == IntPtr.Zero) ? null : new StringArrayProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// The second bare primitive key. It yields StringProperty for a non-zero handle and null
  /// otherwise.
  /// </summary>
  class StringPropertyConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeProperty("string", _getProperty);
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      StringProperty ret = (cPtr == IntPtr.Zero) ? null : new StringProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Here "geoapi.datamodel.Surface" yields SurfaceProperty. SurfaceFeatureConverter registers the
  /// same key for data objects and returns a SurfaceFeature, not a class named Surface.
  /// </summary>
  class SurfacePropertyConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeProperty("geoapi.datamodel.Surface", _getProperty);
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      SurfaceProperty ret = (cPtr == IntPtr.Zero) ? null : new SurfaceProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Maps "geoapi.inspection.TargetRecreationInfo" to TargetRecreationInfoProperty.
  /// </summary>
  class TargetRecreationInfoPropertyConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeProperty("geoapi.inspection.TargetRecreationInfo", _getProperty);
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      TargetRecreationInfoProperty ret = (cPtr == IntPtr.Zero) ? null : new TargetRecreationInfoProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// The single Transform3D key lives under geoapi.math, while its array form below lives under
  /// geoapi.datamodel. Both prefixes must be matched exactly.
  /// </summary>
  class Transform3DPropertyConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeProperty("geoapi.math.Transform3D", _getProperty);
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      Transform3DProperty ret = (cPtr == IntPtr.Zero) ? null : new Transform3DProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Maps "geoapi.datamodel.Transform3DArray" to Transform3DArrayProperty.
  /// </summary>
  class Transform3DArrayPropertyConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeProperty("geoapi.datamodel.Transform3DArray", _getProperty);
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      Transform3DArrayProperty ret = (cPtr == IntPtr.Zero) ? null : new Transform3DArrayProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Table and TableCell are separate keys, so a cell property converts to TableCellProperty on its
  /// own.
  /// </summary>
  class TablePropertyConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeProperty("geoapi.inspection.Table", _getProperty);
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      TableProperty ret = (cPtr == IntPtr.Zero) ? null : new TableProperty(cPtr, false);
      return ret;
    }
  }

  class TableCellPropertyConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeProperty("geoapi.inspection.TableCell", _getProperty);
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      TableCellProperty ret = (cPtr == IntPtr.Zero) ? null : new TableCellProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// TriangleSelection and VertexSelection are separate mesh-selection keys, distinct from the
  /// general "geoapi.datamodel.Selection".
  /// </summary>
  class TriangleSelectionPropertyConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeProperty("geoapi.mesh.TriangleSelection", _getProperty);
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      TriangleSelectionProperty ret = (cPtr == IntPtr.Zero) ? null : new TriangleSelectionProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Only the 2D vector has a math-prefixed key; there is no 2D array form registered in this file.
  /// </summary>
  class Vector2DPropertyConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeProperty("geoapi.math.Vector2D", _getProperty);
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      Vector2DProperty ret = (cPtr == IntPtr.Zero) ? null : new Vector2DProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Vector3DArray and Vector3DArray2D differ only by the 2D suffix. A lookup must carry the full
  /// string to reach the right wrapper.
  /// </summary>
  class Vector3DArrayPropertyConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeProperty("geoapi.datamodel.Vector3DArray", _getProperty);
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      Vector3DArrayProperty ret = (cPtr == IntPtr.Zero) ? null : new Vector3DArrayProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Maps "geoapi.datamodel.Vector3DArray2D" to Vector3DArray2DProperty.
  /// </summary>
  class Vector3DArray2DPropertyConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeProperty("geoapi.datamodel.Vector3DArray2D", _getProperty);
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      Vector3DArray2DProperty ret = (cPtr == IntPtr.Zero) ? null : new Vector3DArray2DProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// The single-vector key is under geoapi.math, while its array forms above are under
  /// geoapi.datamodel.
  /// </summary>
  class Vector3DPropertyConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeProperty("geoapi.math.Vector3D", _getProperty);
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      Vector3DProperty ret = (cPtr == IntPtr.Zero) ? null : new Vector3DProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// This key is also registered for data objects by DynamicDataObjectConverter. The property path
  /// gives DynamicDataObjectProperty, while the data-object path gives DynamicDataObject.
  /// </summary>
  class DynamicDataObjectPropertyConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeProperty("geoapi.datamodel.DynamicDataObject", _getProperty);
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      DynamicDataObjectProperty ret = (cPtr == IntPtr.Zero) ? null : new DynamicDataObjectProperty(cPtr, false);
      return ret;
    }
  }

  class VertexSelectionPropertyConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeProperty("geoapi.mesh.VertexSelection", _getProperty);
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      VertexSelectionProperty ret = (cPtr == IntPtr.Zero) ? null : new VertexSelectionProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// VoxelSpace is the only key here under geoapi.voxelspace.
  /// </summary>
  class VoxelSpacePropertyConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeProperty("geoapi.voxelspace.VoxelSpace", _getProperty);
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      VoxelSpaceProperty ret = (cPtr == IntPtr.Zero) ? null : new VoxelSpaceProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Printer is the only key here under geoapi.gpcore.
  /// </summary>
  class PrinterPropertyConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeProperty("geoapi.gpcore.Printer", _getProperty);
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      PrinterProperty ret = (cPtr == IntPtr.Zero) ? null : new PrinterProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Maps "geoapi.datamodel.Progress" to ProgressProperty.
  /// </summary>
  class ProgressPropertyConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeProperty("geoapi.datamodel.Progress", _getProperty);
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      ProgressProperty ret = (cPtr == IntPtr.Zero) ? null : new ProgressProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// The first of the data-object converters. They convert whole objects rather than properties,
  /// and each one registers two callbacks under one key.
  /// </summary>
  class TextureConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      // Registering both callbacks under the same key means a Texture can be reached from either a
      // DataObject or a DataEventSource.
      TypeConversionService.registerTypeDO("geoapi.image.Texture", _getDO);
      TypeConversionService.registerTypeDS("geoapi.image.Texture", _getDS);
    }

    /// <summary>
    /// Builds a Texture over the DataObject's native handle, passing true as the second argument,
    /// then calls grab() on the new wrapper before returning it. The property converters do neither
    /// of these steps.
    /// </summary>
    public static object _getDO(DataObject dataObject) {
      IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      // The returned object is a new Texture wrapper over the same native handle; the DataObject
      // argument itself is not what comes back.
      Texture ret = (cPtr == IntPtr.Zero) ? null : new Texture(cPtr, true);
      ret.grab();
      return ret;
    }

    /// <summary>
    /// Converts the source with toDataObject() first, then repeats _getDO's steps inline instead of
    /// calling _getDO. Any change to one path has to be copied to the other.
    /// </summary>
    public static object _getDS(DataEventSource dataSource) {
      // The DataObject obtained here is used only for its handle, so the result wraps that object,
      // not the event source.
      DataObject dataObject = dataSource.toDataObject();
      IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      Texture ret = (cPtr == IntPtr.Zero) ? null : new Texture(cPtr, true);
      ret.grab();
      return ret;
    }

    /// <summary>
    /// For a non-zero handle, returns a generic ObjectProperty rather than a Texture-specific
    /// property type. The same body appears in each data-object converter in this file.
    /// </summary>
    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty ret = (cPtr == IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// ColorMap shares the geoapi.image prefix with Texture and follows the same two-callback
  /// registration.
  /// </summary>
  class ColorMapConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.image.ColorMap", _getDO);
      TypeConversionService.registerTypeDS("geoapi.image.ColorMap", _getDS);
    }

    /// <summary>
    /// The ColorMap is built with true and then given grab(), in the same order as in
    /// TextureConverter.
    /// </summary>
    public static object _getDO(DataObject dataObject) {
      IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      ColorMap ret = (cPtr == IntPtr.Zero) ? null : new ColorMap(cPtr, true);
      ret.grab();
      return ret;
    }

    public static object _getDS(DataEventSource dataSource) {
      DataObject dataObject = dataSource.toDataObject();
      IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      ColorMap ret = (cPtr == IntPtr.Zero) ? null : new ColorMap(cPtr, true);
      ret.grab();
      return ret;
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty ret = (cPtr == IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Converts "geoapi.datamodel.PlatformBuildInfo" objects from either a DataObject or an event
  /// source.
  /// </summary>
  class PlatformBuildInfoConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.datamodel.PlatformBuildInfo", _getDO);
      TypeConversionService.registerTypeDS("geoapi.datamodel.PlatformBuildInfo", _getDS);
    }

    public static object _getDO(DataObject dataObject) {
      IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      PlatformBuildInfo ret = (cPtr == IntPtr.Zero) ? null : new PlatformBuildInfo(cPtr, true);
      ret.grab();
      return ret;
    }

    public static object _getDS(DataEventSource dataSource) {
      DataObject dataObject = dataSource.toDataObject();
      IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      PlatformBuildInfo ret = (cPtr == IntPtr.Zero) ? null : new PlatformBuildInfo(cPtr, true);
      ret.grab();
      return ret;
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty ret = (cPtr == IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Pairs with DynamicDataObjectPropertyConverter, which registers the same key through
  /// registerTypeProperty.
  /// </summary>
  class DynamicDataObjectConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.datamodel.DynamicDataObject", _getDO);
      TypeConversionService.registerTypeDS("geoapi.datamodel.DynamicDataObject", _getDS);
    }

    public static object _getDO(DataObject dataObject) {
      IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      DynamicDataObject ret = (cPtr == IntPtr.Zero) ? null : new DynamicDataObject(cPtr, true);
      ret.grab();
      return ret;
    }

    /// <summary>
    /// toDataObject() runs before the handle is read; the DynamicDataObject wraps the resulting
    /// DataObject's handle.
    /// </summary>
    public static object _getDS(DataEventSource dataSource) {
      DataObject dataObject = dataSource.toDataObject();
      IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      DynamicDataObject ret = (cPtr == IntPtr.Zero) ? null : new DynamicDataObject(cPtr, true);
      ret.grab();
      return ret;
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty ret = (cPtr == IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Keyed "geoapi.datamodel.Geometry". Both callbacks return a Geometry wrapper.
  /// </summary>
  class GeometryConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.datamodel.Geometry", _getDO);
      TypeConversionService.registerTypeDS("geoapi.datamodel.Geometry", _getDS);
    }

    public static object _getDO(DataObject dataObject) {
      IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      Geometry ret = (cPtr == IntPtr.Zero) ? null : new Geometry(cPtr, true);
      ret.grab();
      return ret;
    }

    public static object _getDS(DataEventSource dataSource) {
      DataObject dataObject = dataSource.toDataObject();
      IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      Geometry ret = (cPtr == IntPtr.Zero) ? null : new Geometry(cPtr, true);
      ret.grab();
      return ret;
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty ret = (cPtr == IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Pairs with SelectionPropertyConverter on the same key. This class covers the DataObject and
  /// DataEventSource callbacks, and that one covers properties.
  /// </summary>
  class SelectionConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.datamodel.Selection", _getDO);
      TypeConversionService.registerTypeDS("geoapi.datamodel.Selection", _getDS);
    }

    public static object _getDO(DataObject dataObject) {
      IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      Selection ret = (cPtr == IntPtr.Zero) ? null : new Selection(cPtr, true);
      ret.grab();
      return ret;
    }

    public static object _getDS(DataEventSource dataSource) {
      DataObject dataObject = dataSource.toDataObject();
      IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      Selection ret = (cPtr == IntPtr.Zero) ? null : new Selection(cPtr, true);
      ret.grab();
      return ret;
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty ret = (cPtr == IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Feature is the only key here under geoapi.features.
  /// </summary>
  class FeatureConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.features.Feature", _getDO);
      TypeConversionService.registerTypeDS("geoapi.features.Feature", _getDS);
    }

    public static object _getDO(DataObject dataObject) {
      IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      Feature ret = (cPtr == IntPtr.Zero) ? null : new Feature(cPtr, true);
      ret.grab();
      return ret;
    }

    public static object _getDS(DataEventSource dataSource) {
      DataObject dataObject = dataSource.toDataObject();
      IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      Feature ret = (cPtr == IntPtr.Zero) ? null : new Feature(cPtr, true);
      ret.grab();
      return ret;
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty ret = (cPtr == IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// The class name and wrapper say SurfaceFeature, but the key is "geoapi.datamodel.Surface".
  /// Lookups must use that key to reach this converter.
  /// </summary>
  class SurfaceFeatureConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.datamodel.Surface", _getDO);
      TypeConversionService.registerTypeDS("geoapi.datamodel.Surface", _getDS);
    }

    /// <summary>
    /// A DataObject registered under the Surface key comes back as a SurfaceFeature, built with
    /// true and then grabbed.
    /// </summary>
    public static object _getDO(DataObject dataObject) {
      IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      SurfaceFeature ret = (cPtr == IntPtr.Zero) ? null : new SurfaceFeature(cPtr, true);
      ret.grab();
      return ret;
    }

    public static object _getDS(DataEventSource dataSource) {
      DataObject dataObject = dataSource.toDataObject();
      IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      SurfaceFeature ret = (cPtr == IntPtr.Zero) ? null : new SurfaceFeature(cPtr, true);
      ret.grab();
      return ret;
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty ret = (cPtr == IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Keyed "geoapi.datamodel.DataObjectInstance". Both callbacks return a DataObjectInstance.
  /// </summary>
  class DataObjectInstanceConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.datamodel.DataObjectInstance", _getDO);
      TypeConversionService.registerTypeDS("geoapi.datamodel.DataObjectInstance", _getDS);
    }

    public static object _getDO(DataObject dataObject) {
      IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      DataObjectInstance ret = (cPtr == IntPtr.Zero) ? null : new DataObjectInstance(cPtr, true);
      ret.grab();
      return ret;
    }

    public static object _getDS(DataEventSource dataSource) {
      DataObject dataObject = dataSource.toDataObject();
      IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      DataObjectInstance ret = (cPtr == IntPtr.Zero) ? null : new DataObjectInstance(cPtr, true);
      ret.grab();
      return ret;
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty ret = (cPtr == IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// FileOpenOptions and FileSaveOptions are separate keys, each converted to its own wrapper type.
  /// </summary>
  class FileOpenOptionsConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.datamodel.FileOpenOptions", _getDO);
      TypeConversionService.registerTypeDS("geoapi.datamodel.FileOpenOptions", _getDS);
    }

    public static object _getDO(DataObject dataObject) {
      IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      FileOpenOptions ret = (cPtr == IntPtr.Zero) ? null : new FileOpenOptions(cPtr, true);
      ret.grab();
      return ret;
    }

    public static object _getDS(DataEventSource dataSource) {
      DataObject dataObject = dataSource.toDataObject();
      IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      FileOpenOptions ret = (cPtr == IntPtr.Zero) ? null : new FileOpenOptions(cPtr, true);
      ret.grab();
      return ret;
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty ret = (cPtr == IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Converts "geoapi.datamodel.FileSaveOptions" objects from either a DataObject or an event
  /// source.
  /// </summary>
  class FileSaveOptionsConverter {
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.datamodel.FileSaveOptions", _getDO);
      TypeConversionService.registerTypeDS("geoapi.datamodel.FileSaveOptions", _getDS);
    }

    public static object _getDO(DataObject dataObject) {
      IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      FileSaveOptions ret = (cPtr == IntPtr.Zero) ? null : new FileSaveOptions(cPtr, true);
      ret.grab();
      return ret;
    }

    public static object _getDS(DataEventSource dataSource) {
      DataObject dataObject = dataSource.toDataObject();
      IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      FileSaveOptions ret = (cPtr == IntPtr.Zero) ? null : new FileSaveOptions(cPtr, true);
      ret.grab();
      return ret;
    }

    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty ret = (cPtr == IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return ret;
    }
  }

  partial class CADModelConverter {
    /// <summary>
    /// Registers the "geoapi.cad.CADModel" key for both the DataObject and the DataEventSource
    /// callbacks.
    /// </summary>
    [TypeRegistration()]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.cad.CADModel", _getDO);
      TypeConversionService.registerTypeDS("geoapi.cad.CADModel", _getDS);
    }

    /// <summary>
    /// The CADModel is built over the DataObject's handle with true, then grab() is called on it.
    /// </summary>
    public static object _getDO(DataObject dataObject) {
      IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      CADModel ret = (cPtr == IntPtr.Zero) ? null : new CADModel(cPtr, true);
      ret.grab();
      return ret;
    }

    /// <summary>
    /// Like the other _getDS methods, it converts to a DataObject first and then repeats the _getDO
    /// steps inline.
    /// </summary>
    public static object _getDS(DataEventSource dataSource) {
      DataObject dataObject = dataSource.toDataObject();
      IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      CADModel ret = (cPtr == IntPtr.Zero) ? null : new CADModel(cPtr, true);
      ret.grab();
      return ret;
    }

    /// <summary>
    /// Returns the generic ObjectProperty, not a CAD-specific property type, or null for a zero
    /// handle.
    /// </summary>
    public static object _getProperty(Property p) {
      IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty ret = (cPtr == IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return ret;
    }
  }
}
}
