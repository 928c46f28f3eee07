/*
 * Builds a flat grid-shaped Clay from GridSettings in the constructor and keeps it for GetClay.
 * Rows and Columns are raised to at least 1, written back into the shared settings object. A
 * control-point grid centred on the origin is passed to ClayCreator, and the result is moved onto
 * ConstructionPlane.
 */
using ClayKernel;
using ClayKernel.Ctor;
using Clayoo.Kernel.SubD.Parameters;
using Rhino.Geometry;
using System;

namespace ClayTools
{
	public class GridClayBuilder
	{
		private Clay _clay;
		private GridSettings _settings;

		public GridClayBuilder(GridSettings settings)
		{
			_settings = settings;
			_CreateClay();
		}

		internal Clay GetClay()
		{
			return _clay;
		}

		private void _CreateClay()
		{
			if (_settings.Rows < 1) {
				_settings.Rows = 1;
			}

			if (_settings.Columns < 1) {
				_settings.Columns = 1;
			}

			// A grid of n cells per side needs n+1 points per side, so the counts passed here
			// match the array from _GetControlPoints.
			ClayCreator control = new ClayCreator(_GetControlPoints(), _settings.Rows + 1, _settings.Columns + 1, ClayCreator.CreaseType.NONE, -1, -1);
			_clay = control.Clay;
			_clay.Transform(Transform.PlaneToPlane(Plane.WorldXY, _settings.ConstructionPlane));
		}

		/// <summary>
		/// Points are stored row by row, at index countX*i + j. X runs over CellSize in Rows steps
		/// and the second coordinate runs over GridSpacing in Columns steps, both centred on 0,
		/// with a third coordinate of 0. Example: CellSize 4 and Rows 2 give x = -2, 0, 2.
		/// </summary>
		private Point3f[] _GetControlPoints()
		{
			float minX = Convert.ToSingle(0 - (_settings.CellSize / 2.0));
			float minZ = Convert.ToSingle(0 - (_settings.GridSpacing / 2.0));
			float minY = Convert.ToSingle(0);

			float stepX = Convert.ToSingle(_settings.CellSize) / _settings.Rows;
			float stepZ = Convert.ToSingle(_settings.GridSpacing) / _settings.Columns;

			float z = minZ;
			int countZ = _settings.Columns + 1;
			int countX = _settings.Rows + 1;
			Point3f[] controlPoints = new Point3f[countZ * countX];
			// z is built by adding stepZ repeatedly, so float rounding can leave the last row
			// slightly off +GridSpacing/2.
			for (int i = 0; i < countZ; i++, z += stepZ) {
				float x = Convert.ToSingle(minX);

				for (int j = 0; j < countX; j++) {
					int index = countX * i + j;
					Point3f p = new Point3f(x, z, minY);
					x += stepX;

					controlPoints[index] = p;
				}
			}
			return controlPoints;
		}
	}
}
