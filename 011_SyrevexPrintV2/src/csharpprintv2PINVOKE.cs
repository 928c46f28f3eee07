/*
 * Wraps native objects held by generic Syrevex.Api.V2 containers in typed Syrevex.Print.V2
 * classes. Each registerTypeConversion method hands its class's _getDO and _getDS methods to
 * TypeConversionService under one literal type-name key. _getDO reads the native address out of a
 * DataObject and wraps it, returning null for a zero address. _getDS first turns a DataEventSource
 * into a DataObject and then takes the same steps. _getProperty wraps a Property's address as a
 * plain ObjectProperty. The nested classes hold no fields, so the service's registrations are the
 * only link between them and the rest of the program.
 */
namespace Syrevex.Print.V2 {
using System;

partial class csharpprintv2PINVOKE {

  partial class GetPrinterPropertiesInfoConverter {
    /// <summary>
    /// Builds a GetPrinterPropertiesInfo on the same native address the DataObject holds. The
    /// parameter list and Object return type match every _getDO in this file, which is the shape
    /// the ConvertDO delegates below are built from.
    /// </summary>
    public static global::System.Object _getDO(Syrevex.Api.V2.DataObject dataObject) {
       // getCPtr returns a handle structure, and only its Handle address travels on to the wrapper
       // constructor.
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       // A zero address gives null, not a wrapper around nothing. For example, ptr == IntPtr.Zero
       // returns null, and any nonzero ptr returns a new wrapper built on that address with false
       // as its second argument. Nothing in this method releases the native object.
       global::Syrevex.Print.V2.GetPrinterPropertiesInfo ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.GetPrinterPropertiesInfo(ptr, false);
       return ret;
    }

    /// <summary>
    /// Does the same conversion as _getDO, but starts from a DataEventSource. A null dataSource
    /// throws NullReferenceException at toDataObject, before any pointer check is reached.
    /// </summary>
    public static global::System.Object _getDS(Syrevex.Api.V2.DataEventSource dataSource) {
       // Converting to a DataObject first means every step after this line is the same as in
       // _getDO.
       global::Syrevex.Api.V2.DataObject dataObject = dataSource.toDataObject();
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       // The zero-address rule is the same as in _getDO, so both entry points give null for the
       // same missing native object.
       global::Syrevex.Print.V2.GetPrinterPropertiesInfo ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.GetPrinterPropertiesInfo(ptr, false);
       return ret;
    }

    /// <summary>
    /// Wraps a Property's native address as a generic ObjectProperty, not as
    /// GetPrinterPropertiesInfo. Every converter in this file builds the same result type here, so
    /// this method does not depend on the class it sits in.
    /// </summary>
    public static global::System.Object _getProperty(Syrevex.Api.V2.Property p) {
       global::System.IntPtr ptr = Syrevex.Api.V2.Property.getCPtr(p).Handle;
       // A zero address yields null. Any other address yields an ObjectProperty built with false
       // as its second argument, as in the object wrappers above.
       global::Syrevex.Api.V2.ObjectProperty ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Api.V2.ObjectProperty(ptr, false);
       return ret;
    }
  }


  /// <summary>
  /// Converts containers registered under the key geoapi.masterdatalib.MeshAnalysisMasterData into
  /// EvaluateMeshPrintabilityInfo. The service is given the key string, not the class name.
  /// </summary>
  class EvaluateMeshPrintabilityInfoConverter {

    /// <summary>
    /// Registers this class's two entry points, one for DataObject and one for DataEventSource,
    /// under the same key string.
    /// </summary>
    [Syrevex.Api.V2.TypeRegistration()]
    public static void registerTypeConversion() {
       // The DataObject path is bound to _getDO through a ConvertDO delegate.
       Syrevex.Api.V2.TypeConversionService.registerTypeDO("geoapi.masterdatalib.MeshAnalysisMasterData", new Syrevex.Api.V2.TypeConversionService.ConvertDO(EvaluateMeshPrintabilityInfoConverter._getDO));
       // The key must match the one on the previous line character for character, or the two entry
       // points end up under different names.
       Syrevex.Api.V2.TypeConversionService.registerTypeDS("geoapi.masterdatalib.MeshAnalysisMasterData", new Syrevex.Api.V2.TypeConversionService.ConvertDS(EvaluateMeshPrintabilityInfoConverter._getDS));
    }

    /// <summary>
    /// Wraps the DataObject's native address as EvaluateMeshPrintabilityInfo, or returns null when
    /// the address is zero.
    /// </summary>
    public static global::System.Object _getDO(Syrevex.Api.V2.DataObject dataObject) {
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.EvaluateMeshPrintabilityInfo ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.EvaluateMeshPrintabilityInfo(ptr, false);
       return ret;
    }

    /// <summary>
    /// Converts through toDataObject and then follows the _getDO steps, so a null dataSource throws
    /// before the pointer check.
    /// </summary>
    public static global::System.Object _getDS(Syrevex.Api.V2.DataEventSource dataSource) {
       global::Syrevex.Api.V2.DataObject dataObject = dataSource.toDataObject();
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.EvaluateMeshPrintabilityInfo ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.EvaluateMeshPrintabilityInfo(ptr, false);
       return ret;
    }

    /// <summary>
    /// Gives a generic ObjectProperty for a Property, null when its address is zero.
    /// </summary>
    public static global::System.Object _getProperty(Syrevex.Api.V2.Property p) {
       global::System.IntPtr ptr = Syrevex.Api.V2.Property.getCPtr(p).Handle;
       global::Syrevex.Api.V2.ObjectProperty ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Api.V2.ObjectProperty(ptr, false);
       return ret;
    }
  }


  /// <summary>
  /// Converts containers keyed geoapi.masterdatalib.OptimalPrintDirectionList into
  /// EvaluateOptimalPrintDirectionInfo wrappers.
  /// </summary>
  class EvaluateOptimalPrintDirectionInfoConverter {

    /// <summary>
    /// Registers both conversion paths for the OptimalPrintDirectionList key, DataObject first and
    /// then DataEventSource.
    /// </summary>
    [Syrevex.Api.V2.TypeRegistration()]
    public static void registerTypeConversion() {
       Syrevex.Api.V2.TypeConversionService.registerTypeDO("geoapi.masterdatalib.OptimalPrintDirectionList", new Syrevex.Api.V2.TypeConversionService.ConvertDO(EvaluateOptimalPrintDirectionInfoConverter._getDO));
       // Uses the same key literal as the DataObject registration, so both paths are filed under
       // one name.
       Syrevex.Api.V2.TypeConversionService.registerTypeDS("geoapi.masterdatalib.OptimalPrintDirectionList", new Syrevex.Api.V2.TypeConversionService.ConvertDS(EvaluateOptimalPrintDirectionInfoConverter._getDS));
    }

    /// <summary>
    /// A nonzero address becomes an EvaluateOptimalPrintDirectionInfo built with false as its
    /// second argument, and a zero address becomes null.
    /// </summary>
    public static global::System.Object _getDO(Syrevex.Api.V2.DataObject dataObject) {
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.EvaluateOptimalPrintDirectionInfo ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.EvaluateOptimalPrintDirectionInfo(ptr, false);
       return ret;
    }

    /// <summary>
    /// The DataEventSource is turned into a DataObject before its handle is read, and a null source
    /// throws NullReferenceException at that call.
    /// </summary>
    public static global::System.Object _getDS(Syrevex.Api.V2.DataEventSource dataSource) {
       global::Syrevex.Api.V2.DataObject dataObject = dataSource.toDataObject();
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.EvaluateOptimalPrintDirectionInfo ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.EvaluateOptimalPrintDirectionInfo(ptr, false);
       return ret;
    }

    /// <summary>
    /// Returns an ObjectProperty, not an EvaluateOptimalPrintDirectionInfo, built from the
    /// Property's own handle.
    /// </summary>
    public static global::System.Object _getProperty(Syrevex.Api.V2.Property p) {
       global::System.IntPtr ptr = Syrevex.Api.V2.Property.getCPtr(p).Handle;
       global::Syrevex.Api.V2.ObjectProperty ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Api.V2.ObjectProperty(ptr, false);
       return ret;
    }
  }


  /// <summary>
  /// Maps the key geoapi.slalib.SLARegionManager to GPSLARegionManager wrappers.
  /// </summary>
  class GPSLARegionManagerConverter {

    /// <summary>
    /// Files _getDO and _getDS with the service under the SLARegionManager key.
    /// </summary>
    [Syrevex.Api.V2.TypeRegistration()]
    public static void registerTypeConversion() {
       Syrevex.Api.V2.TypeConversionService.registerTypeDO("geoapi.slalib.SLARegionManager", new Syrevex.Api.V2.TypeConversionService.ConvertDO(GPSLARegionManagerConverter._getDO));
       Syrevex.Api.V2.TypeConversionService.registerTypeDS("geoapi.slalib.SLARegionManager", new Syrevex.Api.V2.TypeConversionService.ConvertDS(GPSLARegionManagerConverter._getDS));
    }

    /// <summary>
    /// Reads the DataObject's address, returning null for zero and otherwise a GPSLARegionManager
    /// on that address.
    /// </summary>
    public static global::System.Object _getDO(Syrevex.Api.V2.DataObject dataObject) {
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.GPSLARegionManager ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.GPSLARegionManager(ptr, false);
       return ret;
    }

    /// <summary>
    /// Same result as _getDO, reached through toDataObject on the event source.
    /// </summary>
    public static global::System.Object _getDS(Syrevex.Api.V2.DataEventSource dataSource) {
       global::Syrevex.Api.V2.DataObject dataObject = dataSource.toDataObject();
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.GPSLARegionManager ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.GPSLARegionManager(ptr, false);
       return ret;
    }

    /// <summary>
    /// Wraps the Property handle as an ObjectProperty, with null for a zero address.
    /// </summary>
    public static global::System.Object _getProperty(Syrevex.Api.V2.Property p) {
       global::System.IntPtr ptr = Syrevex.Api.V2.Property.getCPtr(p).Handle;
       global::Syrevex.Api.V2.ObjectProperty ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Api.V2.ObjectProperty(ptr, false);
       return ret;
    }
  }


  /// <summary>
  /// Maps the key geoapi.slalib.SLASupportParam to GPSLASupportParam wrappers.
  /// </summary>
  class GPSLASupportParamConverter {

    /// <summary>
    /// Registers both delegates under SLASupportParam, and the two calls share one literal key.
    /// </summary>
    [Syrevex.Api.V2.TypeRegistration()]
    public static void registerTypeConversion() {
       Syrevex.Api.V2.TypeConversionService.registerTypeDO("geoapi.slalib.SLASupportParam", new Syrevex.Api.V2.TypeConversionService.ConvertDO(GPSLASupportParamConverter._getDO));
       Syrevex.Api.V2.TypeConversionService.registerTypeDS("geoapi.slalib.SLASupportParam", new Syrevex.Api.V2.TypeConversionService.ConvertDS(GPSLASupportParamConverter._getDS));
    }

    /// <summary>
    /// The null check on the address comes before construction, so no GPSLASupportParam is made for
    /// a zero address.
    /// </summary>
    public static global::System.Object _getDO(Syrevex.Api.V2.DataObject dataObject) {
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.GPSLASupportParam ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.GPSLASupportParam(ptr, false);
       return ret;
    }

    /// <summary>
    /// Converts the event source to a DataObject, then wraps its address as GPSLASupportParam, or
    /// gives null for zero.
    /// </summary>
    public static global::System.Object _getDS(Syrevex.Api.V2.DataEventSource dataSource) {
       global::Syrevex.Api.V2.DataObject dataObject = dataSource.toDataObject();
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.GPSLASupportParam ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.GPSLASupportParam(ptr, false);
       return ret;
    }

    /// <summary>
    /// Property conversion yields a generic ObjectProperty, the same type as in every other
    /// converter here.
    /// </summary>
    public static global::System.Object _getProperty(Syrevex.Api.V2.Property p) {
       global::System.IntPtr ptr = Syrevex.Api.V2.Property.getCPtr(p).Handle;
       global::Syrevex.Api.V2.ObjectProperty ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Api.V2.ObjectProperty(ptr, false);
       return ret;
    }
  }


  /// <summary>
  /// Maps the key geoapi.slalib.AnchorPositionAcquisitionParams to
  /// GPAnchorPositionAcquisitionParams wrappers.
  /// </summary>
  class GPAnchorPositionAcquisitionParamsConverter {

    /// <summary>
    /// Both registrations use the AnchorPositionAcquisitionParams key, one per delegate kind.
    /// </summary>
    [Syrevex.Api.V2.TypeRegistration()]
    public static void registerTypeConversion() {
       Syrevex.Api.V2.TypeConversionService.registerTypeDO("geoapi.slalib.AnchorPositionAcquisitionParams", new Syrevex.Api.V2.TypeConversionService.ConvertDO(GPAnchorPositionAcquisitionParamsConverter._getDO));
       Syrevex.Api.V2.TypeConversionService.registerTypeDS("geoapi.slalib.AnchorPositionAcquisitionParams", new Syrevex.Api.V2.TypeConversionService.ConvertDS(GPAnchorPositionAcquisitionParamsConverter._getDS));
    }

    /// <summary>
    /// Wraps a nonzero DataObject address as GPAnchorPositionAcquisitionParams with false as its
    /// second argument, and returns null for zero.
    /// </summary>
    public static global::System.Object _getDO(Syrevex.Api.V2.DataObject dataObject) {
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.GPAnchorPositionAcquisitionParams ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.GPAnchorPositionAcquisitionParams(ptr, false);
       return ret;
    }

    /// <summary>
    /// Goes through toDataObject so the event-source path gives the same wrapper type and the same
    /// null rule as _getDO.
    /// </summary>
    public static global::System.Object _getDS(Syrevex.Api.V2.DataEventSource dataSource) {
       global::Syrevex.Api.V2.DataObject dataObject = dataSource.toDataObject();
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.GPAnchorPositionAcquisitionParams ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.GPAnchorPositionAcquisitionParams(ptr, false);
       return ret;
    }

    /// <summary>
    /// Returns an ObjectProperty on the Property's address, or null when that address is zero.
    /// </summary>
    public static global::System.Object _getProperty(Syrevex.Api.V2.Property p) {
       global::System.IntPtr ptr = Syrevex.Api.V2.Property.getCPtr(p).Handle;
       global::Syrevex.Api.V2.ObjectProperty ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Api.V2.ObjectProperty(ptr, false);
       return ret;
    }
  }


  /// <summary>
  /// Maps the key geoapi.slalib.GridTypeSLASupportParams to GPGridTypeSLASupportParams wrappers.
  /// </summary>
  class GPGridTypeSLASupportParamsConverter {

    /// <summary>
    /// Registers DataObject and DataEventSource conversion for the GridTypeSLASupportParams key.
    /// </summary>
    [Syrevex.Api.V2.TypeRegistration()]
    public static void registerTypeConversion() {
       Syrevex.Api.V2.TypeConversionService.registerTypeDO("geoapi.slalib.GridTypeSLASupportParams", new Syrevex.Api.V2.TypeConversionService.ConvertDO(GPGridTypeSLASupportParamsConverter._getDO));
       Syrevex.Api.V2.TypeConversionService.registerTypeDS("geoapi.slalib.GridTypeSLASupportParams", new Syrevex.Api.V2.TypeConversionService.ConvertDS(GPGridTypeSLASupportParamsConverter._getDS));
    }

    /// <summary>
    /// A zero address returns null, and any other address returns a GPGridTypeSLASupportParams over
    /// it.
    /// </summary>
    public static global::System.Object _getDO(Syrevex.Api.V2.DataObject dataObject) {
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.GPGridTypeSLASupportParams ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.GPGridTypeSLASupportParams(ptr, false);
       return ret;
    }

    /// <summary>
    /// The event source is converted first, so a null argument fails at toDataObject rather than in
    /// the pointer check.
    /// </summary>
    public static global::System.Object _getDS(Syrevex.Api.V2.DataEventSource dataSource) {
       global::Syrevex.Api.V2.DataObject dataObject = dataSource.toDataObject();
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.GPGridTypeSLASupportParams ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.GPGridTypeSLASupportParams(ptr, false);
       return ret;
    }

    /// <summary>
    /// Property wrapping does not use GPGridTypeSLASupportParams and always builds an
    /// ObjectProperty or null.
    /// </summary>
    public static global::System.Object _getProperty(Syrevex.Api.V2.Property p) {
       global::System.IntPtr ptr = Syrevex.Api.V2.Property.getCPtr(p).Handle;
       global::Syrevex.Api.V2.ObjectProperty ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Api.V2.ObjectProperty(ptr, false);
       return ret;
    }
  }


  /// <summary>
  /// Maps the key geoapi.slalib.BridgeTypeSLASupportParams to GPBridgeTypeSLASupportParams
  /// wrappers.
  /// </summary>
  class GPBridgeTypeSLASupportParamsConverter {

    /// <summary>
    /// Files both conversion delegates under the BridgeTypeSLASupportParams key.
    /// </summary>
    [Syrevex.Api.V2.TypeRegistration()]
    public static void registerTypeConversion() {
       Syrevex.Api.V2.TypeConversionService.registerTypeDO("geoapi.slalib.BridgeTypeSLASupportParams", new Syrevex.Api.V2.TypeConversionService.ConvertDO(GPBridgeTypeSLASupportParamsConverter._getDO));
       Syrevex.Api.V2.TypeConversionService.registerTypeDS("geoapi.slalib.BridgeTypeSLASupportParams", new Syrevex.Api.V2.TypeConversionService.ConvertDS(GPBridgeTypeSLASupportParamsConverter._getDS));
    }

    /// <summary>
    /// Wraps the DataObject's native address as GPBridgeTypeSLASupportParams, with null for zero.
    /// </summary>
    public static global::System.Object _getDO(Syrevex.Api.V2.DataObject dataObject) {
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.GPBridgeTypeSLASupportParams ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.GPBridgeTypeSLASupportParams(ptr, false);
       return ret;
    }

    /// <summary>
    /// Same wrapping after toDataObject, so both registered paths give the same type.
    /// </summary>
    public static global::System.Object _getDS(Syrevex.Api.V2.DataEventSource dataSource) {
       global::Syrevex.Api.V2.DataObject dataObject = dataSource.toDataObject();
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.GPBridgeTypeSLASupportParams ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.GPBridgeTypeSLASupportParams(ptr, false);
       return ret;
    }

    /// <summary>
    /// Yields an ObjectProperty for the Property, null for a zero address.
    /// </summary>
    public static global::System.Object _getProperty(Syrevex.Api.V2.Property p) {
       global::System.IntPtr ptr = Syrevex.Api.V2.Property.getCPtr(p).Handle;
       global::Syrevex.Api.V2.ObjectProperty ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Api.V2.ObjectProperty(ptr, false);
       return ret;
    }
  }


  /// <summary>
  /// Maps the key geoapi.slalib.SLASliceObject to GPSLASliceObject wrappers.
  /// </summary>
  class GPSLASliceObjectConverter {

    /// <summary>
    /// Registers both delegates under SLASliceObject, and the two registrations share one literal.
    /// </summary>
    [Syrevex.Api.V2.TypeRegistration()]
    public static void registerTypeConversion() {
       Syrevex.Api.V2.TypeConversionService.registerTypeDO("geoapi.slalib.SLASliceObject", new Syrevex.Api.V2.TypeConversionService.ConvertDO(GPSLASliceObjectConverter._getDO));
       Syrevex.Api.V2.TypeConversionService.registerTypeDS("geoapi.slalib.SLASliceObject", new Syrevex.Api.V2.TypeConversionService.ConvertDS(GPSLASliceObjectConverter._getDS));
    }

    /// <summary>
    /// Turns a nonzero DataObject address into a GPSLASliceObject with false as its second
    /// argument, and a zero address into null.
    /// </summary>
    public static global::System.Object _getDO(Syrevex.Api.V2.DataObject dataObject) {
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.GPSLASliceObject ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.GPSLASliceObject(ptr, false);
       return ret;
    }

    /// <summary>
    /// Converts the source with toDataObject, then applies the _getDO steps to the result.
    /// </summary>
    public static global::System.Object _getDS(Syrevex.Api.V2.DataEventSource dataSource) {
       global::Syrevex.Api.V2.DataObject dataObject = dataSource.toDataObject();
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.GPSLASliceObject ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.GPSLASliceObject(ptr, false);
       return ret;
    }

    /// <summary>
    /// Wraps the Property handle as an ObjectProperty, not as a GPSLASliceObject.
    /// </summary>
    public static global::System.Object _getProperty(Syrevex.Api.V2.Property p) {
       global::System.IntPtr ptr = Syrevex.Api.V2.Property.getCPtr(p).Handle;
       global::Syrevex.Api.V2.ObjectProperty ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Api.V2.ObjectProperty(ptr, false);
       return ret;
    }
  }


  /// <summary>
  /// Maps the key geoapi.slalib.SLABffObject to GPSLABFFObject wrappers. The key spells Bff in
  /// mixed case while the class uses BFF, and only the key string is given to the service.
  /// </summary>
  class GPSLABFFObjectConverter {

    /// <summary>
    /// Both registrations use the mixed-case SLABffObject literal.
    /// </summary>
    [Syrevex.Api.V2.TypeRegistration()]
    public static void registerTypeConversion() {
       Syrevex.Api.V2.TypeConversionService.registerTypeDO("geoapi.slalib.SLABffObject", new Syrevex.Api.V2.TypeConversionService.ConvertDO(GPSLABFFObjectConverter._getDO));
       Syrevex.Api.V2.TypeConversionService.registerTypeDS("geoapi.slalib.SLABffObject", new Syrevex.Api.V2.TypeConversionService.ConvertDS(GPSLABFFObjectConverter._getDS));
    }

    /// <summary>
    /// Returns null for a zero DataObject address, and otherwise a GPSLABFFObject on that address.
    /// </summary>
    public static global::System.Object _getDO(Syrevex.Api.V2.DataObject dataObject) {
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.GPSLABFFObject ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.GPSLABFFObject(ptr, false);
       return ret;
    }

    /// <summary>
    /// The event-source path converts to a DataObject first and then gives the same GPSLABFFObject
    /// or null.
    /// </summary>
    public static global::System.Object _getDS(Syrevex.Api.V2.DataEventSource dataSource) {
       global::Syrevex.Api.V2.DataObject dataObject = dataSource.toDataObject();
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.GPSLABFFObject ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.GPSLABFFObject(ptr, false);
       return ret;
    }

    /// <summary>
    /// Property conversion yields an ObjectProperty, null when its address is zero.
    /// </summary>
    public static global::System.Object _getProperty(Syrevex.Api.V2.Property p) {
       global::System.IntPtr ptr = Syrevex.Api.V2.Property.getCPtr(p).Handle;
       global::Syrevex.Api.V2.ObjectProperty ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Api.V2.ObjectProperty(ptr, false);
       return ret;
    }
  }


  /// <summary>
  /// Maps the key geoapi.slalib.SLALayerObject to GPSLALayerObject wrappers.
  /// </summary>
  class GPSLALayerObjectConverter {

    /// <summary>
    /// Registers DataObject and DataEventSource conversion for the SLALayerObject key.
    /// </summary>
    [Syrevex.Api.V2.TypeRegistration()]
    public static void registerTypeConversion() {
       Syrevex.Api.V2.TypeConversionService.registerTypeDO("geoapi.slalib.SLALayerObject", new Syrevex.Api.V2.TypeConversionService.ConvertDO(GPSLALayerObjectConverter._getDO));
       Syrevex.Api.V2.TypeConversionService.registerTypeDS("geoapi.slalib.SLALayerObject", new Syrevex.Api.V2.TypeConversionService.ConvertDS(GPSLALayerObjectConverter._getDS));
    }

    /// <summary>
    /// Wraps the DataObject's address as GPSLALayerObject, with null for zero.
    /// </summary>
    public static global::System.Object _getDO(Syrevex.Api.V2.DataObject dataObject) {
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.GPSLALayerObject ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.GPSLALayerObject(ptr, false);
       return ret;
    }

    /// <summary>
    /// Converts through toDataObject, so a null source throws before any wrapper is built.
    /// </summary>
    public static global::System.Object _getDS(Syrevex.Api.V2.DataEventSource dataSource) {
       global::Syrevex.Api.V2.DataObject dataObject = dataSource.toDataObject();
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.GPSLALayerObject ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.GPSLALayerObject(ptr, false);
       return ret;
    }

    /// <summary>
    /// Builds an ObjectProperty on the Property's address, or returns null for zero.
    /// </summary>
    public static global::System.Object _getProperty(Syrevex.Api.V2.Property p) {
       global::System.IntPtr ptr = Syrevex.Api.V2.Property.getCPtr(p).Handle;
       global::Syrevex.Api.V2.ObjectProperty ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Api.V2.ObjectProperty(ptr, false);
       return ret;
    }
  }


  /// <summary>
  /// Maps the key geoapi.slalib.SLABlockObject to GPSLABlockObject wrappers.
  /// </summary>
  class GPSLABlockObjectConverter {

    /// <summary>
    /// Files both conversion delegates under the SLABlockObject key.
    /// </summary>
    [Syrevex.Api.V2.TypeRegistration()]
    public static void registerTypeConversion() {
       Syrevex.Api.V2.TypeConversionService.registerTypeDO("geoapi.slalib.SLABlockObject", new Syrevex.Api.V2.TypeConversionService.ConvertDO(GPSLABlockObjectConverter._getDO));
       Syrevex.Api.V2.TypeConversionService.registerTypeDS("geoapi.slalib.SLABlockObject", new Syrevex.Api.V2.TypeConversionService.ConvertDS(GPSLABlockObjectConverter._getDS));
    }

    /// <summary>
    /// A nonzero address gives a GPSLABlockObject with false as its second argument, and zero gives
    /// null.
    /// </summary>
    public static global::System.Object _getDO(Syrevex.Api.V2.DataObject dataObject) {
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.GPSLABlockObject ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.GPSLABlockObject(ptr, false);
       return ret;
    }

    /// <summary>
    /// Same GPSLABlockObject-or-null result, reached from a DataEventSource through toDataObject.
    /// </summary>
    public static global::System.Object _getDS(Syrevex.Api.V2.DataEventSource dataSource) {
       global::Syrevex.Api.V2.DataObject dataObject = dataSource.toDataObject();
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.GPSLABlockObject ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.GPSLABlockObject(ptr, false);
       return ret;
    }

    /// <summary>
    /// Wraps the Property handle as an ObjectProperty, the same as every _getProperty here.
    /// </summary>
    public static global::System.Object _getProperty(Syrevex.Api.V2.Property p) {
       global::System.IntPtr ptr = Syrevex.Api.V2.Property.getCPtr(p).Handle;
       global::Syrevex.Api.V2.ObjectProperty ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Api.V2.ObjectProperty(ptr, false);
       return ret;
    }
  }


  /// <summary>
  /// Maps the key geoapi.landerlib.LanderSupportParam to GPLanderSupportParam wrappers. It is the
  /// only key here under landerlib.
  /// </summary>
  class GPLanderSupportParamConverter {

    /// <summary>
    /// Registers both delegates under the LanderSupportParam key with matching literals.
    /// </summary>
    [Syrevex.Api.V2.TypeRegistration()]
    public static void registerTypeConversion() {
       Syrevex.Api.V2.TypeConversionService.registerTypeDO("geoapi.landerlib.LanderSupportParam", new Syrevex.Api.V2.TypeConversionService.ConvertDO(GPLanderSupportParamConverter._getDO));
       Syrevex.Api.V2.TypeConversionService.registerTypeDS("geoapi.landerlib.LanderSupportParam", new Syrevex.Api.V2.TypeConversionService.ConvertDS(GPLanderSupportParamConverter._getDS));
    }

    /// <summary>
    /// Returns a GPLanderSupportParam over the DataObject's address, or null when it is zero.
    /// </summary>
    public static global::System.Object _getDO(Syrevex.Api.V2.DataObject dataObject) {
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.GPLanderSupportParam ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.GPLanderSupportParam(ptr, false);
       return ret;
    }

    /// <summary>
    /// Turns the event source into a DataObject, then reads and wraps its address the same way as
    /// _getDO.
    /// </summary>
    public static global::System.Object _getDS(Syrevex.Api.V2.DataEventSource dataSource) {
       global::Syrevex.Api.V2.DataObject dataObject = dataSource.toDataObject();
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.GPLanderSupportParam ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.GPLanderSupportParam(ptr, false);
       return ret;
    }

    /// <summary>
    /// Yields a generic ObjectProperty for the Property, null for a zero address.
    /// </summary>
    public static global::System.Object _getProperty(Syrevex.Api.V2.Property p) {
       global::System.IntPtr ptr = Syrevex.Api.V2.Property.getCPtr(p).Handle;
       global::Syrevex.Api.V2.ObjectProperty ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Api.V2.ObjectProperty(ptr, false);
       return ret;
    }
  }


  /// <summary>
  /// Maps the key geoapi.gpcorelib.SupportRegionParameter to SupportRegionParameter wrappers. From
  /// here on the keys are under gpcorelib and the class names match the key's last segment.
  /// </summary>
  class SupportRegionParameterConverter {

    /// <summary>
    /// Registers both conversion paths for SupportRegionParameter.
    /// </summary>
    [Syrevex.Api.V2.TypeRegistration()]
    public static void registerTypeConversion() {
       Syrevex.Api.V2.TypeConversionService.registerTypeDO("geoapi.gpcorelib.SupportRegionParameter", new Syrevex.Api.V2.TypeConversionService.ConvertDO(SupportRegionParameterConverter._getDO));
       Syrevex.Api.V2.TypeConversionService.registerTypeDS("geoapi.gpcorelib.SupportRegionParameter", new Syrevex.Api.V2.TypeConversionService.ConvertDS(SupportRegionParameterConverter._getDS));
    }

    /// <summary>
    /// Wraps a nonzero DataObject address as SupportRegionParameter, and returns null for zero.
    /// </summary>
    public static global::System.Object _getDO(Syrevex.Api.V2.DataObject dataObject) {
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.SupportRegionParameter ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.SupportRegionParameter(ptr, false);
       return ret;
    }

    /// <summary>
    /// Converts the event source first, so both paths share the same null rule and wrapper type.
    /// </summary>
    public static global::System.Object _getDS(Syrevex.Api.V2.DataEventSource dataSource) {
       global::Syrevex.Api.V2.DataObject dataObject = dataSource.toDataObject();
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.SupportRegionParameter ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.SupportRegionParameter(ptr, false);
       return ret;
    }

    /// <summary>
    /// Returns an ObjectProperty on the Property's handle, or null for zero.
    /// </summary>
    public static global::System.Object _getProperty(Syrevex.Api.V2.Property p) {
       global::System.IntPtr ptr = Syrevex.Api.V2.Property.getCPtr(p).Handle;
       global::Syrevex.Api.V2.ObjectProperty ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Api.V2.ObjectProperty(ptr, false);
       return ret;
    }
  }


  /// <summary>
  /// Maps the key geoapi.gpcorelib.SupportRegion to SupportRegion wrappers. This key is separate
  /// from SupportRegionParameter above, and each is filed with its own converter.
  /// </summary>
  class SupportRegionConverter {

    /// <summary>
    /// Files _getDO and _getDS under the SupportRegion key.
    /// </summary>
    [Syrevex.Api.V2.TypeRegistration()]
    public static void registerTypeConversion() {
       Syrevex.Api.V2.TypeConversionService.registerTypeDO("geoapi.gpcorelib.SupportRegion", new Syrevex.Api.V2.TypeConversionService.ConvertDO(SupportRegionConverter._getDO));
       Syrevex.Api.V2.TypeConversionService.registerTypeDS("geoapi.gpcorelib.SupportRegion", new Syrevex.Api.V2.TypeConversionService.ConvertDS(SupportRegionConverter._getDS));
    }

    /// <summary>
    /// A zero address returns null, and otherwise returns a SupportRegion built on that address
    /// with false as its second argument.
    /// </summary>
    public static global::System.Object _getDO(Syrevex.Api.V2.DataObject dataObject) {
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.SupportRegion ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.SupportRegion(ptr, false);
       return ret;
    }

    /// <summary>
    /// Goes through toDataObject, then applies the same zero check and wrapping.
    /// </summary>
    public static global::System.Object _getDS(Syrevex.Api.V2.DataEventSource dataSource) {
       global::Syrevex.Api.V2.DataObject dataObject = dataSource.toDataObject();
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.SupportRegion ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.SupportRegion(ptr, false);
       return ret;
    }

    /// <summary>
    /// Property conversion yields ObjectProperty or null, not SupportRegion.
    /// </summary>
    public static global::System.Object _getProperty(Syrevex.Api.V2.Property p) {
       global::System.IntPtr ptr = Syrevex.Api.V2.Property.getCPtr(p).Handle;
       global::Syrevex.Api.V2.ObjectProperty ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Api.V2.ObjectProperty(ptr, false);
       return ret;
    }
  }


  /// <summary>
  /// Maps the key geoapi.gpcorelib.SupportInfo to SupportInfo wrappers.
  /// </summary>
  class SupportInfoConverter {

    /// <summary>
    /// Registers both delegates under SupportInfo, using one literal for both calls.
    /// </summary>
    [Syrevex.Api.V2.TypeRegistration()]
    public static void registerTypeConversion() {
       Syrevex.Api.V2.TypeConversionService.registerTypeDO("geoapi.gpcorelib.SupportInfo", new Syrevex.Api.V2.TypeConversionService.ConvertDO(SupportInfoConverter._getDO));
       Syrevex.Api.V2.TypeConversionService.registerTypeDS("geoapi.gpcorelib.SupportInfo", new Syrevex.Api.V2.TypeConversionService.ConvertDS(SupportInfoConverter._getDS));
    }

    /// <summary>
    /// Wraps the DataObject's address as SupportInfo, with null for zero.
    /// </summary>
    public static global::System.Object _getDO(Syrevex.Api.V2.DataObject dataObject) {
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.SupportInfo ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.SupportInfo(ptr, false);
       return ret;
    }

    /// <summary>
    /// A null dataSource throws at toDataObject, and otherwise the result matches _getDO.
    /// </summary>
    public static global::System.Object _getDS(Syrevex.Api.V2.DataEventSource dataSource) {
       global::Syrevex.Api.V2.DataObject dataObject = dataSource.toDataObject();
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.SupportInfo ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.SupportInfo(ptr, false);
       return ret;
    }

    /// <summary>
    /// Builds an ObjectProperty from the Property's handle, or null for a zero address.
    /// </summary>
    public static global::System.Object _getProperty(Syrevex.Api.V2.Property p) {
       global::System.IntPtr ptr = Syrevex.Api.V2.Property.getCPtr(p).Handle;
       global::Syrevex.Api.V2.ObjectProperty ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Api.V2.ObjectProperty(ptr, false);
       return ret;
    }
  }


  /// <summary>
  /// Maps the key geoapi.gpcorelib.SupportLine to SupportLine wrappers.
  /// </summary>
  class SupportLineConverter {

    /// <summary>
    /// Registers DataObject and DataEventSource conversion for the SupportLine key.
    /// </summary>
    [Syrevex.Api.V2.TypeRegistration()]
    public static void registerTypeConversion() {
       Syrevex.Api.V2.TypeConversionService.registerTypeDO("geoapi.gpcorelib.SupportLine", new Syrevex.Api.V2.TypeConversionService.ConvertDO(SupportLineConverter._getDO));
       Syrevex.Api.V2.TypeConversionService.registerTypeDS("geoapi.gpcorelib.SupportLine", new Syrevex.Api.V2.TypeConversionService.ConvertDS(SupportLineConverter._getDS));
    }

    /// <summary>
    /// Returns a SupportLine on a nonzero DataObject address, or null for zero.
    /// </summary>
    public static global::System.Object _getDO(Syrevex.Api.V2.DataObject dataObject) {
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.SupportLine ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.SupportLine(ptr, false);
       return ret;
    }

    /// <summary>
    /// Converts the source to a DataObject first, so the wrapper and null rule match _getDO.
    /// </summary>
    public static global::System.Object _getDS(Syrevex.Api.V2.DataEventSource dataSource) {
       global::Syrevex.Api.V2.DataObject dataObject = dataSource.toDataObject();
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.SupportLine ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.SupportLine(ptr, false);
       return ret;
    }

    /// <summary>
    /// Wraps the Property handle as an ObjectProperty, null when its address is zero.
    /// </summary>
    public static global::System.Object _getProperty(Syrevex.Api.V2.Property p) {
       global::System.IntPtr ptr = Syrevex.Api.V2.Property.getCPtr(p).Handle;
       global::Syrevex.Api.V2.ObjectProperty ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Api.V2.ObjectProperty(ptr, false);
       return ret;
    }
  }


  /// <summary>
  /// Maps the key geoapi.gpcorelib.SupportBlock to SupportBlock wrappers.
  /// </summary>
  class SupportBlockConverter {

    /// <summary>
    /// Files both conversion delegates under the SupportBlock key.
    /// </summary>
    [Syrevex.Api.V2.TypeRegistration()]
    public static void registerTypeConversion() {
       Syrevex.Api.V2.TypeConversionService.registerTypeDO("geoapi.gpcorelib.SupportBlock", new Syrevex.Api.V2.TypeConversionService.ConvertDO(SupportBlockConverter._getDO));
       Syrevex.Api.V2.TypeConversionService.registerTypeDS("geoapi.gpcorelib.SupportBlock", new Syrevex.Api.V2.TypeConversionService.ConvertDS(SupportBlockConverter._getDS));
    }

    /// <summary>
    /// A nonzero address gives a SupportBlock with false as its second argument, and zero gives
    /// null.
    /// </summary>
    public static global::System.Object _getDO(Syrevex.Api.V2.DataObject dataObject) {
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.SupportBlock ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.SupportBlock(ptr, false);
       return ret;
    }

    /// <summary>
    /// Reaches the same SupportBlock-or-null result from a DataEventSource through toDataObject.
    /// </summary>
    public static global::System.Object _getDS(Syrevex.Api.V2.DataEventSource dataSource) {
       global::Syrevex.Api.V2.DataObject dataObject = dataSource.toDataObject();
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.SupportBlock ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.SupportBlock(ptr, false);
       return ret;
    }

    /// <summary>
    /// Yields an ObjectProperty for the Property, or null for a zero address.
    /// </summary>
    public static global::System.Object _getProperty(Syrevex.Api.V2.Property p) {
       global::System.IntPtr ptr = Syrevex.Api.V2.Property.getCPtr(p).Handle;
       global::Syrevex.Api.V2.ObjectProperty ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Api.V2.ObjectProperty(ptr, false);
       return ret;
    }
  }


  /// <summary>
  /// Maps the key geoapi.gpcorelib.SupportGrid to SupportGrid wrappers.
  /// </summary>
  class SupportGridConverter {

    /// <summary>
    /// Registers both delegates under SupportGrid, with the same literal in each call.
    /// </summary>
    [Syrevex.Api.V2.TypeRegistration()]
    public static void registerTypeConversion() {
       Syrevex.Api.V2.TypeConversionService.registerTypeDO("geoapi.gpcorelib.SupportGrid", new Syrevex.Api.V2.TypeConversionService.ConvertDO(SupportGridConverter._getDO));
       Syrevex.Api.V2.TypeConversionService.registerTypeDS("geoapi.gpcorelib.SupportGrid", new Syrevex.Api.V2.TypeConversionService.ConvertDS(SupportGridConverter._getDS));
    }

    /// <summary>
    /// Wraps the DataObject's native address as SupportGrid, or returns null when it is zero.
    /// </summary>
    public static global::System.Object _getDO(Syrevex.Api.V2.DataObject dataObject) {
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.SupportGrid ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.SupportGrid(ptr, false);
       return ret;
    }

    /// <summary>
    /// Converts through toDataObject, so a null source throws before the zero check.
    /// </summary>
    public static global::System.Object _getDS(Syrevex.Api.V2.DataEventSource dataSource) {
       global::Syrevex.Api.V2.DataObject dataObject = dataSource.toDataObject();
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.SupportGrid ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.SupportGrid(ptr, false);
       return ret;
    }

    /// <summary>
    /// Builds an ObjectProperty on the Property's handle, null for zero.
    /// </summary>
    public static global::System.Object _getProperty(Syrevex.Api.V2.Property p) {
       global::System.IntPtr ptr = Syrevex.Api.V2.Property.getCPtr(p).Handle;
       global::Syrevex.Api.V2.ObjectProperty ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Api.V2.ObjectProperty(ptr, false);
       return ret;
    }
  }


  /// <summary>
  /// Maps the key geoapi.gpcorelib.SupportBridge to SupportBridge wrappers.
  /// </summary>
  class SupportBridgeConverter {

    /// <summary>
    /// Registers DataObject and DataEventSource conversion for the SupportBridge key.
    /// </summary>
    [Syrevex.Api.V2.TypeRegistration()]
    public static void registerTypeConversion() {
       Syrevex.Api.V2.TypeConversionService.registerTypeDO("geoapi.gpcorelib.SupportBridge", new Syrevex.Api.V2.TypeConversionService.ConvertDO(SupportBridgeConverter._getDO));
       Syrevex.Api.V2.TypeConversionService.registerTypeDS("geoapi.gpcorelib.SupportBridge", new Syrevex.Api.V2.TypeConversionService.ConvertDS(SupportBridgeConverter._getDS));
    }

    /// <summary>
    /// Returns null for a zero DataObject address, and otherwise a SupportBridge built on it with
    /// false as its second argument.
    /// </summary>
    public static global::System.Object _getDO(Syrevex.Api.V2.DataObject dataObject) {
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.SupportBridge ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.SupportBridge(ptr, false);
       return ret;
    }

    /// <summary>
    /// The event source is turned into a DataObject first, and the steps after that match _getDO.
    /// </summary>
    public static global::System.Object _getDS(Syrevex.Api.V2.DataEventSource dataSource) {
       global::Syrevex.Api.V2.DataObject dataObject = dataSource.toDataObject();
       global::System.IntPtr ptr = Syrevex.Api.V2.DataObject.getCPtr(dataObject).Handle;
       global::Syrevex.Print.V2.SupportBridge ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Print.V2.SupportBridge(ptr, false);
       return ret;
    }

    /// <summary>
    /// Wraps the Property's address as a generic ObjectProperty, or returns null when the address
    /// is zero.
    /// </summary>
    public static global::System.Object _getProperty(Syrevex.Api.V2.Property p) {
       global::System.IntPtr ptr = Syrevex.Api.V2.Property.getCPtr(p).Handle;
       global::Syrevex.Api.V2.ObjectProperty ret = (ptr == global::System.IntPtr.Zero) ? null : new global::Syrevex.Api.V2.ObjectProperty(ptr, false);
       return ret;
    }
  }

}

}
