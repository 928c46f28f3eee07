/*
 * Holds a mesh vertex's position, normal and color; construction sets only the position.
 */
using System;
using System.Drawing;
using Rhino.Geometry;

namespace Clayoo.Kernel
{
    [Serializable]
    public class Vertex
    {
        public Point3d m_Point;
        public Vector3d m_Normal;
        public Color m_Color;

        public Vertex(Point3d vertexPoint)
        {
            m_Point = vertexPoint;
        }
    }
}
