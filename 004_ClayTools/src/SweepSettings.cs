/*
 * Settings object for a sweep of a profile curve along a rail. The constructor seeds defaults, and
 * the rest is a set of independent properties. Nothing here checks ranges or ties fields together,
 * so StartIndex and EndIndex hold -1 until a caller sets them. The rail and profile curves are
 * kept as the references passed in, not duplicated, so edits to those curve objects show through
 * these settings.
 */
using System;
using System.Collections.Generic;

namespace ClayTools
{
	public class SweepSettings
	{
		public SweepSettings(Rhino.Geometry.Plane plane, Rhino.Geometry.Curve railCurve, Rhino.Geometry.Curve profileCurve)
		{
			sectionPlane = plane;
			divisionsU = 3;
			divisionsV = 10;
			scale = 10.0;
			startIndex = -1;
			endIndex = -1;
			isCapped = false;
			isSmooth = false;
			isSolid = false;
			isClosed = false;
			this.railCurve = railCurve;
			this.profileCurve = profileCurve;
			// Sections and Indices start empty. Their getters return the live lists, so callers
			// can fill them in place as well as replace them through the setters.
			sections = new System.Collections.Generic.List<PlanarSize>();
			indices = new System.Collections.Generic.List<int>();
			// IsFlipped and HasCaps are not set here and start false. HasCaps is a separate field
			// from IsCapped, and neither setter changes the other.
			isTwisted = false;
			isPlanar = false;
		}

		public System.Collections.Generic.List<int> Indices
		{
			get
			{
				return indices;
			}
			set
			{
				indices = value;
			}
		}

		public System.Collections.Generic.List<PlanarSize> Sections
		{
			get
			{
				return sections;
			}
			set
			{
				sections = value;
			}
		}

		public bool HasCaps
		{
			get
			{
				return hasCaps;
			}
			set
			{
				hasCaps = value;
			}
		}

		public int DivisionsU
		{
			get
			{
				return divisionsU;
			}
			set
			{
				divisionsU = value;
			}
		}

		public int DivisionsV
		{
			get
			{
				return divisionsV;
			}
			set
			{
				divisionsV = value;
			}
		}

		public double Scale
		{
			get
			{
				return scale;
			}
			set
			{
				scale = value;
			}
		}

		public int StartIndex
		{
			get
			{
				return startIndex;
			}
			set
			{
				startIndex = value;
			}
		}

		public int EndIndex
		{
			get
			{
				return endIndex;
			}
			set
			{
				endIndex = value;
			}
		}

		public Rhino.Geometry.Plane SectionPlane
		{
			get
			{
				return sectionPlane;
			}
			set
			{
				sectionPlane = value;
			}
		}

		public bool IsCapped
		{
			get
			{
				return isCapped;
			}
			set
			{
				isCapped = value;
			}
		}

		public bool IsSmooth
		{
			get
			{
				return isSmooth;
			}
			set
			{
				isSmooth = value;
			}
		}

		public bool IsSolid
		{
			get
			{
				return isSolid;
			}
			set
			{
				isSolid = value;
			}
		}

		public bool IsClosed
		{
			get
			{
				return isClosed;
			}
			set
			{
				isClosed = value;
			}
		}

		public bool IsFlipped
		{
			get
			{
				return isFlipped;
			}
			set
			{
				isFlipped = value;
			}
		}

		public Rhino.Geometry.Curve RailCurve
		{
			get
			{
				return railCurve;
			}
			set
			{
				railCurve = value;
			}
		}

		public Rhino.Geometry.Curve ProfileCurve
		{
			get
			{
				return profileCurve;
			}
			set
			{
				profileCurve = value;
			}
		}

		public System.Guid FirstId
		{
			get
			{
				return firstId;
			}
			set
			{
				firstId = value;
			}
		}

		public System.Guid SecondId
		{
			get
			{
				return secondId;
			}
			set
			{
				secondId = value;
			}
		}

		public bool IsTwisted
		{
			get
			{
				return isTwisted;
			}
			set
			{
				isTwisted = value;
			}
		}

		public bool IsPlanar
		{
			get
			{
				return isPlanar;
			}
			set
			{
				isPlanar = value;
			}
		}

		/// <summary>
		/// FirstId and SecondId are not assigned by the constructor. They are plain stored values
		/// with no tie to RailCurve or ProfileCurve inside this class.
		/// </summary>
		private System.Guid firstId;

		private System.Guid secondId;

		private Rhino.Geometry.Plane sectionPlane;

		private Rhino.Geometry.Curve railCurve;

		private Rhino.Geometry.Curve profileCurve;

		private int divisionsU;

		private int divisionsV;

		private double scale;

		private int startIndex;

		private int endIndex;

		private bool isCapped;

		private bool isSmooth;

		private bool isSolid;

		private bool isClosed;

		private bool isFlipped;

		private bool hasCaps;

		private bool isTwisted;

		private bool isPlanar;

		private System.Collections.Generic.List<PlanarSize> sections;

		private System.Collections.Generic.List<int> indices;
	}
}
