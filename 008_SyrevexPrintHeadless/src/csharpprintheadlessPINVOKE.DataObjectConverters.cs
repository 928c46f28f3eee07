/*
 * Connects native data-model type keys to C# wrapper classes, so that data objects and event
 * sources from the native side come back as typed wrappers. Each converter class ties one string
 * key to one wrapper type. Its registerTypeConversion method, marked with [TypeRegistration],
 * gives TypeConversionService a ConvertDO delegate and a ConvertDS delegate under that one key.
 * The DS path turns a DataEventSource into a DataObject and then repeats the DO steps, so both
 * paths reach the same native pointer. A zero pointer becomes null; otherwise a wrapper is built
 * over the pointer, grabbed and returned as Object. The converters are static and hold no fields.
 */
using System;

namespace Syrevex.Print.Headless {
partial class csharpprintheadlessPINVOKE {

  partial class CADModelConverter {
    /// <summary>
    /// Public parameterless constructor with an empty body, so creating a CADModelConverter runs no
    /// setup of its own and registers no conversion key.
    /// </summary>
    public CADModelConverter() {
    }
  }

  /// <summary>
  /// Converter for CurveSet wrappers, keyed by geoapi.curveset.Curves. The key names the native
  /// type rather than the C# class, so a lookup has to use this exact string. Most converter
  /// classes below repeat this three-method layout and differ only in key string and wrapper type.
  /// </summary>
  class CurveSetConverter {
    /// <summary>
    /// This method only records the two delegates in TypeConversionService; the conversions
    /// themselves run later, when the service invokes _getDO or _getDS. It keeps no state of its
    /// own, and the class has no fields.
    /// </summary>
    [TypeRegistration]
    public static void registerTypeConversion() {
      // Registers the DataObject path. The next line registers the DataEventSource path under the
      // identical key string, so both kinds of input for one native type reach this same class.
      // Editing one key without the other would send the two inputs to different converters.
      TypeConversionService.registerTypeDO("geoapi.curveset.Curves",     new TypeConversionService.ConvertDO(_getDO));
      TypeConversionService.registerTypeDS("geoapi.curveset.Curves",     new TypeConversionService.ConvertDS(_getDS));
    }
    /// <summary>
    /// Turns a DataObject into a CurveSet wrapper. It reads the native pointer, returns null when
    /// that pointer is zero, and otherwise wraps, grabs and returns it. The return type is Object
    /// to fit the ConvertDO delegate, so a caller casts the result back to CurveSet.
    /// </summary>
    public static Object _getDO(DataObject dataObject) {
      // The result of getCPtr exposes the raw native pointer through Handle. Only that IntPtr is
      // kept, and the zero test below is made on it.
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      // Zero case: a DataObject that holds no native object yields null instead of a wrapper over
      // a null pointer. Non-zero case: the wrapper is built over the same pointer with true as the
      // second constructor argument, unlike the false passed for ObjectProperty in _getProperty.
      CurveSet o = (cPtr == global::System.IntPtr.Zero) ? null : new CurveSet(cPtr, true);
      // grab is called on every non-null wrapper before it is returned from both _getDO and _getDS. Callers
      // therefore receive a wrapper that has already been grabbed.
      if (o != null) o.grab();
      // Boxed as Object. For a zero pointer this is null and grab has not run, so callers must
      // test for null before using the wrapper.
      return o;
    }
    /// <summary>
    /// Gives the same result as _getDO, starting from a DataEventSource. The source is first
    /// converted to a DataObject, and the pointer test, wrapping and grab then match _getDO step
    /// for step.
    /// </summary>
    public static Object _getDS(DataEventSource dataSource) {
      // dataSource is used without a null check, so a null source throws NullReferenceException
      // here before any pointer is read.
      DataObject dataObject = dataSource.toDataObject();
      // From here on the method uses only the DataObject produced by toDataObject; the
      // DataEventSource itself plays no further part.
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      CurveSet o = (cPtr == global::System.IntPtr.Zero) ? null : new CurveSet(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    /// <summary>
    /// Wraps a Property's native pointer as an ObjectProperty, not as a CurveSet. It passes false
    /// as the second constructor argument and calls no grab, unlike _getDO and _getDS.
    /// </summary>
    public static Object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      // A Property whose pointer is zero yields null. Any other pointer yields a new
      // ObjectProperty over that same pointer.
      ObjectProperty objProp = (cPtr == global::System.IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return objProp;
    }
  }

  /// <summary>
  /// Keyed by geoapi.griddedpoints.GriddedPoints and producing GriddedPoints wrappers. It follows
  /// the CurveSetConverter pattern: null for a zero pointer, and otherwise a grabbed wrapper built
  /// with true as the second argument.
  /// </summary>
  class GriddedPointsConverter {
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.griddedpoints.GriddedPoints",     new TypeConversionService.ConvertDO(_getDO));
      TypeConversionService.registerTypeDS("geoapi.griddedpoints.GriddedPoints",     new TypeConversionService.ConvertDS(_getDS));
    }
    /// <summary>
    /// Example: a DataObject whose handle is IntPtr.Zero returns null and skips grab. One with a
    /// non-zero handle returns a new GriddedPoints over that same pointer, already grabbed.
    /// </summary>
    public static Object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      GriddedPoints o = (cPtr == global::System.IntPtr.Zero) ? null : new GriddedPoints(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getDS(DataEventSource dataSource) {
      // Converting first means a DataEventSource and the DataObject it yields give wrappers over
      // the same native pointer.
      DataObject dataObject = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      GriddedPoints o = (cPtr == global::System.IntPtr.Zero) ? null : new GriddedPoints(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    /// <summary>
    /// The result does not depend on the converter's wrapper type. It is an ObjectProperty here,
    /// just as in CurveSetConverter.
    /// </summary>
    public static Object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty objProp = (cPtr == global::System.IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return objProp;
    }
  }

  /// <summary>
  /// Key geoapi.mesh.Attribute maps to the GeoAttribute wrapper. The C# class name adds a prefix
  /// the key lacks, so when tracing which converter a native type reaches, search by key string
  /// rather than by class name.
  /// </summary>
  class GeoAttributeConverter {
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.mesh.Attribute",     new TypeConversionService.ConvertDO(_getDO));
      TypeConversionService.registerTypeDS("geoapi.mesh.Attribute",     new TypeConversionService.ConvertDS(_getDS));
    }
    /// <summary>
    /// Attribute data objects arrive here through the DO path. A zero pointer gives null; anything
    /// else gives a grabbed GeoAttribute.
    /// </summary>
    public static Object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      GeoAttribute o = (cPtr == global::System.IntPtr.Zero) ? null : new GeoAttribute(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getDS(DataEventSource dataSource) {
      DataObject dataObject = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      GeoAttribute o = (cPtr == global::System.IntPtr.Zero) ? null : new GeoAttribute(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty objProp = (cPtr == global::System.IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return objProp;
    }
  }

  /// <summary>
  /// Key geoapi.mesh.Mesh, wrapper Mesh. This key shares the geoapi.mesh prefix with the attribute
  /// and instance converters, but each of the three registers a distinct full key.
  /// </summary>
  class MeshConverter {
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.mesh.Mesh",     new TypeConversionService.ConvertDO(_getDO));
      TypeConversionService.registerTypeDS("geoapi.mesh.Mesh",     new TypeConversionService.ConvertDS(_getDS));
    }
    public static Object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      // The wrapper is built over the pointer taken from the DataObject; no other data from the
      // DataObject goes into the Mesh.
      Mesh o = (cPtr == global::System.IntPtr.Zero) ? null : new Mesh(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    /// <summary>
    /// The DataEventSource is held only in the parameter. Only the DataObject it converts to is
    /// read, and only that object's pointer ends up in the Mesh.
    /// </summary>
    public static Object _getDS(DataEventSource dataSource) {
      DataObject dataObject = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      Mesh o = (cPtr == global::System.IntPtr.Zero) ? null : new Mesh(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty objProp = (cPtr == global::System.IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return objProp;
    }
  }

  /// <summary>
  /// Key geoapi.mesh.MeshInstance, wrapper MeshInstance. Both paths are registered under this one
  /// key, as in the other converters.
  /// </summary>
  class MeshInstanceConverter {
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.mesh.MeshInstance",     new TypeConversionService.ConvertDO(_getDO));
      TypeConversionService.registerTypeDS("geoapi.mesh.MeshInstance",     new TypeConversionService.ConvertDS(_getDS));
    }
    /// <summary>
    /// The null check and grab both act on the wrapper o. A zero pointer means no MeshInstance is
    /// created and nothing is grabbed.
    /// </summary>
    public static Object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      MeshInstance o = (cPtr == global::System.IntPtr.Zero) ? null : new MeshInstance(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getDS(DataEventSource dataSource) {
      DataObject dataObject = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      MeshInstance o = (cPtr == global::System.IntPtr.Zero) ? null : new MeshInstance(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty objProp = (cPtr == global::System.IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return objProp;
    }
  }

  /// <summary>
  /// Key geoapi.points.Points, wrapper Points. Here the key's last segment matches the class name,
  /// unlike the curveset key above.
  /// </summary>
  class PointsConverter {
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.points.Points",     new TypeConversionService.ConvertDO(_getDO));
      TypeConversionService.registerTypeDS("geoapi.points.Points",     new TypeConversionService.ConvertDS(_getDS));
    }
    public static Object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      // Example: a non-zero handle yields new Points(handle, true), which is grabbed before it is
      // returned; IntPtr.Zero yields null.
      Points o = (cPtr == global::System.IntPtr.Zero) ? null : new Points(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getDS(DataEventSource dataSource) {
      DataObject dataObject = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      Points o = (cPtr == global::System.IntPtr.Zero) ? null : new Points(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty objProp = (cPtr == global::System.IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return objProp;
    }
  }

  /// <summary>
  /// Key geoapi.surfacing.RegionSet, wrapper RegionSet. Both delegates are registered under the
  /// same surfacing key.
  /// </summary>
  class RegionSetConverter {
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.surfacing.RegionSet",     new TypeConversionService.ConvertDO(_getDO));
      TypeConversionService.registerTypeDS("geoapi.surfacing.RegionSet",     new TypeConversionService.ConvertDS(_getDS));
    }
    public static Object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      RegionSet o = (cPtr == global::System.IntPtr.Zero) ? null : new RegionSet(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getDS(DataEventSource dataSource) {
      // The toDataObject conversion comes first; without it, no pointer could be read from the
      // event source.
      DataObject dataObject = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      RegionSet o = (cPtr == global::System.IntPtr.Zero) ? null : new RegionSet(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    /// <summary>
    /// Returns an ObjectProperty even for region sets. A zero Property pointer gives null.
    /// </summary>
    public static Object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty objProp = (cPtr == global::System.IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return objProp;
    }
  }

  /// <summary>
  /// Key geoapi.datamodel.OpaqueData, wrapper OpaqueData. The converter builds the wrapper over the
  /// pointer and reads none of the data itself.
  /// </summary>
  class OpaqueDataConverter {
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.datamodel.OpaqueData",     new TypeConversionService.ConvertDO(_getDO));
      TypeConversionService.registerTypeDS("geoapi.datamodel.OpaqueData",     new TypeConversionService.ConvertDS(_getDS));
    }
    public static Object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      // Only the pointer is passed on, so whatever the OpaqueData holds stays on the native side
      // behind that pointer.
      OpaqueData o = (cPtr == global::System.IntPtr.Zero) ? null : new OpaqueData(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getDS(DataEventSource dataSource) {
      DataObject dataObject = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      OpaqueData o = (cPtr == global::System.IntPtr.Zero) ? null : new OpaqueData(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty objProp = (cPtr == global::System.IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return objProp;
    }
  }

  /// <summary>
  /// Key geoapi.gpcore.Printer, wrapper Printer. This is the first of three converters keyed under
  /// the geoapi.gpcore prefix.
  /// </summary>
  class PrinterConverter {
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.gpcore.Printer",     new TypeConversionService.ConvertDO(_getDO));
      TypeConversionService.registerTypeDS("geoapi.gpcore.Printer",     new TypeConversionService.ConvertDS(_getDS));
    }
    /// <summary>
    /// A zero pointer gives null; otherwise a grabbed Printer over that pointer is returned.
    /// </summary>
    public static Object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      Printer o = (cPtr == global::System.IntPtr.Zero) ? null : new Printer(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getDS(DataEventSource dataSource) {
      DataObject dataObject = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      Printer o = (cPtr == global::System.IntPtr.Zero) ? null : new Printer(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty objProp = (cPtr == global::System.IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return objProp;
    }
  }

  /// <summary>
  /// Key geoapi.gpcore.AutoOrientationInitialInfo, wrapper AutoOrientationInitialInfo. Here the
  /// key's last segment matches the class name exactly.
  /// </summary>
  class AutoOrientationInitialInfoConverter {
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.gpcore.AutoOrientationInitialInfo",     new TypeConversionService.ConvertDO(_getDO));
      TypeConversionService.registerTypeDS("geoapi.gpcore.AutoOrientationInitialInfo",     new TypeConversionService.ConvertDS(_getDS));
    }
    public static Object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      AutoOrientationInitialInfo o = (cPtr == global::System.IntPtr.Zero) ? null : new AutoOrientationInitialInfo(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getDS(DataEventSource dataSource) {
      DataObject dataObject = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      AutoOrientationInitialInfo o = (cPtr == global::System.IntPtr.Zero) ? null : new AutoOrientationInitialInfo(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    /// <summary>
    /// As in every converter above, the property path ignores the AutoOrientationInitialInfo type
    /// and yields an ObjectProperty without grab.
    /// </summary>
    public static Object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty objProp = (cPtr == global::System.IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return objProp;
    }
  }

  /// <summary>
  /// Key geoapi.gpcore.QualityCheckResult, wrapper QualityCheckResult. This is the last of the
  /// gpcore-keyed converters.
  /// </summary>
  class QualityCheckResultConverter {
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.gpcore.QualityCheckResult",     new TypeConversionService.ConvertDO(_getDO));
      TypeConversionService.registerTypeDS("geoapi.gpcore.QualityCheckResult",     new TypeConversionService.ConvertDS(_getDS));
    }
    public static Object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      QualityCheckResult o = (cPtr == global::System.IntPtr.Zero) ? null : new QualityCheckResult(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getDS(DataEventSource dataSource) {
      DataObject dataObject = dataSource.toDataObject();
      // The pointer comes from the DataObject made on the line above, so a source that converts to
      // a DataObject with a zero handle yields null.
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      QualityCheckResult o = (cPtr == global::System.IntPtr.Zero) ? null : new QualityCheckResult(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty objProp = (cPtr == global::System.IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return objProp;
    }
  }

  /// <summary>
  /// Key geoapi.watson.WatsonData, wrapper WatsonData. The converters from here through
  /// WatsonMaterialEstParametersConverter all register keys under the geoapi.watson prefix.
  /// </summary>
  class WatsonDataConverter {
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.watson.WatsonData",     new TypeConversionService.ConvertDO(_getDO));
      TypeConversionService.registerTypeDS("geoapi.watson.WatsonData",     new TypeConversionService.ConvertDS(_getDS));
    }
    public static Object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      WatsonData o = (cPtr == global::System.IntPtr.Zero) ? null : new WatsonData(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getDS(DataEventSource dataSource) {
      DataObject dataObject = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      WatsonData o = (cPtr == global::System.IntPtr.Zero) ? null : new WatsonData(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty objProp = (cPtr == global::System.IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return objProp;
    }
  }

  /// <summary>
  /// Key geoapi.watson.WatsonPlatform, wrapper WatsonPlatform. It registers the same two paths as
  /// its neighbours.
  /// </summary>
  class WatsonPlatformConverter {
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.watson.WatsonPlatform",     new TypeConversionService.ConvertDO(_getDO));
      TypeConversionService.registerTypeDS("geoapi.watson.WatsonPlatform",     new TypeConversionService.ConvertDS(_getDS));
    }
    public static Object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      WatsonPlatform o = (cPtr == global::System.IntPtr.Zero) ? null : new WatsonPlatform(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getDS(DataEventSource dataSource) {
      DataObject dataObject = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      WatsonPlatform o = (cPtr == global::System.IntPtr.Zero) ? null : new WatsonPlatform(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty objProp = (cPtr == global::System.IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return objProp;
    }
  }

  /// <summary>
  /// Key geoapi.watson.Dimension, wrapper Dimension. The short class name is qualified only through
  /// this key, so the key string is what separates it from any other type named Dimension.
  /// </summary>
  class DimensionConverter {
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.watson.Dimension",     new TypeConversionService.ConvertDO(_getDO));
      TypeConversionService.registerTypeDS("geoapi.watson.Dimension",     new TypeConversionService.ConvertDS(_getDS));
    }
    public static Object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      // Zero pointer gives null; otherwise a grabbed Dimension built with true as the second
      // argument.
      Dimension o = (cPtr == global::System.IntPtr.Zero) ? null : new Dimension(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getDS(DataEventSource dataSource) {
      DataObject dataObject = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      Dimension o = (cPtr == global::System.IntPtr.Zero) ? null : new Dimension(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty objProp = (cPtr == global::System.IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return objProp;
    }
  }

  /// <summary>
  /// Key geoapi.watson.VentDrainHoleInfo, wrapper VentDrainHoleInfo. It uses the same pointer test,
  /// wrap and grab on both paths.
  /// </summary>
  class VentDrainHoleInfoConverter {
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.watson.VentDrainHoleInfo",     new TypeConversionService.ConvertDO(_getDO));
      TypeConversionService.registerTypeDS("geoapi.watson.VentDrainHoleInfo",     new TypeConversionService.ConvertDS(_getDS));
    }
    public static Object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      VentDrainHoleInfo o = (cPtr == global::System.IntPtr.Zero) ? null : new VentDrainHoleInfo(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getDS(DataEventSource dataSource) {
      DataObject dataObject = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      VentDrainHoleInfo o = (cPtr == global::System.IntPtr.Zero) ? null : new VentDrainHoleInfo(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty objProp = (cPtr == global::System.IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return objProp;
    }
  }

  /// <summary>
  /// Key geoapi.watson.SLAPrintStyleInfo, wrapper SLAPrintStyleInfo. This key sits under the watson
  /// prefix, not under the slalib prefix used by the SLA converters near the end.
  /// </summary>
  class SLAPrintStyleInfoConverter {
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.watson.SLAPrintStyleInfo",     new TypeConversionService.ConvertDO(_getDO));
      TypeConversionService.registerTypeDS("geoapi.watson.SLAPrintStyleInfo",     new TypeConversionService.ConvertDS(_getDS));
    }
    public static Object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      SLAPrintStyleInfo o = (cPtr == global::System.IntPtr.Zero) ? null : new SLAPrintStyleInfo(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getDS(DataEventSource dataSource) {
      DataObject dataObject = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      SLAPrintStyleInfo o = (cPtr == global::System.IntPtr.Zero) ? null : new SLAPrintStyleInfo(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty objProp = (cPtr == global::System.IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return objProp;
    }
  }

  /// <summary>
  /// Key geoapi.watson.WatsonFontInfo, wrapper WatsonFontInfo. The DO and DS delegates are
  /// registered under this one key.
  /// </summary>
  class WatsonFontInfoConverter {
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.watson.WatsonFontInfo",     new TypeConversionService.ConvertDO(_getDO));
      TypeConversionService.registerTypeDS("geoapi.watson.WatsonFontInfo",     new TypeConversionService.ConvertDS(_getDS));
    }
    public static Object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      WatsonFontInfo o = (cPtr == global::System.IntPtr.Zero) ? null : new WatsonFontInfo(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getDS(DataEventSource dataSource) {
      DataObject dataObject = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      WatsonFontInfo o = (cPtr == global::System.IntPtr.Zero) ? null : new WatsonFontInfo(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty objProp = (cPtr == global::System.IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return objProp;
    }
  }

  /// <summary>
  /// Key geoapi.watson.MaterialInfo, wrapper MaterialInfo. The next converter also handles material
  /// data, but under its own distinct key.
  /// </summary>
  class MaterialInfoConverter {
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.watson.MaterialInfo",     new TypeConversionService.ConvertDO(_getDO));
      TypeConversionService.registerTypeDS("geoapi.watson.MaterialInfo",     new TypeConversionService.ConvertDS(_getDS));
    }
    public static Object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      MaterialInfo o = (cPtr == global::System.IntPtr.Zero) ? null : new MaterialInfo(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getDS(DataEventSource dataSource) {
      DataObject dataObject = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      MaterialInfo o = (cPtr == global::System.IntPtr.Zero) ? null : new MaterialInfo(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty objProp = (cPtr == global::System.IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return objProp;
    }
  }

  /// <summary>
  /// Key geoapi.watson.WatsonMaterialEstParameters, wrapper WatsonMaterialEstParameters. This is
  /// the last converter under the watson prefix.
  /// </summary>
  class WatsonMaterialEstParametersConverter {
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.watson.WatsonMaterialEstParameters",     new TypeConversionService.ConvertDO(_getDO));
      TypeConversionService.registerTypeDS("geoapi.watson.WatsonMaterialEstParameters",     new TypeConversionService.ConvertDS(_getDS));
    }
    public static Object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      WatsonMaterialEstParameters o = (cPtr == global::System.IntPtr.Zero) ? null : new WatsonMaterialEstParameters(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getDS(DataEventSource dataSource) {
      DataObject dataObject = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      WatsonMaterialEstParameters o = (cPtr == global::System.IntPtr.Zero) ? null : new WatsonMaterialEstParameters(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty objProp = (cPtr == global::System.IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return objProp;
    }
  }

  /// <summary>
  /// This converter registers both of its paths under the key given below.
  /// EvaluateMeshPrintabilityInfoConverter and EvaluateOptimalPrintDirectionInfoConverter register
  /// under the native names of their own types, so each type keeps its own converter.
  /// </summary>
  class GetPrinterPropertiesInfoConverter {
    /// <summary>
    /// Registers GetPrinterPropertiesInfo for both paths under the single key literal on the two
    /// lines below. A lookup has to use that same literal to reach this converter.
    /// </summary>
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("",     new TypeConversionService.ConvertDO(_getDO));
      TypeConversionService.registerTypeDS("",     new TypeConversionService.ConvertDS(_getDS));
    }
    /// <summary>
    /// Produces GetPrinterPropertiesInfo wrappers by the same zero test, wrap and grab as the other
    /// converters.
    /// </summary>
    public static Object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      GetPrinterPropertiesInfo o = (cPtr == global::System.IntPtr.Zero) ? null : new GetPrinterPropertiesInfo(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getDS(DataEventSource dataSource) {
      DataObject dataObject = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      GetPrinterPropertiesInfo o = (cPtr == global::System.IntPtr.Zero) ? null : new GetPrinterPropertiesInfo(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty objProp = (cPtr == global::System.IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return objProp;
    }
  }

  /// <summary>
  /// The key geoapi.masterdatalib.MeshAnalysisMasterData leads to EvaluateMeshPrintabilityInfo
  /// wrappers. The key and the class name share no words, so this pairing can only be found here.
  /// </summary>
  class EvaluateMeshPrintabilityInfoConverter {
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.masterdatalib.MeshAnalysisMasterData",     new TypeConversionService.ConvertDO(_getDO));
      TypeConversionService.registerTypeDS("geoapi.masterdatalib.MeshAnalysisMasterData",     new TypeConversionService.ConvertDS(_getDS));
    }
    public static Object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      // A non-zero pointer read from a MeshAnalysisMasterData object becomes an
      // EvaluateMeshPrintabilityInfo wrapper; a zero pointer gives null.
      EvaluateMeshPrintabilityInfo o = (cPtr == global::System.IntPtr.Zero) ? null : new EvaluateMeshPrintabilityInfo(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getDS(DataEventSource dataSource) {
      DataObject dataObject = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      EvaluateMeshPrintabilityInfo o = (cPtr == global::System.IntPtr.Zero) ? null : new EvaluateMeshPrintabilityInfo(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty objProp = (cPtr == global::System.IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return objProp;
    }
  }

  /// <summary>
  /// The key geoapi.masterdatalib.OptimalPrintDirectionList maps to
  /// EvaluateOptimalPrintDirectionInfo wrappers. As with the converter above, the key and the class
  /// name differ, so search by key string.
  /// </summary>
  class EvaluateOptimalPrintDirectionInfoConverter {
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.masterdatalib.OptimalPrintDirectionList",     new TypeConversionService.ConvertDO(_getDO));
      TypeConversionService.registerTypeDS("geoapi.masterdatalib.OptimalPrintDirectionList",     new TypeConversionService.ConvertDS(_getDS));
    }
    public static Object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      EvaluateOptimalPrintDirectionInfo o = (cPtr == global::System.IntPtr.Zero) ? null : new EvaluateOptimalPrintDirectionInfo(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    /// <summary>
    /// The DataEventSource is converted first, then handled exactly as in _getDO above, ending in a
    /// grabbed EvaluateOptimalPrintDirectionInfo or null.
    /// </summary>
    public static Object _getDS(DataEventSource dataSource) {
      DataObject dataObject = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      EvaluateOptimalPrintDirectionInfo o = (cPtr == global::System.IntPtr.Zero) ? null : new EvaluateOptimalPrintDirectionInfo(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty objProp = (cPtr == global::System.IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return objProp;
    }
  }

  /// <summary>
  /// Key geoapi.slalib.SLARegionManager, wrapper GPSLARegionManager. The C# name adds a GP prefix
  /// the key lacks, and each slalib converter below does the same.
  /// </summary>
  class GPSLARegionManagerConverter {
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.slalib.SLARegionManager",     new TypeConversionService.ConvertDO(_getDO));
      TypeConversionService.registerTypeDS("geoapi.slalib.SLARegionManager",     new TypeConversionService.ConvertDS(_getDS));
    }
    public static Object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      GPSLARegionManager o = (cPtr == global::System.IntPtr.Zero) ? null : new GPSLARegionManager(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getDS(DataEventSource dataSource) {
      DataObject dataObject = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      GPSLARegionManager o = (cPtr == global::System.IntPtr.Zero) ? null : new GPSLARegionManager(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty objProp = (cPtr == global::System.IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return objProp;
    }
  }

  /// <summary>
  /// Key geoapi.slalib.SLASupportParam, wrapper GPSLASupportParam. The key and class differ only by
  /// the GP prefix.
  /// </summary>
  class GPSLASupportParamConverter {
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.slalib.SLASupportParam",     new TypeConversionService.ConvertDO(_getDO));
      TypeConversionService.registerTypeDS("geoapi.slalib.SLASupportParam",     new TypeConversionService.ConvertDS(_getDS));
    }
    public static Object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      GPSLASupportParam o = (cPtr == global::System.IntPtr.Zero) ? null : new GPSLASupportParam(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getDS(DataEventSource dataSource) {
      DataObject dataObject = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      GPSLASupportParam o = (cPtr == global::System.IntPtr.Zero) ? null : new GPSLASupportParam(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty objProp = (cPtr == global::System.IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return objProp;
    }
  }

  /// <summary>
  /// Key geoapi.slalib.AnchorPositionAcquisitionParams, wrapper GPAnchorPositionAcquisitionParams.
  /// </summary>
  class GPAnchorPositionAcquisitionParamsConverter {
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.slalib.AnchorPositionAcquisitionParams",     new TypeConversionService.ConvertDO(_getDO));
      TypeConversionService.registerTypeDS("geoapi.slalib.AnchorPositionAcquisitionParams",     new TypeConversionService.ConvertDS(_getDS));
    }
    public static Object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      GPAnchorPositionAcquisitionParams o = (cPtr == global::System.IntPtr.Zero) ? null : new GPAnchorPositionAcquisitionParams(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getDS(DataEventSource dataSource) {
      DataObject dataObject = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      GPAnchorPositionAcquisitionParams o = (cPtr == global::System.IntPtr.Zero) ? null : new GPAnchorPositionAcquisitionParams(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty objProp = (cPtr == global::System.IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return objProp;
    }
  }

  /// <summary>
  /// Key geoapi.slalib.GridTypeSLASupportParams, wrapper GPGridTypeSLASupportParams. The next
  /// converter handles the bridge-type parameters under a separate key.
  /// </summary>
  class GPGridTypeSLASupportParamsConverter {
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.slalib.GridTypeSLASupportParams",     new TypeConversionService.ConvertDO(_getDO));
      TypeConversionService.registerTypeDS("geoapi.slalib.GridTypeSLASupportParams",     new TypeConversionService.ConvertDS(_getDS));
    }
    public static Object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      GPGridTypeSLASupportParams o = (cPtr == global::System.IntPtr.Zero) ? null : new GPGridTypeSLASupportParams(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getDS(DataEventSource dataSource) {
      DataObject dataObject = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      GPGridTypeSLASupportParams o = (cPtr == global::System.IntPtr.Zero) ? null : new GPGridTypeSLASupportParams(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
    public static Object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      ObjectProperty objProp = (cPtr == global::System.IntPtr.Zero) ? null : new ObjectProperty(cPtr, false);
      return objProp;
    }
  }

  partial class GPBridgeTypeSLASupportParamsConverter {
    /// <summary>
    /// Key geoapi.slalib.BridgeTypeSLASupportParams, wrapper GPBridgeTypeSLASupportParams. The
    /// class is declared partial, unlike the converters from CurveSetConverter onward.
    /// </summary>
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.slalib.BridgeTypeSLASupportParams",     new TypeConversionService.ConvertDO(_getDO));
      TypeConversionService.registerTypeDS("geoapi.slalib.BridgeTypeSLASupportParams",     new TypeConversionService.ConvertDS(_getDS));
    }
    /// <summary>
    /// Same DO steps as the other converters: a zero pointer gives null; otherwise a grabbed
    /// GPBridgeTypeSLASupportParams is returned as Object.
    /// </summary>
    public static Object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      GPBridgeTypeSLASupportParams o = (cPtr == global::System.IntPtr.Zero) ? null : new GPBridgeTypeSLASupportParams(cPtr, true);
      if (o != null) o.grab();
      return o;
    }
  }
}
}
