using System;
using System.Collections.Generic;
using System.IO;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.FileIO;
using Rhino.Geometry;
using EvroTra;

namespace CommonSkin.Tripod
{
    /// <summary>
    /// Meshes and Materials are parallel lists; index i of one belongs to index i of the other.
    /// </summary>
    [Serializable]
    public class TripodGeometry
    {
        public List<DisplayMaterial> Materials;
        public List<Mesh> Meshes;

        public string Name;

        public TripodGeometry()
        {
            Meshes = new List<Mesh>();
            Materials = new List<DisplayMaterial>();
        }

        public TripodGeometry(string tripodName)
        {
            if (string.IsNullOrEmpty(tripodName))
            {
                // An empty name gives an empty, named tripod instead of a file lookup.
                Materials = new List<DisplayMaterial>();
                Meshes = new List<Mesh>();
                Name = "No name";

                return;
            }

            Name = tripodName;

            var tripodFile3DM = tripodName + ".3dm";
            var pathTripod = Path.Combine(RhinoGoldSettings.Settings.FolderTripods, tripodFile3DM);

            Materials = new List<DisplayMaterial>();
            Meshes = new List<Mesh>();

            // A missing file leaves both lists empty, so IsValid returns false.
            if (File.Exists(pathTripod))
            {
                var tripod = File3dm.Read(pathTripod);

                foreach (var obj in tripod.Objects)
                {
                    if (!(obj.Geometry is Mesh))
                        continue;

                    DisplayMaterial material = null;

                    switch (obj.Attributes.MaterialSource)
                    {
                        case ObjectMaterialSource.MaterialFromLayer:
                            // A negative index falls back to a default material instead of reading the
                            // layer color.
                            material = obj.Attributes.LayerIndex >= 0
                                ? new DisplayMaterial(tripod.Layers[obj.Attributes.LayerIndex].Color)
                                : new DisplayMaterial();
                            break;
                        case ObjectMaterialSource.MaterialFromObject:
                            if (obj.Attributes.MaterialIndex >= 0)
                            {
                                var m = tripod.Materials[obj.Attributes.MaterialIndex];

                                // Materials from the file are added to the active document once
                                // and reused by Id after that.
                                var index =
                                    RhinoDoc.ActiveDoc.Materials.Find(m.Id, true);
                                if (index < 0)
                                {
                                    index = RhinoDoc.ActiveDoc.Materials.Add(m);
                                    var mat = RhinoDoc.ActiveDoc.Materials[index];
                                    // The environment texture is copied by hand after Add and then
                                    // committed.
                                    mat.SetEnvironmentTexture(m.GetEnvironmentTexture());
                                    mat.CommitChanges();
                                }
                                material = new DisplayMaterial(RhinoDoc.ActiveDoc.Materials[index]);
                            }
                            else
                                material = new DisplayMaterial();
                            break;
                        case ObjectMaterialSource.MaterialFromParent:
                            material = new DisplayMaterial(obj.Attributes.ObjectColor);
                            break;
                        default:
                            // Any other material source aborts loading the whole tripod.
                            throw new ArgumentOutOfRangeException();
                    }

                    var mesh = obj.Geometry as Mesh;

                    Meshes.Add(mesh);
                    Materials.Add(material);
                }
            }
        }

        public static bool Save(string name, List<RhinoObject> objs)
        {
            try
            {
                // Returns false rather than throwing on an empty selection; any exception also
                // gives false.
                if (objs.Count < 1)
                    return false;

                if (!Directory.Exists(RhinoGoldSettings.Settings.FolderTripods))
                    Directory.CreateDirectory(RhinoGoldSettings.Settings.FolderTripods);

                var tripodFile3DM = name + ".3dm";
                var pathTripod = Path.Combine(RhinoGoldSettings.Settings.FolderTripods, tripodFile3DM);
                var writeTripod = new File3dm();
                var originalMesh = new List<Mesh>(objs.Count);

                foreach (var rhinoObject in objs)
                {
                    if (!(rhinoObject.Geometry is Mesh))
                        return false;

                    originalMesh.Add(rhinoObject.Geometry as Mesh);
                }

                // Centred on the origin so the tripod scales and moves about its own centre when
                // drawn.
                var movedMesh = CenterGeometry(originalMesh);

                for (int i = 0; i < movedMesh.Count; i++)
                    writeTripod.Objects.AddMesh(movedMesh[i], objs[i].Attributes);

                writeTripod.Polish();

                var opt = new File3dmWriteOptions {
                    Version = RhinoApp.ExeVersion,
                    SaveUserData = false,
                SaveRenderMeshes = false,
                SaveAnalysisMeshes = false
                };

                return writeTripod.Write(pathTripod, opt);
            }
            catch (Exception)
            {
                return false;
            }
        }


        public bool IsValid()
        {
            if (Meshes == null || Meshes.Count == 0)
                return false;

            return (Meshes.Count == Materials.Count);
        }

        public int Count()
        {
            // A null Meshes list also gives -1, because null never equals an int.
            return Meshes?.Count == Materials.Count ? Meshes.Count : -1;
        }

        public BoundingBox GetBoundingBox()
        {
            if (Meshes == null || Meshes.Count == 0)
                return BoundingBox.Empty;

            var bbox = Meshes[0].GetBoundingBox(true);
            for (int i = 1; i < Meshes.Count; i++)
                bbox.Union(Meshes[i].GetBoundingBox(true));
            
            return bbox;
        }

        internal static List<Mesh> CenterGeometry(List<Mesh> originalMesh)
        {
            var bbox = BoundingBox.Empty;
            for (int i = 0; i < originalMesh.Count; i++)
            {
                var msh = originalMesh[i];
                bbox.Union(msh.GetBoundingBox(true));
            }

            // Moving by minus the box centre places the combined centre at the origin, e.g. a
            // centre of (2,0,4) moves by (-2,0,-4).
            var v = new Vector3d(bbox.Center);
            v.Reverse();

            var movedMesh = new List<Mesh>();

            foreach (var msh in originalMesh)
            {
                // Copies are moved, so the document's own meshes are left in place.
                var dupMsh = msh.DuplicateMesh();
                dupMsh.Transform(Transform.Translation(v));
                movedMesh.Add(dupMsh);
            }

            return movedMesh;
        }             
    }
}
