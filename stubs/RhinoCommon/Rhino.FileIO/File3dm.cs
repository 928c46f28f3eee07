// Stand-in for the CAD host SDK's Rhino.FileIO.File3dm: a model file held in memory (layers, materials, objects),
// written and read back by the stand-in in its own simple binary form (meshes only: vertices, faces, vertex normals).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Rhino.DocObjects;
using Rhino.Geometry;

namespace Rhino.FileIO
{
    public class File3dm : IDisposable
    {
        const string Signature = "3dm stand-in model";

        public File3dm()
        {
        }

        /// <summary>The model holds nothing outside memory: nothing to let go.</summary>
        public void Dispose()
        {
        }

        public File3dmObjectTable Objects { get; } = new File3dmObjectTable();
        public IList<Layer> Layers { get; } = new List<Layer>();
        public IList<Material> Materials { get; } = new List<Material>();

        /// <summary>Makes the indices the objects refer to valid: a layer index out of the layer table becomes 0 (a
        /// default layer is added when there is none), a material index out of the material table becomes -1.</summary>
        public void Polish()
        {
            foreach (var obj in Objects)
            {
                if (obj.Attributes.LayerIndex < 0 || obj.Attributes.LayerIndex >= Layers.Count)
                {
                    if (Layers.Count == 0)
                        Layers.Add(new Layer { Name = "Default", Index = 0 });
                    obj.Attributes.LayerIndex = 0;
                }
                if (obj.Attributes.MaterialIndex >= Materials.Count)
                    obj.Attributes.MaterialIndex = -1;
            }
        }

        /// <summary>Writes the model; false when the file cannot be written or an object is not a mesh.</summary>
        public bool Write(string path, File3dmWriteOptions options)
        {
            foreach (var obj in Objects)
                if (!(obj.Geometry is Mesh))
                    return false;
            try
            {
                using (var writer = new BinaryWriter(File.Create(path)))
                {
                    writer.Write(Signature);
                    writer.Write(options != null ? options.Version : RhinoApp.ExeVersion);
                    writer.Write(Layers.Count);
                    foreach (var layer in Layers)
                    {
                        writer.Write(layer.Id.ToString());
                        writer.Write(layer.Name);
                        writer.Write(layer.Color.ToArgb());
                    }
                    writer.Write(Materials.Count);
                    foreach (var material in Materials)
                    {
                        writer.Write(material.Id.ToString());
                        writer.Write(material.Name);
                        writer.Write(material.DiffuseColor.ToArgb());
                        writer.Write(material.Transparency);
                        writer.Write(material.Shine);
                    }
                    writer.Write(Objects.Items.Count);
                    foreach (var obj in Objects)
                    {
                        var a = obj.Attributes;
                        writer.Write(a.ObjectId.ToString());
                        writer.Write(a.Name);
                        writer.Write(a.LayerIndex);
                        writer.Write(a.ObjectColor.ToArgb());
                        writer.Write((int)a.ColorSource);
                        writer.Write(a.MaterialIndex);
                        writer.Write((int)a.MaterialSource);
                        writer.Write((int)a.Mode);
                        writer.Write(a.Visible);
                        var mesh = (Mesh)obj.Geometry;
                        writer.Write(mesh.Vertices.Count);
                        foreach (var v in mesh.Vertices)
                        {
                            writer.Write(v.X);
                            writer.Write(v.Y);
                            writer.Write(v.Z);
                        }
                        writer.Write(mesh.Faces.Count);
                        foreach (var f in mesh.Faces)
                        {
                            writer.Write(f.A);
                            writer.Write(f.B);
                            writer.Write(f.C);
                            writer.Write(f.D);
                        }
                        writer.Write(mesh.Normals.Count);
                        foreach (var n in mesh.Normals)
                        {
                            writer.Write(n.X);
                            writer.Write(n.Y);
                            writer.Write(n.Z);
                        }
                    }
                }
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        /// <summary>Reads a model written by Write; null when the file is missing or is not such a model.</summary>
        public static File3dm Read(string path)
        {
            try
            {
                using (var reader = new BinaryReader(File.OpenRead(path)))
                {
                    if (reader.ReadString() != Signature)
                        return null;
                    reader.ReadInt32();
                    var model = new File3dm();
                    for (int i = reader.ReadInt32(); i > 0; i--)
                        model.Layers.Add(new Layer { Id = new Guid(reader.ReadString()), Name = reader.ReadString(), Color = Color.FromArgb(reader.ReadInt32()), Index = model.Layers.Count });
                    for (int i = reader.ReadInt32(); i > 0; i--)
                        model.Materials.Add(new Material
                        {
                            Id = new Guid(reader.ReadString()),
                            Name = reader.ReadString(),
                            DiffuseColor = Color.FromArgb(reader.ReadInt32()),
                            Transparency = reader.ReadDouble(),
                            Shine = reader.ReadDouble(),
                            Index = model.Materials.Count
                        });
                    for (int i = reader.ReadInt32(); i > 0; i--)
                    {
                        var a = new ObjectAttributes
                        {
                            ObjectId = new Guid(reader.ReadString()),
                            Name = reader.ReadString(),
                            LayerIndex = reader.ReadInt32(),
                            ObjectColor = Color.FromArgb(reader.ReadInt32()),
                            ColorSource = (ObjectColorSource)reader.ReadInt32(),
                            MaterialIndex = reader.ReadInt32(),
                            MaterialSource = (ObjectMaterialSource)reader.ReadInt32(),
                            Mode = (ObjectMode)reader.ReadInt32(),
                            Visible = reader.ReadBoolean()
                        };
                        var mesh = new Mesh();
                        for (int n = reader.ReadInt32(); n > 0; n--)
                            mesh.Vertices.Add(reader.ReadSingle(), reader.ReadSingle(), reader.ReadSingle());
                        for (int n = reader.ReadInt32(); n > 0; n--)
                            mesh.Faces.AddFace(reader.ReadInt32(), reader.ReadInt32(), reader.ReadInt32(), reader.ReadInt32());
                        for (int n = reader.ReadInt32(); n > 0; n--)
                            mesh.Normals.Add(new Vector3f(reader.ReadSingle(), reader.ReadSingle(), reader.ReadSingle()));
                        model.Objects.Items.Add(new File3dmObject(mesh, a));
                    }
                    return model;
                }
            }
            catch (IOException)
            {
                return null;
            }
            catch (UnauthorizedAccessException)
            {
                return null;
            }
        }
    }
}
