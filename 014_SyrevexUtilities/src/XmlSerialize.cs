/*
 * XML helpers: escaping of the five predefined entities, and static XmlSerializer wrappers that
 * write an object to a file or a string and read one back. Encoding, formatting and the resolver
 * switch are static and shared by every call. When ResolveWorkingDirectory is on, the read methods
 * hook an AssemblyResolve handler for the length of the call and unhook it in finally, even if
 * deserialization throws.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace Syrevex.Utilities
{
    public static class XmlExtensions
    {
        /// <summary>
        /// Ampersands are replaced first so that the entities added afterwards keep their own
        /// ampersands intact; for example "a&lt;b &amp; c" becomes "a&amp;lt;b &amp;amp; c". The
        /// Writer argument is not used.
        /// </summary>
        public static string Escape(this XmlWriter Writer, string Str)
        {
            string rtn = string.Copy(Str);
            rtn = rtn.Replace("&", "&amp;");
            rtn = rtn.Replace("<", "&lt;");
            rtn = rtn.Replace(">", "&gt;");
            rtn = rtn.Replace("'", "&apos;");
            rtn = rtn.Replace("\"", "&quot;");
            return rtn;
        }

        /// <summary>
        /// Ampersand is restored last, so "&amp;lt;" becomes "&lt;" rather than a bare less-than sign.
        /// </summary>
        public static string Unescape(this XmlWriter Writer, string Str)
        {
            string rtn = string.Copy(Str);
            rtn = rtn.Replace("&lt;", "<");
            rtn = rtn.Replace("&gt;", ">");
            rtn = rtn.Replace("&apos;", "'");
            rtn = rtn.Replace("&quot;", "\"");
            rtn = rtn.Replace("&amp;", "&");
            return rtn;
        }
    }

    public class XmlSerialize
    {
        #region Resolvers

        private static Encoding _Encoding = Encoding.UTF8;
        private static System.Xml.Formatting _Formatting = System.Xml.Formatting.Indented;
        private static bool _ResolveWorkingDirectory = false;

        public static Encoding Encoding
        {
            get { return _Encoding; }
            set { _Encoding = value; }
        }

        public static System.Xml.Formatting Formatting
        {
            get { return _Formatting; }
            set { _Formatting = value; }
        }

        public static bool ResolveWorkingDirectory
        {
            get { return _ResolveWorkingDirectory; }
            set { _ResolveWorkingDirectory = value; }
        }

        /// <summary>
        /// Matches the requested assembly by simple name only, the text before the first comma,
        /// against assemblies already loaded in the domain. Version, culture and key are ignored,
        /// and the handler returns null when no name matches.
        /// </summary>
        private static ResolveEventHandler WorkingDirectoryResolver = (sender, args) =>
        {
            Assembly resolved = null;

            var name = args.Name.Split(',')[0];
            Assembly[] appDomainAssemblies = AppDomain.CurrentDomain.GetAssemblies();
            foreach (var assem in appDomainAssemblies)
            {
                if (name == assem.FullName.Split(',')[0])
                {
                    resolved = assem;
                    break;
                }
            }

            return resolved;
        };

        private static void AddResolvers()
        {
            if (ResolveWorkingDirectory)
            {
                AppDomain.CurrentDomain.AssemblyResolve += WorkingDirectoryResolver;
            }
        }

        private static void RemoveResolvers()
        {
            if (ResolveWorkingDirectory)
            {
                AppDomain.CurrentDomain.AssemblyResolve -= WorkingDirectoryResolver;
            }
        }

        #endregion

        /// <summary>
        /// The serializer is built from the object's runtime type rather than a declared type, so a
        /// derived instance is written with its own root element. A null ToSerialize throws from
        /// GetType.
        /// </summary>
        public static void ToFile(object ToSerialize, string Dest)
        {
            var type = ToSerialize.GetType();
            using (var xmlStream = new XmlTextWriter(Dest, Encoding))
            {
                xmlStream.Formatting = Formatting;
                var serializer = new XmlSerializer(type);
                serializer.Serialize(xmlStream, ToSerialize);
            }
        }

        public static string ToString(object ToSerialize)
        {
            string x = null;
            var type = ToSerialize.GetType();
            using (var buffStream = new MemoryStream())
            {
                using (var xmlStream = new XmlTextWriter(buffStream, Encoding))
                {
                    xmlStream.Formatting = Formatting;
                    var serializer = new XmlSerializer(type);
                    serializer.Serialize(xmlStream, ToSerialize);
                    // The bytes are decoded with the same shared Encoding the writer used.
                    x = Encoding.GetString(buffStream.ToArray());
                }
            }
            return x;
        }

        /// <summary>
        /// Deserializes as T, so a file that ToFile wrote from a derived instance needs that same
        /// derived type here.
        /// </summary>
        public static T FromFile<T>(string Source)
        {
            T x = default(T);
            AddResolvers();

            try
            {
                using (var xmlStream = new XmlTextReader(Source))
                {
                    // A null resolver stops the reader from fetching external resources that the
                    // document refers to.
                    xmlStream.XmlResolver = null;
                    var serializer = new XmlSerializer(typeof(T));
                    x = (T)serializer.Deserialize(xmlStream);
                }
            }
            finally
            {
                RemoveResolvers();
            }

            return x;
        }

        public static T FromString<T>(String Xml)
        {
            T x = default(T);
            AddResolvers();

            try
            {
                // Trims the text before encoding it back to bytes with the shared Encoding for the
                // reader; a null Xml throws here.
                Xml = Xml.Trim();
                using (var buffStream = new MemoryStream(Encoding.GetBytes(Xml)))
                {
                    using (var xmlStream = new XmlTextReader(buffStream))
                    {
                        xmlStream.XmlResolver = null;
                        var serializer = new XmlSerializer(typeof(T));
                        x = (T)serializer.Deserialize(xmlStream);
                    }
                }
            }
            finally
            {
                RemoveResolvers();
            }
            return x;
        }
    }
}
