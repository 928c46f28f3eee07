/*
 * Keeps a per-language table that maps spoken phrases to command strings, stored with
 * BinaryFormatter in a file named after Rhino's current language identifier. The constructor makes
 * sure the storage folder exists. Load reads that language's file; if the file is absent,
 * CreateDefaults fills the table with built-in phrases and writes them out through Save. Reading
 * goes through a nested binder that accepts only this class, strings and string-only generic
 * collections from the core library, so any other type named in the file makes deserialization
 * throw.
 */
using Rhino;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace EvroTra.Tools
{
    [Serializable]
    public class VoiceCommands
    {
        #region Constructors
        /// <summary>
        /// Creating the folder here lets Save create its file there later.
        /// </summary>
        public VoiceCommands()
        {
            this.Commands = new Dictionary<string, string>();
            if (!Directory.Exists(RhinoGoldSettings.Settings.FolderVoiceCommand))
                Directory.CreateDirectory(RhinoGoldSettings.Settings.FolderVoiceCommand);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Keys are spoken phrases and values are command text; the default comparer makes keys
        /// case-sensitive.
        /// </summary>
        public Dictionary<string, string> Commands { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// Replaces Commands with the stored table for the current language, or builds and saves
        /// the defaults when no file exists.
        /// </summary>
        public void Load()
        {
            int langId = Rhino.ApplicationSettings.AppearanceSettings.LanguageIdentifier;
            // For example, identifier 1033 gives "Commands_1033.rgo" inside the voice command
            // folder.
            string strDataFilePath = Path.Combine(RhinoGoldSettings.Settings.FolderVoiceCommand, string.Format("Commands_{0}.rgo", langId));
            if (File.Exists(strDataFilePath))
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Binder = new VoiceCommandsBinder();
                using (FileStream fs = File.OpenRead(strDataFilePath))
                {
                    object ob = bf.Deserialize(fs);
                    // If the stored object is not a VoiceCommands, the current table is left
                    // unchanged.
                    if (ob != null && ob is VoiceCommands)
                    {
                        VoiceCommands dvc = (VoiceCommands)ob;
                        this.Commands = dvc.Commands;
                    }
                }
            }
            else
                this.CreateDefaults(langId);
        }

        /// <summary>
        /// Serializes the whole object, not just the dictionary, so Load can cast the result back
        /// to VoiceCommands. Any exception while writing is caught and discarded.
        /// </summary>
        public void Save()
        {
            BinaryFormatter bf = new BinaryFormatter();
            int langId = Rhino.ApplicationSettings.AppearanceSettings.LanguageIdentifier;
            string strDataFilePath = Path.Combine(RhinoGoldSettings.Settings.FolderVoiceCommand, string.Format("Commands_{0}.rgo", langId));
            try
            {
                using (var fs = !File.Exists(strDataFilePath) ? File.Create(strDataFilePath) : File.OpenWrite(strDataFilePath))
                {
                    bf.Serialize(fs, this);
                };
            }
            catch { }
        }

        /// <summary>
        /// Clearing first stops Add from throwing on phrases that are already present when the
        /// defaults are rebuilt. Every branch ends in Save, so the defaults reach the language file
        /// at once.
        /// </summary>
        public void CreateDefaults(int langId)
        {
            Commands.Clear();
            switch (langId)
            {
                // 1034 and 3082 get the same Spanish set; any other identifier falls through to
                // the English set.
                case 1034:
                    #region Spanish
                    this.Commands.Add("texto", "InvokeCommand Text");
                    this.Commands.Add("dibuja elipse", "InvokeCommand Ellipse");
                    this.Commands.Add("Imprime vista método curva", "InvokeCommand ViewCapturePipeline UseCurve");
                    this.Commands.Add("alza hoja superior izquierda", "InvokeCommand 56aa93ec44254fdbb171a1993c34ce76");
                    this.Commands.Add("imprime informe de costos", "InvokeCommand 811853f2769d48abb899114f45cfa13d");
                    this.Commands.Add("activa forma orgánica", "InvokeCommand ActivateOrganicShape");
                    this.Save();
                    break;
                #endregion
                case 3082:
                    #region Spanish (modern sort)
                    this.Commands.Add("texto", "InvokeCommand Text");
                    this.Commands.Add("dibuja elipse", "InvokeCommand Ellipse");
                    this.Commands.Add("Imprime vista método curva", "InvokeCommand ViewCapturePipeline UseCurve");
                    this.Commands.Add("alza hoja superior izquierda", "InvokeCommand 56aa93ec44254fdbb171a1993c34ce76");
                    this.Commands.Add("imprime informe de costos", "InvokeCommand 811853f2769d48abb899114f45cfa13d");
                    this.Commands.Add("activa forma orgánica", "InvokeCommand ActivateOrganicShape");
                    this.Save();
                    break;
                #endregion
                default:
                    #region English
                    this.Commands.Add("text", "InvokeCommand Text");
                    this.Commands.Add("draw ellipse", "InvokeCommand Ellipse");
                    this.Commands.Add("Imprime vista método curva", "InvokeCommand ViewCapturePipeline UseCurve");
                    this.Commands.Add("lift sheet upper left corner", "InvokeCommand 56aa93ec44254fdbb171a1993c34ce76");
                    this.Commands.Add("print cost report", "InvokeCommand 811853f2769d48abb899114f45cfa13d");
                    this.Commands.Add("activate organic shape", "InvokeCommand ActivateOrganicShape");
                    this.Save();
                    break;
                    #endregion
            }
        }
        #endregion

        /// <summary>
        /// Used only by Load, to limit which types the stored data may name.
        /// </summary>
        private sealed class VoiceCommandsBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Matching on the full name alone lets this class resolve whatever assembly name
                // the file records.
                if (typeName == typeof(VoiceCommands).FullName)
                    return typeof(VoiceCommands);
                // Passing false makes an unknown name return null instead of throwing, so it
                // reaches the SerializationException below.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type != null && IsAllowed(type))
                    return type;
                throw new SerializationException("Unexpected type in voice commands file: " + typeName);
            }

            /// <summary>
            /// Arrays are judged by their element type, so string[] passes. Any other type must
            /// come from the core library's System.Collections.Generic namespace and have only
            /// string type arguments: Dictionary&lt;string,string&gt; passes, while List&lt;int&gt;
            /// fails because int is not string.
            /// </summary>
            private static bool IsAllowed(Type type)
            {
                if (type.IsArray)
                    return IsAllowed(type.GetElementType());
                if (type == typeof(string))
                    return true;
                if (type.Assembly != typeof(object).Assembly || type.Namespace != "System.Collections.Generic")
                    return false;
                foreach (Type argument in type.GetGenericArguments())
                {
                    if (argument != typeof(string))
                        return false;
                }
                return true;
            }
        }
    }
}
