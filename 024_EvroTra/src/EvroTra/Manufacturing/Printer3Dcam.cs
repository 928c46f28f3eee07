/*
 * Describes a 3D printer profile and stores it as a binary-serialized file named after the machine
 * in the configured 3D-printer folder. The profile holds a name, a maker, a build size in X, Y and
 * Z, a list of resolutions, and a CAM program path with its arguments. Save writes the whole
 * object. Load reads such a file back and copies each field onto the current instance, so a caller
 * creates an empty profile and then calls Load with a machine name. Failures do not throw: Save
 * returns false, and Load leaves the instance as it was.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace EvroTra.Manufacturing
{
    [Serializable]
    public class Printer3Dcam
    {
        private List<double> _resolutions;

        /// <summary>
        /// Strings start empty and the list starts empty rather than null, so callers can read them
        /// without null checks.
        /// </summary>
        public Printer3Dcam()
        {
            Manufacturer = string.Empty;
            MachineName = string.Empty;
            SizeX = 0.0;
            SizeY = 0.0;
            SizeZ = 0.0;
            Resolutions = new List<double>();
            CamPath = string.Empty;
            CamArgs = string.Empty;
        }
        public List<double> Resolutions
        {
            get { return _resolutions; }
            set { _resolutions = value; }
        }

       
        public string MachineName { get; set; }
        
        public string Manufacturer { get; set; }

        public double SizeX { get; set; }

        public double SizeY { get; set; }

        public double SizeZ { get; set; }

        
        public string CamPath { get; set; }

        public string CamArgs { get; set; }

        public bool Save()
        {
            // The machine name becomes the file name, so an unnamed profile is refused instead of
            // being written as a bare ".3dprint" file.
            if (string.IsNullOrEmpty(MachineName)) return false;

            try
            {
            var formatter = new BinaryFormatter();
            var path = Path.Combine(RhinoGoldSettings.Settings.Folder3DPrinters, string.Format("{0}.3dprint",MachineName));
            var stream = !File.Exists(path) ? File.Create(path) : File.OpenWrite(path);
            formatter.Serialize(stream, this);
            stream.Close();
            stream.Dispose();
                return true;
            }
                catch
                {
                // Any I/O or serialization error, such as a missing folder, ends up as false.
                return false;
                }
        }

        public void Load( string machineName )
        {
            var path = Path.Combine(RhinoGoldSettings.Settings.Folder3DPrinters, string.Format("{0}.3dprint", machineName));

            if (File.Exists(path))
            {
                try
                {
                    // The binder lets the stream create only the types this class is built from;
                    // any other type throws, and the catch below swallows it.
                    var formatter = new BinaryFormatter { Binder = new PrinterBinder() };
                    var stream = File.OpenRead(path);
                    var obj = formatter.Deserialize(stream);
                    var p = (Printer3Dcam)obj;
                    if (p != null)
                    {
                        // Fields are copied one by one because an instance cannot replace itself;
                        // the resolution list is taken over by reference from the deserialized
                        // copy.
                        MachineName = p.MachineName;
                        Manufacturer = p.Manufacturer;
                        SizeX = p.SizeX;
                        SizeY = p.SizeY;
                        SizeZ = p.SizeZ;
                        _resolutions = p._resolutions;
                        CamPath = p.CamPath;
                        CamArgs = p.CamArgs;
                    }
                    stream.Close();
                    stream.Dispose();
                }
                catch
                {
                    // ignored
                }
            }
        }

        /// <summary>
        /// Types are matched by full name only, with the assembly name ignored; any other name
        /// raises a SerializationException.
        /// </summary>
        private sealed class PrinterBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(Printer3Dcam).FullName) return typeof(Printer3Dcam);
                if (typeName == typeof(List<double>).FullName) return typeof(List<double>);
                if (typeName == typeof(double[]).FullName) return typeof(double[]);
                throw new SerializationException(typeName);
            }
        }
    }
}
