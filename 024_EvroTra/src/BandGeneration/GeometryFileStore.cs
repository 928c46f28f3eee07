/*
 * Writes one geometry object to a text file through GeometryCodec, optionally with a preview image
 * beside it, and reads such a file back. SaveGeometry returns the written path, or null on any
 * failure, and LoadGeometry turns that path back into geometry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Rhino.ApplicationSettings;
using Rhino.Geometry;
using EvroTra.Tools;

namespace BandGeneration
{
    internal static class GeometryFileStore
    {
        internal const string GeometryExtension = ".geometry";
        internal static string SaveGeometry(GeometryBase geometry, string folder, string fileName = null, List<Guid> previewObjectIds = null)
        {
            // The path is the validated folder, a StringTable string, the validated name and a
            // second StringTable string, joined in that order; callers should take the final path
            // from the return value.
            var path = $"{Files.GetValidFilePath(folder)}{StringTable.Get(9434)}{Files.GetValidFileName(fileName)}{StringTable.Get(9437)}";
            try
            {
                var text = GeometryCodec.Encode(geometry);
                File.WriteAllText(path, text, Encoding.UTF8);
                // The preview is written only after the geometry file has been written. It gets
                // the geometry file's folder and name with the extension swapped, and the viewport
                // background colour is made transparent before saving.
                if (previewObjectIds?.Count > 0)
                {
                    Graphical.GetPreview(previewObjectIds, out var bitmap, true);
                    bitmap.MakeTransparent(AppearanceSettings.ViewportBackgroundColor);
                    var path3 = Path.ChangeExtension(path, StringTable.Get(8115));
                    bitmap.Save(path3);
                    bitmap.Dispose();
                }
            }
            catch
            {
                // Any exception from encoding, writing or rendering the preview is swallowed and
                // reported only as null.
                return null;
            }
            return path;
        }

        internal static GeometryBase LoadGeometry(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return null;
            }
            try
            {
                var text = File.ReadAllText(path, Encoding.UTF8);
                return GeometryCodec.Decode(text);
            }
            catch (IOException)
            {
                // Only IOException is caught, so an exception thrown by GeometryCodec.Decode or an
                // UnauthorizedAccessException from reading still reaches the caller.
                return null;
            }
        }
    }
}
