/*
 * Keeps three static registries that map a type string to a conversion delegate, one each for
 * DataObject, DataEventSource and Property values, and picks the registry by the convert overload
 * called. Callers register a delegate under a string with the registerType methods, and convert
 * with the same string then runs it. Registering again under the same string replaces the earlier
 * delegate. The registries are shared by the whole process, so any registration affects every
 * later lookup. Two helpers build managed strings from native GeoCString and GeoString pointers,
 * one character at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Syrevex.Print.Headless
{
    public class TypeConversionService
    {
        public delegate object ConvertDO(DataObject obj);
        public delegate object ConvertDS(DataEventSource obj);
        public delegate object ConvertProperty(Property obj);

        /// <summary>
        /// Static and shared by all callers; keys match by exact, case-sensitive string equality.
        /// </summary>
        private static Dictionary<string, ConvertDO> convertDictionaryDO_ = new Dictionary<string, ConvertDO>();
        private static Dictionary<string, ConvertDS> convertDictionaryDS_ = new Dictionary<string, ConvertDS>();
        private static Dictionary<string, ConvertProperty> convertDictionaryProperty_ = new Dictionary<string, ConvertProperty>();

        private static bool hasTypeDO(string typeString)
        {
            return convertDictionaryDO_.ContainsKey(typeString);
        }

        private static bool hasTypeDS(string typeString)
        {
            return convertDictionaryDS_.ContainsKey(typeString);
        }

        private static bool hasTypeProperty(string typeString)
        {
            return convertDictionaryProperty_.ContainsKey(typeString);
        }

        public static void registerTypeDO(string typeString, ConvertDO convertFunction)
        {
            // Assigning through the indexer adds or overwrites, so a duplicate key keeps only the
            // last delegate instead of throwing as Add would.
            convertDictionaryDO_[typeString] = convertFunction;
        }

        public static void registerTypeDS(string typeString, ConvertDS convertFunction)
        {
            convertDictionaryDS_[typeString] = convertFunction;
        }

        public static void registerTypeProperty(string typeString, ConvertProperty convertFunction)
        {
            convertDictionaryProperty_[typeString] = convertFunction;
        }

        public static object convert(string typeString, DataObject dataObject)
        {
            // An unregistered type returns the DataObject unchanged, while the DataEventSource and
            // Property overloads return null in that case.
            if (!hasTypeDO(typeString))
            {
                return dataObject;
            }

            var convertFunction = convertDictionaryDO_[typeString];
            // A key registered with a null delegate yields null instead of a call.
            if (convertFunction == null)
                return null;
            
            return convertFunction(dataObject);
        }

        public static object convert(string typeString, DataEventSource dataSource)
        {
            if (!hasTypeDS(typeString))
                return null;

            var convertFunction = convertDictionaryDS_[typeString];
            if (convertFunction == null)
                return null;

            return convertFunction(dataSource);
        }

        public static object convert(string typeString, Property p)
        {
            if (!hasTypeProperty(typeString))
                return null;

            var convertFunction = convertDictionaryProperty_[typeString];
            if (convertFunction == null)
                return null;

            return convertFunction(p);
        }

        // Conversion functions
        public static string convertGeoCStringToCSharpString(IntPtr geoCStringPtr)
        {
            var gCStr = new GeoCString(geoCStringPtr, false);
            
            var sb = new StringBuilder();
            // Each code from getChar is cast to a 16-bit char and appended in order, with no
            // encoding conversion applied.
            for (int i = 0; i < gCStr.length(); ++i)
            {
                int ii = gCStr.getChar(i);
                char c = (char)ii;
                sb.Append(c);
            }

            return sb.ToString();
        }

        public static string convertGeoStringToCSharpString(IntPtr geoStringPtr)
        {
            var gStr = new GeoString(geoStringPtr, false);

            var sb = new StringBuilder();
            for (int i = 0; i < gStr.length(); ++i)
            {
                int ii = gStr.getChar(i);
                char c = (char)ii;
                sb.Append(c);
            }

            return sb.ToString();
        }
    }
}
