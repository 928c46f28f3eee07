using System;
using Rhino.Geometry;

namespace ClayKernel.Operations.Isolate
{
    // ------------------------------------------------ CLASS: Extrusion Face Parameters -------------------------------------
    /// <summary>
	/// Object that specifies the direction and number of divisions of extrusion
	/// </summary>
    public class ExtrusionFaceParameters
    {
		/// <summary>
		/// A single division, so an extrusion built from these defaults has one segment of walls.
		/// </summary>
		public const int DIVISIONS_DEFAULT = 1;
		/// <summary>
		/// A zero distance leaves the extruded face in the plane of the original face.
		/// </summary>
		public const double DISTANCE_DEFAULT = 0f;

		
		// ------------------------------------------ CONSTRUCTOR -------------------------
		public ExtrusionFaceParameters()
		{
			Distance = DISTANCE_DEFAULT;
			Divisions = DIVISIONS_DEFAULT;
			// All three creases start off, so every seam stays smooth unless a caller turns it on.
			CreaseBottom = false;
			CreaseTop = false;
			CreaseWall = false;
		}

		// --------------------------------------------- FIELDS ------------------------
		/// <summary>
		/// Distance of the extrusion
		/// </summary>
		public double Distance { get; set; }
		/// <summary>
		/// Number of divisions of the extrusion
		/// </summary>
		public int Divisions { get; set; }

		/// <summary>
		/// Create a crease between the extruded face and the extrusion's walls
		/// </summary>
		public bool CreaseWall { get; set; }
		/// <summary>
		/// Create a crease between the original face and the extrusion's first division (bottom face)
		/// </summary>
		public bool CreaseBottom { get; set; }
		/// <summary>
		/// Create a crease between the extrusion's last division and the top face
		/// </summary>
		public bool CreaseTop { get; set; }
    }
}
