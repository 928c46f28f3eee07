/*
 * Holds serializable symmetry settings and derives the mirror planes and the full set of symmetry
 * transforms from the axis flags. Each of the X, Y and Z flags that is set contributes one world
 * plane. The transforms cover every combination of those mirrors, so n flags give 2^n − 1
 * transforms, for example 3 for X and Y. The transform array is cached after first use and carried
 * over by the copy constructor.
 */
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ClayKernel.Symmetry
{
	[DataContract]
	public class SymmetryInfo
	{
		[DataMember]
		internal SymmetryAxis Axis;
		[DataMember]
		internal Plane SymmetryPlane;
		[DataMember]
		internal bool Merge;
		[DataMember]
		internal bool Clamp;
		[DataMember]
		internal double Threshold;
		[DataMember]
		internal bool Visible;
		[DataMember]
		internal SymmetryMap Map;
		[DataMember]
		Transform[] _transforms = null;

		public SymmetryInfo()
		{
			Map = new SymmetryMap();
		}
		public SymmetryInfo(SymmetryInfo other)
		{
			this.Axis = other.Axis;
			this.SymmetryPlane = other.SymmetryPlane;
			this.Merge = other.Merge;
			this.Clamp = other.Clamp;
			this.Threshold = other.Threshold;
			this.Visible = other.Visible;
			if (other._transforms != null)
			{
				this._transforms = new Transform[other._transforms.Length];
				Array.Copy(other._transforms, _transforms, other._transforms.Length);
			}
			else
				this._transforms = null;
			// Map is copied only when present; otherwise it stays null, since this constructor
			// does not run the parameterless one.
			if (other.Map != null)
				this.Map = new SymmetryMap(other.Map);
		}

		public static SymmetryInfo Default
		{
			get
			{
				// Axis none yields no planes or transforms, so symmetry processing leaves the clay
				// as it is.
				return new SymmetryInfo
				{
					Axis = SymmetryAxis.none,
					Clamp = false,
					Merge = false,
					SymmetryPlane = Plane.WorldXY,
					Threshold = 0.1,
					Visible = true,
					Map = new SymmetryMap()
				};
			}
		}

		internal bool NeedsMerge
		{
			get
			{
				return this.Clamp || this.Merge;
			}
		}

		internal Transform[] Transforms
		{
			get
			{
				// Computed once on first access and reused after that.
				if (_transforms == null)
					_transforms = GetTransforms().ToArray();
				return _transforms;
			}
		}

		internal IEnumerable<Transform> GetTransforms()
		{
			List<Transform> transforms = new List<Transform>();
			if (Axis.HasFlag(SymmetryAxis.X))
				transforms = AddMirrors(transforms, Transform.Mirror(Plane.WorldYZ));
			if (Axis.HasFlag(SymmetryAxis.Y))
				transforms = AddMirrors(transforms, Transform.Mirror(Plane.WorldZX));
			if (Axis.HasFlag(SymmetryAxis.Z))
				transforms = AddMirrors(transforms, Transform.Mirror(Plane.WorldXY));
			return transforms;
		}

		internal IEnumerable<Plane> GetPlanes()
		{
			List<Plane> transforms = new List<Plane>();
			// Plane order matches the mirror order in GetTransforms.
			if (Axis.HasFlag(SymmetryAxis.X))
				transforms.Add(Plane.WorldYZ);
			if (Axis.HasFlag(SymmetryAxis.Y))
				transforms.Add(Plane.WorldZX);
			if (Axis.HasFlag(SymmetryAxis.Z))
				transforms.Add(Plane.WorldXY);
			return transforms;
		}


		/// <summary>
		/// Returns the previous transforms, the new mirror, and each previous transform composed
		/// with it. Example: after X, adding Y gives [Mx, My, Mx·My]; adding Z then gives 7
		/// transforms.
		/// </summary>
		private List<Transform> AddMirrors(List<Transform> transforms, Transform mirorTrans)
		{
			List<Transform> nt = new List<Transform>(8);
			nt.AddRange(transforms);
			nt.Add(mirorTrans);
			foreach (var item in transforms)
			{
				nt.Add(item * mirorTrans);
			}

			return nt;
		}
	}
}
