// Stand-in for the CAD host SDK's Rhino.FileIO.File3dm: a model file held in memory (layers, materials, objects),
// written and read back by the stand-in in its own simple binary form (each object's attributes, the kind of document
// object it was saved from and its geometry, serialized with its user data).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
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

        /// <summary>Writes the model; false when the file cannot be written or a geometry cannot be serialized.</summary>
        public bool Write(string path, File3dmWriteOptions options)
        {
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
                        writer.Write(obj.Kind ?? string.Empty);
                        var geometry = new MemoryStream();
                        new BinaryFormatter().Serialize(geometry, obj.Geometry);
                        writer.Write((int)geometry.Length);
                        writer.Write(geometry.ToArray());
                    }
                }
                return true;
            }
            catch (System.Runtime.Serialization.SerializationException)
            {
                return false;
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
                        var kind = reader.ReadString();
                        var geometry = (GeometryBase)new BinaryFormatter().Deserialize(new MemoryStream(reader.ReadBytes(reader.ReadInt32())));
                        model.Objects.Items.Add(new File3dmObject(geometry, a, kind.Length > 0 ? kind : null));
                    }
                    return model;
                }
            }
            catch (System.Runtime.Serialization.SerializationException)
            {
                return null;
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
