/*
 * Stores a named set of ring sizes, each mapped to a diameter, together with a 64×64 icon, and
 * persists the set as a binary-serialized ".regio" file. Loading by name checks the ring-sizes
 * folder first and then its "regio" subfolder, and marks the instance invalid when neither file
 * exists. Save always writes to the "regio" subfolder. Lookups work on the Sizes dictionary:
 * nearest size by value, an inclusive span between two size keys returned as radii, and a diameter
 * lookup with a fallback value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Windows;
using System.Reflection;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using IXVANOR;
using Microsoft.CSharp;

namespace EvroTra.Geometry
{
    [Serializable]
    public class RingRegion
    {
        Bitmap _icon;
        bool _isValid;
        string _name;
        /// <summary>
        /// Maps a size key to its diameter; GetInterval halves these values, so they are read as
        /// diameters rather than radii.
        /// </summary>
        Dictionary<string, double> _sizes;

        public RingRegion()
        {
            _sizes = new Dictionary<string, double>() { };
            _isValid = true;
        }

        /// <summary>
        /// Any exception from deserialization, including a type the binder rejects, passes out of
        /// this constructor, because open has no handler.
        /// </summary>
        public RingRegion(string regionFileName)
        {
            _sizes = new Dictionary<string, double>() { };
            _isValid = true;
      
            string fileName = string.Format("{0}.regio", regionFileName);
            string filePath = Path.Combine(RhinoGoldSettings.Settings.FolderRingSizes, fileName);
            if (File.Exists(filePath))
            {
                open(filePath);
                return;
            }

            filePath = Path.Combine(RhinoGoldSettings.Settings.FolderRingSizes, "regio", fileName);
            if (File.Exists(filePath))
            {
                open(filePath);
                return;
            }

            // Reached only when neither candidate path exists; _name stays null, so a later Save
            // would pick a GUID name.
            _isValid = false;
        }

        public Bitmap Icon
        {
            get { return _icon; }
            // A null value is ignored and the previous icon is kept; any other size is copied into
            // a new 64×64 bitmap.
            set
            {
                if (value != null)
                {
                    if ((value.Size.Width != 64) || (value.Size.Height != 64))
                    {
                        Bitmap newImage = new Bitmap(value, 64, 64);
                        _icon = newImage;
                    }
                    else _icon = value;
                }
            }
        }

        public bool IsValid 
        { 
            get { return _isValid; } 
            set {_isValid = value;} 
        }

        public string Name 
        { 
            get { return _name; } 
            set { _name = value; } 
        }

        public Dictionary<string, double> Sizes
        {
            get { return _sizes; }
            set { _sizes = value; }
        }

        /// <summary>
        /// Calcula el tamaño más parecido al pasado
        /// </summary>
        public string GetClosestSize(double size)
        {
            // Because the comparison is strict, a tie keeps the first key in enumeration order,
            // and an empty dictionary returns string.Empty. Example: sizes {"10": 16.0, "12":
            // 16.6} with size 16.4 give deltas 0.4 and 0.2, so the result is "12".
            double delta = double.MaxValue;
            string result = string.Empty;
            foreach (KeyValuePair<string, double> pair in _sizes)
            {
                double actual = Math.Abs(pair.Value - size);
                if (actual < delta)
                {
                    delta = actual;
                    result = pair.Key;
                }
            }
            return result;
        }

        /// <summary>
        /// Obtiene una lista cuyo key es la talla y el valor es el radio para la región del anillo comprendida entre
        /// el tamaño from y el tamaño to
        /// </summary>
        public List<KeyValuePair<string, double>> GetInterval(string from, string to)
        {
            // Both passes depend on the dictionary's enumeration order, which serves as the order
            // from smallest to largest size.
            bool foundFrom = false;
            bool foundTo = false;

            // Comprueba el orden porque tenemos que devolver def from->to con from != to (se buscan de "menor" a "mayor")
            foreach (KeyValuePair<string, double> pair in _sizes)
            {
                if (pair.Key == from)
                {
                    foundFrom = true;
                    if (foundTo)
                    {
                        // El orden es "mayor" a "menor" => intercambio
                        string swap = from;
                        from = to;
                        to = swap;
                        break;
                    }
                }
                // When from equals to, both checks match on the same pair and the loop stops
                // without swapping, so the result holds that one size.
                if (pair.Key == to)
                {
                    foundTo = true;
                    if (foundFrom) break;
                }
            }

            // Calcula el resultado
            List<KeyValuePair<string, double>> tmp = new List<KeyValuePair<string, double>>();
            bool cachaTamaño = false;
            foreach (KeyValuePair<string, double> pair in _sizes)
            {
                if (pair.Key == from) cachaTamaño = true;
                // Halves each diameter into a radius; e.g. {"10": 16.0, "11": 16.3, "12": 16.6}
                // with from "12" and to "10" swaps the keys and yields 8.0, 8.15 and 8.3. If from
                // is absent the list is empty, and if to is absent it runs to the last size.
                if (cachaTamaño) tmp.Add(new KeyValuePair<string, double>(pair.Key, pair.Value / 2.0));
                if (pair.Key == to) break;
            }
            return tmp;
        }

        public bool Save()
        {
            try
            {
                // Without a name, a GUID is generated and kept, so repeated saves overwrite the
                // same file.
                if(string.IsNullOrEmpty(_name)) _name = Guid.NewGuid().ToString();
   
                string path = Path.Combine(RhinoGoldSettings.Settings.FolderRingSizes, "regio", string.Format("{0}.regio", _name));

                // Ruta del directorio. La creamos si no existe
                string folder = Path.GetDirectoryName(path);
                if (!Directory.Exists(folder))
                {
                    DirectoryInfo di = Directory.CreateDirectory(folder);
                }

                // Lo grabamos
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Create);
                // Serializes the whole instance, icon included; the binder in open must accept
                // every type written here.
                bf.Serialize(fs, this);
                fs.Close();

                return true;
            }
            catch (Exception m)
            {
                Type t = MethodBase.GetCurrentMethod().DeclaringType;
                if (t != null) Kernel.Log(t.ToString(), MethodBase.GetCurrentMethod().ToString(), m);
                // Failures are logged and reported only through the false return value.
                return false;
            }
        }

        public double TryToGetDiameter(string sizeName, double defaultValue = 0.0)
        {
            double result;
            if (_sizes.TryGetValue(sizeName, out result)) return result;
            else return defaultValue;
        }

        private void open(string fileName)
        {
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            bf.Binder = new RegionBinder();
            System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Open);
            Object data = bf.Deserialize(fs);
            fs.Close();
            // Only the fields are copied from the deserialized object, so references to this
            // instance stay valid; _isValid is reset to true.
            RingRegion ringRegion = (RingRegion)data;
            _name = ringRegion.Name;
            _sizes = ringRegion.Sizes;
            _icon = ringRegion.Icon;
            _isValid = true;
        }

        private sealed class RegionBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // RingRegion is matched by full name alone, so files written by another assembly
                // build still load.
                if (typeName == typeof(RingRegion).FullName) return typeof(RingRegion);
                Type t = Type.GetType(string.Format("{0}, {1}", typeName, assemblyName));
                // Any type that cannot be resolved, or fails isAllowed, stops deserialization with
                // a SerializationException.
                if (t == null || !isAllowed(t)) throw new SerializationException("Tipo no permitido: " + typeName);
                return t;
            }

            private static bool isAllowed(Type t)
            {
                if (t.IsArray) return isAllowed(t.GetElementType());
                if (t == typeof(RingRegion) || t == typeof(Bitmap) || t == typeof(string) || t.IsPrimitive) return true;
                // Generic collections from the core library pass only when every type argument
                // passes too, e.g. Dictionary<string, double>.
                if (t.Namespace == "System.Collections.Generic" && t.Assembly == typeof(object).Assembly)
                    return t.GetGenericArguments().All(isAllowed);
                return false;
            }
        }

    }
}
