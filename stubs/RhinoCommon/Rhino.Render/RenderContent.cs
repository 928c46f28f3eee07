// Stand-in for RhinoCommon's Rhino.Render.RenderContent: a material, environment or texture of the render engine.
using System;
using System.IO;

namespace Rhino.Render
{
    public abstract class RenderContent
    {
        /// <summary>The content type's description, which the content's engine gives it.</summary>
        public abstract string TypeDescription { get; }

        public Guid Id { get; } = Guid.NewGuid();

        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// Content saved to a file. The stand-in host has no render engine to read the file's settings, so an environment
        /// file (.renv, .renvp) gives a plain environment and a material file (.rmtl, .rgmat, .mat) a plain material, each
        /// named after the file; any other file, or a missing one, gives none.
        /// </summary>
        public static RenderContent LoadFromFile(string filename)
        {
            if (!File.Exists(filename))
                return null;
            var name = Path.GetFileNameWithoutExtension(filename);
            switch (Path.GetExtension(filename).ToLowerInvariant())
            {
                case ".renv":
                case ".renvp":
                    return new FileEnvironment { Name = name };
                case ".rmtl":
                case ".rgmat":
                case ".mat":
                    return new FileMaterial { Name = name };
                default:
                    return null;
            }
        }

        /// <summary>Adds the content to the active document's environments or materials; false for none.</summary>
        public static bool AddPersistentRenderContent(RenderContent renderContent)
        {
            var doc = RhinoDoc.ActiveDoc;
            if (doc == null || renderContent == null)
                return false;
            if (renderContent is RenderEnvironment)
                return doc.RenderEnvironments.Add((RenderEnvironment)renderContent);
            if (renderContent is RenderMaterial)
            {
                doc.RenderMaterials.Add((RenderMaterial)renderContent);
                return true;
            }
            return false;
        }

        /// <summary>Opens the content in the host's content editor; the stand-in host has none.</summary>
        public bool OpenInEditor()
        {
            return false;
        }

        sealed class FileEnvironment : RenderEnvironment
        {
            public override string TypeDescription => "Environment";
        }

        sealed class FileMaterial : RenderMaterial
        {
            public override string TypeDescription => "Material";
        }
    }
}
