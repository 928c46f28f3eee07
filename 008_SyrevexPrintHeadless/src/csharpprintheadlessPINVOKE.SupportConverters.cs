/*
 * Maps native data objects, event sources and properties onto their managed wrapper classes, with
 * one private converter class per native type. Each converter's registerTypeConversion gives
 * TypeConversionService two delegates under a dotted type-name key. _getDO turns a DataObject into
 * the wrapper. _getDS first turns a DataEventSource into a DataObject with toDataObject and then
 * does the same. Both take the raw native pointer, construct the wrapper with the flag true and
 * call grab() before returning it as object. _getProperty instead wraps a Property's pointer as
 * ObjectProperty with the flag false and no grab().
 */
namespace Syrevex.Print.Headless {
internal partial class csharpprintheadlessPINVOKE {
  private partial class GPBridgeTypeSLASupportParamsConverter {
    /// <summary>
    /// Reduces the event source to a DataObject with toDataObject, then wraps that object's native
    /// pointer as GPBridgeTypeSLASupportParams. The static return type is object, so callers must
    /// cast to the wrapper they expect.
    /// </summary>
    public static object _getDS(DataEventSource dataSource) {
      DataObject dobj = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dobj).Handle;
      Syrevex.Print.Headless.GPBridgeTypeSLASupportParams ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.GPBridgeTypeSLASupportParams(cPtr, true);
      // grab() follows construction with the flag true, and every _getDO and _getDS in this file
      // repeats this pair. Changing how one wrapper is built therefore means changing all of them
      // alike.
      ret.grab();
      return ret;
    }
    /// <summary>
    /// Whatever the owning converter is, the Property pointer is wrapped as ObjectProperty rather
    /// than as the converter's own type. It is built with false and without grab(), unlike the
    /// object paths.
    /// </summary>
    public static object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      Syrevex.Print.Headless.ObjectProperty ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.ObjectProperty(cPtr, false);
      return ret;
    }
  }
  
// *BEGIN* TypeConversionService helper class for "geoapi::slalib::SLASliceObject"
  private class GPSLASliceObjectConverter {
    /// <summary>
    /// Registers _getDO and _getDS under one key, so a DataObject and a DataEventSource for the
    /// same native type convert to the same wrapper class. The key is the scoped name from the
    /// BEGIN comment with :: turned into dots, e.g. geoapi::slalib::SLASliceObject gives
    /// geoapi.slalib.SLASliceObject.
    /// </summary>
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.slalib.SLASliceObject", _getDO);
      TypeConversionService.registerTypeDS("geoapi.slalib.SLASliceObject", _getDS);
    }
    /// <summary>
    /// DataObject.getCPtr returns a handle whose Handle property holds the raw native pointer. That
    /// pointer, not the DataObject itself, is what the new GPSLASliceObject wraps.
    /// </summary>
    public static object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      Syrevex.Print.Headless.GPSLASliceObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.GPSLASliceObject(cPtr, true);
      ret.grab();
      return ret;
    }
    /// <summary>
    /// Takes two steps where _getDO takes one: toDataObject converts the event source, and the rest
    /// repeats _getDO line for line. Both registered handlers therefore yield identically built
    /// GPSLASliceObject wrappers.
    /// </summary>
    public static object _getDS(DataEventSource dataSource) {
      DataObject dobj = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dobj).Handle;
      Syrevex.Print.Headless.GPSLASliceObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.GPSLASliceObject(cPtr, true);
      ret.grab();
      return ret;
    }
    /// <summary>
    /// Returns an ObjectProperty for the property pointer; the result type does not depend on
    /// SLASliceObject.
    /// </summary>
    public static object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      Syrevex.Print.Headless.ObjectProperty ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.ObjectProperty(cPtr, false);
      return ret;
    }
  }

  // *BEGIN* TypeConversionService helper class for "geoapi::slalib::SLABffObject"
  private class GPSLABFFObjectConverter {
    /// <summary>
    /// The key keeps the SLABffObject spelling of the native name, which differs in case from the
    /// wrapper class GPSLABFFObject. Only the key string is passed to TypeConversionService.
    /// </summary>
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.slalib.SLABffObject", _getDO);
      TypeConversionService.registerTypeDS("geoapi.slalib.SLABffObject", _getDS);
    }
    /// <summary>
    /// Builds the GPSLABFFObject wrapper from the DataObject's native pointer, with the same true
    /// flag and grab() call as the slice converter.
    /// </summary>
    public static object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      Syrevex.Print.Headless.GPSLABFFObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.GPSLABFFObject(cPtr, true);
      ret.grab();
      return ret;
    }
    /// <summary>
    /// Goes through toDataObject before taking the pointer, so an event source and its DataObject
    /// map to one wrapper type under the SLABffObject key.
    /// </summary>
    public static object _getDS(DataEventSource dataSource) {
      DataObject dobj = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dobj).Handle;
      Syrevex.Print.Headless.GPSLABFFObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.GPSLABFFObject(cPtr, true);
      ret.grab();
      return ret;
    }
    public static object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      Syrevex.Print.Headless.ObjectProperty ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.ObjectProperty(cPtr, false);
      return ret;
    }
  }

  // *BEGIN* TypeConversionService helper class for "geoapi::slalib::SLALayerObject"
  private class GPSLALayerObjectConverter {
    /// <summary>
    /// Layer objects share the slalib scope with the slice, BFF and block converters; only the key
    /// and the wrapper class GPSLALayerObject differ.
    /// </summary>
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.slalib.SLALayerObject", _getDO);
      TypeConversionService.registerTypeDS("geoapi.slalib.SLALayerObject", _getDS);
    }
    public static object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      Syrevex.Print.Headless.GPSLALayerObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.GPSLALayerObject(cPtr, true);
      ret.grab();
      return ret;
    }
    /// <summary>
    /// Mirrors _getDO after toDataObject. Keeping the two bodies identical is what makes both
    /// registrations return a GPSLALayerObject built the same way.
    /// </summary>
    public static object _getDS(DataEventSource dataSource) {
      DataObject dobj = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dobj).Handle;
      Syrevex.Print.Headless.GPSLALayerObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.GPSLALayerObject(cPtr, true);
      ret.grab();
      return ret;
    }
    public static object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      Syrevex.Print.Headless.ObjectProperty ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.ObjectProperty(cPtr, false);
      return ret;
    }
  }


  // *BEGIN* TypeConversionService helper class for "geoapi::slalib::SLABlockObject"
  private class GPSLABlockObjectConverter {
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.slalib.SLABlockObject", _getDO);
      TypeConversionService.registerTypeDS("geoapi.slalib.SLABlockObject", _getDS);
    }
    /// <summary>
    /// Returns a GPSLABlockObject typed as object, so a caller of the registered handler must cast
    /// it back before using it as a GPSLABlockObject.
    /// </summary>
    public static object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      Syrevex.Print.Headless.GPSLABlockObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.GPSLABlockObject(cPtr, true);
      ret.grab();
      return ret;
    }
    public static object _getDS(DataEventSource dataSource) {
      DataObject dobj = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dobj).Handle;
      Syrevex.Print.Headless.GPSLABlockObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.GPSLABlockObject(cPtr, true);
      ret.grab();
      return ret;
    }
    /// <summary>
    /// Returns ObjectProperty again, identical to every other _getProperty here; only the enclosing
    /// class differs.
    /// </summary>
    public static object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      Syrevex.Print.Headless.ObjectProperty ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.ObjectProperty(cPtr, false);
      return ret;
    }
  }


  // *BEGIN* TypeConversionService helper class for "geoapi::landerlib::LanderSupportParam"
  private class GPLanderSupportParamConverter {
    /// <summary>
    /// This is the only converter in the file whose key lies in the landerlib scope; the pattern of
    /// DO and DS handlers is unchanged.
    /// </summary>
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.landerlib.LanderSupportParam", _getDO);
      TypeConversionService.registerTypeDS("geoapi.landerlib.LanderSupportParam", _getDS);
    }
    public static object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      Syrevex.Print.Headless.GPLanderSupportParam ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.GPLanderSupportParam(cPtr, true);
      ret.grab();
      return ret;
    }
    /// <summary>
    /// The event-source path creates a GPLanderSupportParam from the DataObject that toDataObject
    /// returns, then grabs it before returning.
    /// </summary>
    public static object _getDS(DataEventSource dataSource) {
      DataObject dobj = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dobj).Handle;
      Syrevex.Print.Headless.GPLanderSupportParam ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.GPLanderSupportParam(cPtr, true);
      ret.grab();
      return ret;
    }
    public static object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      Syrevex.Print.Headless.ObjectProperty ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.ObjectProperty(cPtr, false);
      return ret;
    }
  }


  // *BEGIN* TypeConversionService helper class for "SupportRegionParameter"
  private class SupportRegionParameterConverter {
    /// <summary>
    /// Its BEGIN comment names SupportRegionParameter without a native scope, and the wrapper class
    /// has no GP prefix. The two handlers are still passed to registerTypeDO and registerTypeDS as
    /// in the other converters.
    /// </summary>
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("", _getDO);
      TypeConversionService.registerTypeDS("", _getDS);
    }
    /// <summary>
    /// Wraps the native pointer as SupportRegionParameter with the true flag and grab(), the same
    /// as the GP-prefixed wrappers.
    /// </summary>
    public static object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      Syrevex.Print.Headless.SupportRegionParameter ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.SupportRegionParameter(cPtr, true);
      ret.grab();
      return ret;
    }
    public static object _getDS(DataEventSource dataSource) {
      DataObject dobj = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dobj).Handle;
      Syrevex.Print.Headless.SupportRegionParameter ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.SupportRegionParameter(cPtr, true);
      ret.grab();
      return ret;
    }
    public static object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      Syrevex.Print.Headless.ObjectProperty ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.ObjectProperty(cPtr, false);
      return ret;
    }
  }


  // *BEGIN* TypeConversionService helper class for "geoapi::gpcorelib::SupportRegion"
  private class SupportRegionConverter {
    /// <summary>
    /// The remaining converters cover six gpcorelib types: SupportRegion, SupportInfo, SupportLine,
    /// SupportBlock, SupportGrid and SupportBridge. Each has a wrapper class of the same name.
    /// </summary>
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.gpcorelib.SupportRegion", _getDO);
      TypeConversionService.registerTypeDS("geoapi.gpcorelib.SupportRegion", _getDS);
    }
    /// <summary>
    /// Produces SupportRegion, a separate wrapper from SupportRegionParameter above even though the
    /// names overlap; each converter builds only its own class.
    /// </summary>
    public static object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      Syrevex.Print.Headless.SupportRegion ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.SupportRegion(cPtr, true);
      ret.grab();
      return ret;
    }
    public static object _getDS(DataEventSource dataSource) {
      DataObject dobj = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dobj).Handle;
      Syrevex.Print.Headless.SupportRegion ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.SupportRegion(cPtr, true);
      ret.grab();
      return ret;
    }
    public static object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      Syrevex.Print.Headless.ObjectProperty ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.ObjectProperty(cPtr, false);
      return ret;
    }
  }


  // *BEGIN* TypeConversionService helper class for "geoapi::gpcorelib::SupportInfo"
  private class SupportInfoConverter {
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.gpcorelib.SupportInfo", _getDO);
      TypeConversionService.registerTypeDS("geoapi.gpcorelib.SupportInfo", _getDS);
    }
    public static object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      Syrevex.Print.Headless.SupportInfo ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.SupportInfo(cPtr, true);
      ret.grab();
      return ret;
    }
    /// <summary>
    /// toDataObject is called on each invocation, so every event-source conversion produces a new
    /// SupportInfo wrapper around the pointer obtained through the DataObject.
    /// </summary>
    public static object _getDS(DataEventSource dataSource) {
      DataObject dobj = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dobj).Handle;
      Syrevex.Print.Headless.SupportInfo ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.SupportInfo(cPtr, true);
      ret.grab();
      return ret;
    }
    public static object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      Syrevex.Print.Headless.ObjectProperty ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.ObjectProperty(cPtr, false);
      return ret;
    }
  }


  // *BEGIN* TypeConversionService helper class for "geoapi::gpcorelib::SupportLine"
  private class SupportLineConverter {
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.gpcorelib.SupportLine", _getDO);
      TypeConversionService.registerTypeDS("geoapi.gpcorelib.SupportLine", _getDS);
    }
    /// <summary>
    /// Each call constructs a new SupportLine. Two conversions of the same DataObject therefore
    /// give two wrapper instances over one native pointer, and grab() is called once on each.
    /// </summary>
    public static object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      Syrevex.Print.Headless.SupportLine ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.SupportLine(cPtr, true);
      ret.grab();
      return ret;
    }
    public static object _getDS(DataEventSource dataSource) {
      DataObject dobj = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dobj).Handle;
      Syrevex.Print.Headless.SupportLine ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.SupportLine(cPtr, true);
      ret.grab();
      return ret;
    }
    public static object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      Syrevex.Print.Headless.ObjectProperty ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.ObjectProperty(cPtr, false);
      return ret;
    }
  }


  // *BEGIN* TypeConversionService helper class for "geoapi::gpcorelib::SupportBlock"
  private class SupportBlockConverter {
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.gpcorelib.SupportBlock", _getDO);
      TypeConversionService.registerTypeDS("geoapi.gpcorelib.SupportBlock", _getDS);
    }
    public static object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      Syrevex.Print.Headless.SupportBlock ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.SupportBlock(cPtr, true);
      ret.grab();
      return ret;
    }
    /// <summary>
    /// The SupportBlock here belongs to gpcorelib and is a different wrapper from GPSLABlockObject
    /// in slalib; the event source is first turned into a DataObject.
    /// </summary>
    public static object _getDS(DataEventSource dataSource) {
      DataObject dobj = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dobj).Handle;
      Syrevex.Print.Headless.SupportBlock ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.SupportBlock(cPtr, true);
      ret.grab();
      return ret;
    }
    public static object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      Syrevex.Print.Headless.ObjectProperty ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.ObjectProperty(cPtr, false);
      return ret;
    }
  }


  // *BEGIN* TypeConversionService helper class for "geoapi::gpcorelib::SupportGrid"
  private class SupportGridConverter {
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.gpcorelib.SupportGrid", _getDO);
      TypeConversionService.registerTypeDS("geoapi.gpcorelib.SupportGrid", _getDS);
    }
    /// <summary>
    /// Builds SupportGrid from the DataObject's pointer; as elsewhere, construction with true is
    /// paired with grab() before the object is returned.
    /// </summary>
    public static object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      Syrevex.Print.Headless.SupportGrid ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.SupportGrid(cPtr, true);
      ret.grab();
      return ret;
    }
    public static object _getDS(DataEventSource dataSource) {
      DataObject dobj = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dobj).Handle;
      Syrevex.Print.Headless.SupportGrid ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.SupportGrid(cPtr, true);
      ret.grab();
      return ret;
    }
    public static object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      Syrevex.Print.Headless.ObjectProperty ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.ObjectProperty(cPtr, false);
      return ret;
    }
  }


  // *BEGIN* TypeConversionService helper class for "geoapi::gpcorelib::SupportBridge"
  private class SupportBridgeConverter {
    /// <summary>
    /// Adding a converter for another native type means adding a class with this same shape: a
    /// TypeRegistration-marked registerTypeConversion plus _getDO, _getDS and _getProperty.
    /// </summary>
    [TypeRegistration]
    public static void registerTypeConversion() {
      TypeConversionService.registerTypeDO("geoapi.gpcorelib.SupportBridge", _getDO);
      TypeConversionService.registerTypeDS("geoapi.gpcorelib.SupportBridge", _getDS);
    }
    public static object _getDO(DataObject dataObject) {
      global::System.IntPtr cPtr = DataObject.getCPtr(dataObject).Handle;
      Syrevex.Print.Headless.SupportBridge ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.SupportBridge(cPtr, true);
      ret.grab();
      return ret;
    }
    /// <summary>
    /// Converts the event source through toDataObject, then wraps its pointer as SupportBridge
    /// exactly as _getDO does.
    /// </summary>
    public static object _getDS(DataEventSource dataSource) {
      DataObject dobj = dataSource.toDataObject();
      global::System.IntPtr cPtr = DataObject.getCPtr(dobj).Handle;
      Syrevex.Print.Headless.SupportBridge ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.SupportBridge(cPtr, true);
      ret.grab();
      return ret;
    }
    /// <summary>
    /// As in each converter, the property wrapper ignores the SupportBridge type and returns an
    /// ObjectProperty built with false and no grab().
    /// </summary>
    public static object _getProperty(Property p) {
      global::System.IntPtr cPtr = Property.getCPtr(p).Handle;
      Syrevex.Print.Headless.ObjectProperty ret = (cPtr == global::System.IntPtr.Zero) ? null : new Syrevex.Print.Headless.ObjectProperty(cPtr, false);
      return ret;
    }
  }


}
}
