/*
 * Computes a point and a direction for a clay selection in any mode by converting it to vertices
 * or faces first, finds edge midpoints, and adds colored plane axes to the active Rhino document
 * as line objects.
 */
using ClayKernel;
using ClayKernel.Selection;
using Rhino.DocObjects;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ClayTools
{
    internal static class SelectionGeometry
    {
        internal static Point3d GetCentroid(ClayBase clay, List<int> selection)
        {
            if (selection == null)
            {
                // A null selection gives Point3d.Unset before the mode is looked up.
                return Point3d.Unset;
            }
            return SelectionGeometry.GetCentroid(clay, selection, ClayooPlugIn.Session.Options.CurrentSelectionMode);
        }

        internal static Point3d GetCentroid(ClayBase clay, List<int> selection, SelectionMode selectionMode)
        {
            System.Collections.BitArray bitArray;
            // The selection is expanded to its distinct vertex set, and the bit array is not used
            // here.
            List<int> selectedVertex = Selection.GetSelectedVertex(clay, selectionMode, selection, out bitArray);
            if (selectedVertex.Count == 0)
            {
                return Point3d.Unset;
            }
            // The sum and the average are kept in single precision and widened only on return; for
            // example, vertices at (0,0,0) and (2,4,0) give (1,2,0).
            Point3f point3f = new Point3f(0f, 0f, 0f);
            foreach (int index in selectedVertex)
            {
                point3f.X += clay.Vertices[index].Location.X;
                point3f.Y += clay.Vertices[index].Location.Y;
                point3f.Z += clay.Vertices[index].Location.Z;
            }
            point3f.X /= selectedVertex.Count;
            point3f.Y /= selectedVertex.Count;
            point3f.Z /= selectedVertex.Count;
            return new Point3d(point3f);
        }

        internal static Vector3d GetAverageNormal(ClayBase clay, List<int> selection)
        {
            return SelectionGeometry.GetAverageNormal(clay, selection, ClayooPlugIn.Session.Options.CurrentSelectionMode);
        }

        internal static Vector3d GetAverageNormal(ClayBase clay, List<int> selection, SelectionMode selectionMode)
        {
            List<int> list = selection;
            if (selectionMode != SelectionMode.Face)
            {
                System.Collections.BitArray bitArray;
                List<int> selectedVertex = Selection.GetSelectedVertex(clay, selectionMode, selection, out bitArray);
                // The true argument makes any face touching a selected vertex count, so one vertex
                // brings in all of its faces.
                list = Selection.GetSelectedGeometry(clay, SelectionMode.Face, selectedVertex, out bitArray, true);
            }
            Vector3f vector3f = new Vector3f(0f, 0f, 0f);
            foreach (int index in list)
            {
                Vector3f faceNormal = clay.GetFaceNormal(index, 0u, true);
                vector3f.X += faceNormal.X;
                vector3f.Y += faceNormal.Y;
                vector3f.Z += faceNormal.Z;
            }
            // Dividing by the count does not change the direction before Unitize; with an empty
            // face list the divisions are 0/0 and give NaN components.
            vector3f.X /= list.Count;
            vector3f.Y /= list.Count;
            vector3f.Z /= list.Count;
            vector3f.Unitize();
            return vector3f;
        }

        internal static Point3d GetEdgeMidpoint(ClayBase clay, int edge)
        {
            return (new Point3d(clay.Vertices[clay.Edges[edge].I].Location) + new Point3d(clay.Vertices[clay.Edges[edge].J].Location)) / 2.0;
        }

        internal static void DrawPlanes(this IEnumerable<Plane> planes)
        {
            foreach (Plane plane in planes)
            {
                plane.DrawAxes();
            }
        }

        internal static void DrawAxes(this Plane plane)
        {
            // Each axis becomes a lasting document object running from the origin along the axis
            // vector, colored red, green and blue for X, Y and Z through its own object color.
            Rhino.RhinoDoc.ActiveDoc.Objects.AddLine(new Line(plane.Origin, plane.XAxis), new ObjectAttributes
            {
                ObjectColor = Color.Red,
                ColorSource = ObjectColorSource.ColorFromObject
            });
            Rhino.RhinoDoc.ActiveDoc.Objects.AddLine(new Line(plane.Origin, plane.YAxis), new ObjectAttributes
            {
                ObjectColor = Color.Green,
                ColorSource = ObjectColorSource.ColorFromObject
            });
            Rhino.RhinoDoc.ActiveDoc.Objects.AddLine(new Line(plane.Origin, plane.ZAxis), new ObjectAttributes
            {
                ObjectColor = Color.Blue,
                ColorSource = ObjectColorSource.ColorFromObject
            });
        }
    }
}
