/*
 * Holds a set of meshes with one color per mesh, paired by index, and stores it as a binary file
 * named after the tripod in the settings' tripods folder. The named constructor reads that file
 * through a binder that rejects unlisted types, appends the loaded meshes and colors to this
 * instance and builds one two-sided display material per color. Save writes the instance back
 * under the same name rule, without Materials. Count and IsValid both treat a mesh/color length
 * mismatch as unusable.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Newtonsoft.Json;
using Rhino.Display;
using Rhino.Geometry;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using EvroTra.Assemblies.UserStrings;
using String = EvroTra.Assemblies.UserStrings.String;

namespace EvroTra.Display.Tripod
{
    [Serializable]
    public class TripodGeometry
    {
        /// <summary>
        /// Colors[i] belongs to Meshes[i]; every Add appends to both lists so the indexes stay
        /// aligned.
        /// </summary>
        private List<Color> _mColors;    
        private List<Mesh> _meshes;
        private string _name;

        /// <summary>
        /// Materials is left null here and by Add; only the file-loading constructor builds it.
        /// </summary>
        public TripodGeometry()
        {
            _meshes = new List<Mesh>();
            _mColors = new List<Color>(); 
        }

        /// <summary>
        /// When a name is given but no file exists, the lists stay null, so Count returns -1 and
        /// IsValid returns false.
        /// </summary>
        public TripodGeometry (string tripodName)
        {
            if (string.IsNullOrEmpty(tripodName))
            {
                //Initialize empty TripodGeometry
                _mColors = new List<Color>();
                _meshes = new List<Mesh>(); 
                _name = String.rs_Default; 
                return; 
            }

            // For a name "abc" this reads "abc.tripod" from the tripods folder, the same path Save
            // writes.
            var fileName = tripodName + ".tripod"; 
            var fullPath = Path.Combine(RhinoGoldSettings.Settings.FolderTripods, fileName);

            if (File.Exists(fullPath))
            {
                try
                {
                    object obj;
                    var bFormatter = new BinaryFormatter();
                    // The binder is consulted for each type named in the stream, so an unlisted
                    // type throws inside Deserialize, before the lists below are created.
                    bFormatter.Binder = new TripodTypeBinder();
                    var iStream = new FileStream(fullPath, FileMode.Open, FileAccess.Read, FileShare.Read);
                    obj = bFormatter.Deserialize(iStream);
                    iStream.Close();

                    // The deserialized object is a separate instance; its lists are appended into
                    // this one rather than replacing this object.
                    var tripodGeometry = (TripodGeometry)(obj);

                    if (_meshes == null)
                    {
                        _meshes = new List<Mesh>(); 
                    }
                    if (_mColors == null)
                    {
                        _mColors = new List<Color>();
                    }

                    _meshes.AddRange(tripodGeometry.Meshes);
                    _mColors.AddRange(tripodGeometry.Colors);
                    _name = tripodName;

                    // Materials is not stored in the file, so it is rebuilt here with one material
                    // per color, in the same order as the meshes.
                    Materials = new List<DisplayMaterial>(_mColors.Count);
                    foreach (var c in _mColors)
                    {
                        var mat = new DisplayMaterial(c)
                        {
                            IsTwoSided = true,
                            Transparency = 0,
                            Shine = 1
                        };
                        Materials.Add(mat);
                    }
                }
                catch
                {
                }
            }
        }

        #region Properties
        public List<Color> Colors
        {
            get { return _mColors; }
            set { _mColors = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public List<Mesh> Meshes
        {
            get { return _meshes; }
            set { _meshes = value; }
        }

        [field: NonSerialized]
        public List<DisplayMaterial> Materials { get; set; }

        #endregion

        /// <summary>
        /// Shifts all meshes so the union of their boxes is centered on the origin; a box from
        /// (2,0,0) to (4,2,0) has center (3,1,0), so every mesh moves by (-3,-1,0). It returns true
        /// in every case.
        /// </summary>
        public bool CenterGeometry()
        {
            var bbox = BoundingBox.Empty;

            foreach (var mesh in _meshes)
            {
                bbox.Union(mesh.GetBoundingBox(true));
            }

            var center = new Vector3d(bbox.Center);
            center.Reverse();
            var tList = new List<Mesh>();

            foreach (var mesh in _meshes)
            {
                // The moved copies replace the originals in the same list, so callers holding the
                // list see the centered meshes.
                var duplMesh = mesh.DuplicateMesh();
                duplMesh.Transform(Transform.Translation(center));
                tList.Add(duplMesh);
            }

            _meshes.Clear();
            _meshes.AddRange(tList);

            return true;
        }

        public void Add(Mesh mesh)
        {
            _meshes.Add(mesh);
            // A default color is added so the color list keeps the same length as the mesh list.
            _mColors.Add(Color.BlanchedAlmond);
        }

        public void Add(Mesh mesh, Color color)
        {
            _meshes.Add(mesh);
            _mColors.Add(color);
        }

        public bool IsValid()
        {
            if (_meshes == null || _meshes.Count == 0) return false;
            if (_meshes.Count != _mColors.Count) return false;
            return true;

        }

        /// <summary>
        /// Returns -1 instead of a count when the lists are unusable; with 3 meshes and 2 colors it
        /// gives -1.
        /// </summary>
        public int Count()
        {
            if (_meshes == null) return -1;
            if (_meshes.Count != _mColors.Count) return -1;
            return _meshes.Count;
        }

        public bool Save()
        {
            try
            {
                if (!Directory.Exists(RhinoGoldSettings.Settings.FolderTripods))
                {
                    var di = Directory.CreateDirectory(RhinoGoldSettings.Settings.FolderTripods);
                }

                string fileName = _name + ".tripod";
                string fullPath = Path.Combine(RhinoGoldSettings.Settings.FolderTripods, fileName);

                var bFormatter = new BinaryFormatter();
                // FileMode.Create overwrites an existing file of the same name; any exception
                // makes Save return false.
                var oStream = new FileStream(fullPath, FileMode.Create, FileAccess.Write, FileShare.None);
                // Materials is not serialised; loading rebuilds it from Colors.
                bFormatter.Serialize(oStream, this);
                oStream.Close();

                return true;
            }
            catch
            {
                return false;
            }
        }

        public BoundingBox GetBoundingBox()
        {
            if (_meshes == null || _meshes.Count == 0)
                return BoundingBox.Empty;

            // Starting from the first mesh's box and unioning the rest gives the box around all
            // meshes.
            var bbox = _meshes[0].GetBoundingBox(true);

            for (var i = 1; i < _meshes.Count; i++)
            {
                bbox.Union(_meshes[i].GetBoundingBox(true));
            }

            return bbox;
        }

        //Only lets the types a tripod file is made of be read back
        private sealed class TripodTypeBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(TripodGeometry).FullName
                    || typeName == "Rhino.Geometry.Mesh"
                    || typeName == "Rhino.Geometry.Mesh[]"
                    || typeName == "System.Drawing.Color"
                    || typeName == "System.Drawing.Color[]"
                    || typeName.StartsWith("System.Collections.Generic.List`1[[Rhino.Geometry.Mesh,", StringComparison.Ordinal)
                    || typeName.StartsWith("System.Collections.Generic.List`1[[System.Drawing.Color,", StringComparison.Ordinal))
                {
                    // Returning null leaves type resolution to the formatter's default for these
                    // allowed names.
                    return null;
                }

                // Any other type aborts reading; the constructor's catch then leaves the geometry
                // empty.
                throw new SerializationException("Unexpected type in tripod file: " + typeName);
            }
        }
    }
}
