/*
 * Pairs a Rhino line segment with the color it is drawn in.
 */
using Rhino.Geometry;
using System.Drawing;
namespace ClayTools
{
	public struct ColoredLine
	{
		public System.Drawing.Color Tint;

		public Rhino.Geometry.Line Segment;
	}
}
