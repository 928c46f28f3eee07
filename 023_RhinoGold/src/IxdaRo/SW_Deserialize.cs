/*
 * Reads a list of Rhino Breps from a file written with BinaryFormatter. A nested binder limits the
 * stream to Brep-related types. Deserialize returns false for an empty name, a missing file, a
 * read or type failure, or a null result. On a failure the exception message goes to the Rhino
 * command line.
 */
using Rhino;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Rhino.Geometry;
using Rhino.Display;
using System.Drawing;


namespace IxdaRo
{
    public static class SW_Deserialize
    {
        /// <summary>
        /// breps is set to an empty list first, so every false return leaves callers with an empty
        /// list rather than null.
        /// </summary>
        public static bool Deserialize(string fileName, out List<Brep> breps)
        {
            breps = new List<Brep>();

            if (string.IsNullOrEmpty(fileName)) return false;
            if (!File.Exists(fileName)) return false;

            object obj = null;
            try
            {
                BinaryFormatter binary = new BinaryFormatter();
                // Without this binder the formatter would build any type named in the stream; with
                // it, other types stop the read.
                binary.Binder = new BrepListBinder();

                using (FileStream stream = File.Open(fileName, FileMode.Open))
                {
                    obj = binary.Deserialize(stream);
                }
            }
            catch (Exception ex)
            {
                Rhino.RhinoApp.WriteLine(ex.Message);
            }

            if (obj == null)
                return false;

            breps = ((List<Brep>)obj);
            return (breps != null);
        }
        public static bool CreateGemMaterial(System.Drawing.Color color)
        {
            return true;
        }

        private sealed class BrepListBinder : SerializationBinder
        {
            /// <summary>
            /// An unresolved name gives null here instead of throwing. Null, or anything other than
            /// List&lt;Brep&gt;, Brep[] or a Brep subtype, raises SerializationException, which
            /// Deserialize catches and turns into false.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type == null || !(type == typeof(List<Brep>) || type == typeof(Brep[]) || typeof(Brep).IsAssignableFrom(type)))
                    throw new SerializationException("Unexpected type: " + typeName);
                return type;
            }
        }
    }
}
