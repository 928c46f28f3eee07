/*
 * Plain settings holder for a crease step: a distance, a division count and three independent
 * flags for wall, bottom and top, with no checks on any value.
 */
namespace ClayTools
{
	public class CreaseSettings
	{
		public CreaseSettings()
		{
			Distance = 0.0;
			Divisions = 1;
			CreaseBottom = false;
			CreaseTop = false;
			CreaseWall = false;
		}

		public double Distance
		{
			get
			{
				return distance;
			}
			set
			{
				distance = value;
			}
		}

		public int Divisions
		{
			get
			{
				return divisions;
			}
			set
			{
				divisions = value;
			}
		}

		public bool CreaseWall
		{
			get
			{
				return creaseWall;
			}
			set
			{
				creaseWall = value;
			}
		}

		public bool CreaseBottom
		{
			get
			{
				return creaseBottom;
			}
			set
			{
				creaseBottom = value;
			}
		}

		public bool CreaseTop
		{
			get
			{
				return creaseTop;
			}
			set
			{
				creaseTop = value;
			}
		}

		/// <summary>
		/// The constructor writes literals equal to these constants instead of reading them, so
		/// changing a constant leaves the constructor's defaults as they were.
		/// </summary>
		public const int DefaultDivisions = 1;

		public const double DefaultDistance = 0.0;

		private double distance;

		private int divisions;

		private bool creaseWall;

		private bool creaseBottom;

		private bool creaseTop;
	}
}
