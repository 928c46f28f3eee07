// Stand-in for Kitware.VTK.vtkOBJExporter: writes the meshes shown in a render window's first renderer as PREFIX.obj.
using System.Globalization;
using System.IO;

namespace Kitware.VTK
{
    public class vtkOBJExporter : vtkObject
    {
        string prefix;
        vtkRenderWindow window;

        public void SetFilePrefix(string value) { prefix = value; }

        public void SetInput(vtkRenderWindow value) { window = value; }

        public void Write()
        {
            using (var writer = new StreamWriter(prefix + ".obj"))
            {
                long offset = 1;
                foreach (vtkActor actor in window.GetRenderers().GetFirstRenderer().Actors)
                {
                    vtkPolyData data = actor.Mapper == null ? new vtkPolyData() : actor.Mapper.GetInput();
                    foreach (double[] p in data.Points.Items)
                        writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "v {0} {1} {2}", p[0], p[1], p[2]));
                    foreach (long[] cell in data.Polys.Items)
                        writer.WriteLine("f " + string.Join(" ", System.Array.ConvertAll(cell, id => (id + offset).ToString(CultureInfo.InvariantCulture))));
                    offset += data.Points.Items.Count;
                }
            }
        }
    }
}
