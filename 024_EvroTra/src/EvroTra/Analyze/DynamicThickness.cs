using System;
using System.Collections.Generic;
using System.Drawing;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;

namespace EvroTra.Analyze
{
    /// <summary>
    /// Wall-thickness analysis of a mesh: from the centre of each face a ray goes inwards (against the face normal)
    /// to the opposite wall; each hit gives a line (the thickness there) and a colour from red (the thinnest wall
    /// found) to green (the thickest). While enabled, the lines are drawn in the viewports.
    /// </summary>
    public class DynamicThickness
    {
        private bool mEnabled;

        public DynamicThickness(Mesh mesh)
        {
            Lines = new List<Line>();
            Colors = new List<Color>();
            if (mesh == null || mesh.Faces.Count == 0)
                return;
            mesh.FaceNormals.ComputeFaceNormals();
            for (int i = 0; i < mesh.Faces.Count; i++)
            {
                var center = mesh.Faces.GetFaceCenter(i);
                var inward = -new Vector3d(mesh.FaceNormals[i]);
                if (!inward.Unitize())
                    continue;
                var start = center + inward * 1e-6;
                double t = Intersection.MeshRay(mesh, new Ray3d(start, inward));
                if (t > 0)
                    Lines.Add(new Line(center, start + inward * t));
            }
            double min = double.MaxValue, max = 0;
            foreach (var l in Lines) { min = Math.Min(min, l.Length); max = Math.Max(max, l.Length); }
            foreach (var l in Lines)
            {
                double f = max > min ? (l.Length - min) / (max - min) : 1.0;
                Colors.Add(Color.FromArgb((int)(255 * (1 - f)), (int)(255 * f), 0));
            }
        }

        /// <summary>The thickness measurements, from the wall to the opposite wall.</summary>
        public List<Line> Lines { get; }

        /// <summary>The colour of each line, in step with Lines.</summary>
        public List<Color> Colors { get; }

        /// <summary>Draws the lines in the viewports while true.</summary>
        public bool Enabled
        {
            get { return mEnabled; }
            set
            {
                if (value == mEnabled) return;
                mEnabled = value;
                if (value) DisplayPipeline.PostDrawObjects += Draw;
                else DisplayPipeline.PostDrawObjects -= Draw;
                Rhino.RhinoDoc.ActiveDoc?.Views.Redraw();
            }
        }

        private void Draw(object sender, DrawEventArgs e)
        {
            for (int i = 0; i < Lines.Count; i++)
                e.Display.DrawLine(Lines[i], Colors[i]);
        }
    }
}
