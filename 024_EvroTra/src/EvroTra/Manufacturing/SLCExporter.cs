/*
 * Writes a slicer's layers to a text file in SLC-style syntax. After a fixed header, each slice
 * gets an NL line with its Z and the slicer's layer thickness, one x;y line per contour vertex,
 * and an NP terminator. The file ends with $ENDFILE.
 */
using System.Collections.Generic;
using System.IO;
using ExtensionLibrary;
using Rhino.Geometry;

namespace EvroTra.Manufacturing
{
    public static class SLCExporter
    {
        public static bool ExportSLC(Slicer slicer, string fullPathFileWithExtension)
        {
            List<string> lines = new List<string>();
            string filenameWithoutExtension = Path.GetFileNameWithoutExtension(fullPathFileWithExtension);
            lines.Add("$STLFILE=.SLC");
            lines.Add("SLCVERSION=2");   //SLCVERSION=2
            lines.Add("UNIT=M");  //UNIT=M
            lines.Add(string.Format("GOLDLAYERT={0}", filenameWithoutExtension));
            lines.Add("BOUNDINGBOX=-11.17957087 - 13.95261524 0.59925");

            foreach (var slice in slicer.Slices)
            {
                lines.Add(string.Format("NL;Z={0};THICK={1}", slice.Z,slicer.Thickness));


                foreach (var pl in slice.FixedPolylines)
                {
                    // The loop stops one short of the end: a closed polyline repeats its first
                    // point last, so that point is not written twice.
                    for (int i = 0; i < pl.Count-1; i++)
                    {
                        lines.Add(string.Format("x{0};y{1}", pl[i].X, pl[i].Y));
                    }
                }

                lines.Add("NP");
            }

            lines.Add("$ENDFILE");

            var sw = new StreamWriter(fullPathFileWithExtension);
            foreach (var line in lines)
            {
                sw.WriteLine(line);
            }
            
            sw.Close();

            return true;
        }
    }
}
