/*
 * Collects small utilities: a WebClient whose requests carry a configurable timeout, a two-way
 * string cipher, a help-page launcher, binary serialization of template objects, and helpers that
 * read or interactively pick objects in the active Rhino document. The classes share no state with
 * one another. StringCipher reuses one static TripleDES instance and one static MD5 instance
 * across both of its methods. The PickObjects overloads switch box selection off and set a session
 * flag while a pick runs, and the first overload also disables the gumball; all of these are
 * restored afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Timers;
using System.Runtime.Serialization;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;

namespace ClayTools
{
    /// <summary>
    /// Applies Timeout, in milliseconds, to every request the base WebClient creates. The
    /// parameterless constructor sets 60 seconds.
    /// </summary>
    public class TimeoutWebClient : WebClient
    {
        public TimeoutWebClient()
        {
            this.Timeout = 60 * 1000;
        }
        public TimeoutWebClient(int timeout)
        {
            this.Timeout = timeout;
        }
        int timeoutMilliseconds;
        public int Timeout
        {
            get
            {
                return this.timeoutMilliseconds;
            }
            set
            {
                this.timeoutMilliseconds = value;
            }
        }
        /// <summary>
        /// Sets the timeout on the request before WebClient uses it. A null request from the base
        /// class is passed straight through.
        /// </summary>
        protected override WebRequest GetWebRequest(System.Uri address)
        {
            System.Net.WebRequest request = base.GetWebRequest(address);
            if (request != null)
            {
                request.Timeout = this.Timeout;
                return request;
            }
            return null;
        }
    }

    /// <summary>
    /// The key is the 16-byte MD5 hash of a fixed ASCII passphrase, used as a two-key TripleDES key
    /// in ECB mode with the provider's default padding. Ciphertext travels as Base64. Both methods
    /// reassign Key and Mode on the shared static provider, so concurrent callers share that state.
    /// </summary>
    public static class StringCipher
    {
        private static readonly System.Security.Cryptography.TripleDESCryptoServiceProvider TripleDes = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
        private static readonly System.Security.Cryptography.MD5CryptoServiceProvider Md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();

        private static byte[] HashKey(string key)
        {
            return ClayTools.StringCipher.Md5.ComputeHash(System.Text.Encoding.ASCII.GetBytes(key));
        }

        /// <summary>
        /// Any failure, including invalid Base64, bad padding or null input, is caught and returned
        /// as an empty string. Callers therefore cannot tell bad input apart from an encrypted
        /// empty string.
        /// </summary>
        public static string Decrypt(string cipherText)
        {
            string result;
            try
            {
                ClayTools.StringCipher.TripleDes.Key = ClayTools.StringCipher.HashKey("configfile_secret");
                ClayTools.StringCipher.TripleDes.Mode = System.Security.Cryptography.CipherMode.ECB;
                byte[] inputBuffer = System.Convert.FromBase64String(cipherText);
                result = System.Text.Encoding.ASCII.GetString(ClayTools.StringCipher.TripleDes.CreateDecryptor().TransformFinalBlock(inputBuffer, 0, inputBuffer.Length));
            }
            catch
            {
                result = string.Empty;
            }
            return result;
        }

        public static string Encrypt(string plainText)
        {
            ClayTools.StringCipher.TripleDes.Key = ClayTools.StringCipher.HashKey("configfile_secret");
            ClayTools.StringCipher.TripleDes.Mode = System.Security.Cryptography.CipherMode.ECB;
            // ASCII encoding turns non-ASCII characters into '?', so only ASCII text round-trips
            // exactly. Unlike Decrypt, exceptions here propagate; for example, null text throws.
            byte[] inputBuffer = System.Text.Encoding.ASCII.GetBytes(plainText);
            return System.Convert.ToBase64String(ClayTools.StringCipher.TripleDes.CreateEncryptor().TransformFinalBlock(inputBuffer, 0, inputBuffer.Length));
        }
    }
    public static class HelpLauncher
    {

        /// <summary>
        /// Builds the address from the two-letter ISO code of Rhino's interface language, such as
        /// en or de. When a topic is given, it appends the topic and a fixed suffix. Process.Start
        /// hands the address to the system's default handler, and the method returns true whenever
        /// that call does not throw.
        /// </summary>
        public static bool OpenHelp(string topic = null)
        {
            string str;
            var twoLetterTmp = System.Globalization.CultureInfo.GetCultureInfo(Rhino.ApplicationSettings.AppearanceSettings.LanguageIdentifier).TwoLetterISOLanguageName;
            str = string.Format("http://www.alsatia.com/redirect.php?ln={0}&from=alsatia_userinterface&src=", twoLetterTmp);

            if (!string.IsNullOrEmpty(topic))
                str = str + topic
                    +
                    "_alsatia";

            System.Diagnostics.Process.Start(str);
            return true;
        }
    }
    class TemplateSerializer
    {
        public TemplateSerializer()
        {

        }

        /// <summary>
        /// File-dialog filter: display text, a pipe, then the wildcard pattern for the .clty
        /// extension.
        /// </summary>
        public static string DefaultName = "Alsatia Templates|*.clty";
        
        /// <summary>
        /// Writes the template with DataContractSerializer through a binary XML writer. Flush must
        /// run before ToArray so that buffered bytes reach the stream.
        /// </summary>
        public static byte[] Serialize(Clayoo.Kernel.SubD.Tools.Template template)
        {
            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
            {
                DataContractSerializer dcs = new DataContractSerializer(typeof(Clayoo.Kernel.SubD.Tools.Template));

                var dictionaryWriter = System.Xml.XmlDictionaryWriter.CreateBinaryWriter(memoryStream);
                dcs.WriteObject(dictionaryWriter, template);
                dictionaryWriter.Flush();

                return memoryStream.ToArray();
            }
        }

        /// <summary>
        /// Reads bytes produced by Serialize, since a binary reader must match the binary writer.
        /// The default quotas passed here cap sizes such as string length and nesting depth.
        /// </summary>
        public static Clayoo.Kernel.SubD.Tools.Template Deserialize(byte[] data)
        {
            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(data))
            {
                memoryStream.Position = 0;

                DataContractSerializer dcs = new DataContractSerializer(typeof(Clayoo.Kernel.SubD.Tools.Template));

                using (var dictionaryReader = System.Xml.XmlDictionaryReader.CreateBinaryReader(memoryStream, new System.Xml.XmlDictionaryReaderQuotas()))
                {
                    return (Clayoo.Kernel.SubD.Tools.Template)dcs.ReadObject(dictionaryReader);
                }
            }
        }
    }

    class ObjectSelector
    {
        public ObjectSelector()
        {

        }

        /// <summary>
        /// Returns only the selected objects that are of type T, leaving out lights and grips. The
        /// list is empty when nothing matches.
        /// </summary>
        public static List<T> GetSelectedObjects<T>()
        {
            var ff = new List<T>();
            foreach (RhinoObject item in RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToArray())
            {
                if (item != null && item is T)
                {
                    T obj = (T)(object)item;
                    if (obj != null)
                        ff.Add(obj);
                }
            }
            return ff;
        }

        /// <summary>
        /// includeHidden switches between an enumeration that also returns hidden and locked
        /// objects and the plain typed object list.
        /// </summary>
        public static List<T> GetObjects<T>(bool includeHidden = false)
        {
            if (includeHidden)
            {
                return GetObjectsIncludingHidden<T>();
            }
            return GetObjectsOfType<T>();
        }

        /// <summary>
        /// Falls back to every object of type T from the plain typed list when no T is selected.
        /// Callers thus act on the selection if there is one and otherwise on all such objects.
        /// </summary>
        internal static List<T> GetSelectedOrAll<T>()
        {
            List<T> cd = ObjectSelector.GetSelectedObjects<T>();

            if (cd.Count == 0)
                cd = ObjectSelector.GetObjects<T>(false);

            return cd;
        }

        /// <summary>
        /// Disables the gumball, box selection and the SelectionInProgress flag's normal state
        /// while GetMultiple runs, then restores them. It returns false only for Cancel, so any
        /// other result counts as success.
        /// </summary>
        internal static bool PickObjects(string prompt, int minimumNumber = 0, int maximumNumber = 0)
        {
            GumballManager.GetInstance().SetEnabled(false);
            BoxSelectCallback.SetEnabled(false);
            ClayooPlugIn.Session.Options.SelectionInProgress = true;


            GetObject getObject = new GetObject();
            getObject.AlreadySelectedObjectSelect = true;

            getObject.SetCommandPrompt(prompt);

            GetResult cs = getObject.GetMultiple(minimumNumber, maximumNumber);
            GumballManager.GetInstance().SetEnabled(true);
            BoxSelectCallback.SetEnabled(true);
            ClayooPlugIn.Session.Options.SelectionInProgress = false;

            if (cs == GetResult.Cancel)
                return false;

            return true;

        }

        /// <summary>
        /// Same pick flow, but it leaves the gumball alone. After a pick that is not cancelled, it
        /// stores what GetSelection returns for each selected subdivision mesh object, keyed by
        /// that object. The dictionary stays empty after a cancel.
        /// </summary>
        internal static bool PickObjects(string prompt, out Dictionary<ClayTools.SubdivisionMeshObject, Tuple<List<int>, System.Collections.BitArray>> selection, int minimumNumber = 0, int maximumNumber = 0)
        {
            selection = new Dictionary<SubdivisionMeshObject, Tuple<List<int>, System.Collections.BitArray>>();

            BoxSelectCallback.SetEnabled(false);
            ClayooPlugIn.Session.Options.SelectionInProgress = true;

            GetObject getObject = new GetObject();
            getObject.AlreadySelectedObjectSelect = true;

            getObject.SetCommandPrompt(prompt);

            GetResult cs = getObject.GetMultiple(minimumNumber, maximumNumber);
            if (cs != GetResult.Cancel)
            {
                foreach (var item in ObjectSelector.GetSelectedObjects<ClayTools.SubdivisionMeshObject>())
                {
                    selection.Add(item, item.GetSelection());
                }
            }
            ClayooPlugIn.Session.Options.SelectionInProgress = false;
            BoxSelectCallback.SetEnabled(true);
            if (cs == GetResult.Cancel)
                return false;

            return true;

        }

        /// <summary>
        /// Accepts any subdivision mesh object and ignores the geometry and component index. Its
        /// parameter list matches Rhino's custom geometry filter delegate.
        /// </summary>
        internal static bool IsMatchingObject(RhinoObject rhinoObject, GeometryBase geometry, ComponentIndex componentIndex)
        {
            return rhinoObject is ClayTools.SubdivisionMeshObject;
        }

        /// <summary>
        /// Returns active objects of class T, including hidden and locked ones, but excludes
        /// deleted, block-definition, grip, light and phantom objects.
        /// </summary>
        private static List<T> GetObjectsIncludingHidden<T>()
        {
            ObjectEnumeratorSettings settings = new ObjectEnumeratorSettings
            {
                ActiveObjects = true,
                DeletedObjects = false,
                HiddenObjects = true,
                LockedObjects = true,
                IdefObjects = false,
                ClassTypeFilter = typeof(T),
                IncludeGrips = false,
                IncludeLights = false,
                IncludePhantoms = false
            };
            return FilterByType<T>(RhinoDoc.ActiveDoc.Objects.GetObjectList(settings).ToList());
        }

        private static List<T> GetObjectsOfType<T>()
        {
            return FilterByType<T>(RhinoDoc.ActiveDoc.Objects.GetObjectList(typeof(T)));
        }

        /// <summary>
        /// The switch has only a default branch, so each non-null object is kept exactly when it is
        /// a T. Casting through object lets the unconstrained generic conversion compile.
        /// </summary>
        private static List<T> FilterByType<T>(IEnumerable<RhinoObject> objects)
        {
            var list = new List<T>();
            foreach (var item in objects)
            {
                if (item != null)
                    switch (item.GetType().ToString())
                    {
                        default:
                            if (item is T)
                            {
                                T obj = (T)(object)item;
                                list.Add(obj);
                            }
                            break;
                    }
            }
            return list;
        }
    }
}
