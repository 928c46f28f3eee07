/*
 * Holds one in-memory list of RGCurve objects of a single curve type, loaded from the
 * curve-extension files in a folder and its subfolders. The static lookups route a curve type to
 * the matching library in Kernel. The instance members search, add, remove and pick a default
 * within this library's own list. Adding flattens the curve into the world XY plane and saves it.
 * Removing deletes the file and then reloads the whole list from disk, so after a removal the list
 * matches the folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using EvroTra.Geometry;
using System.IO;
using Rhino;
using Rhino.Geometry;
using System.Runtime.Serialization.Formatters.Binary;
using EvroTra.Tools;
using System.Linq;

namespace EvroTra.Libraries
{
	/// <summary>
	/// Class for Libraries of curves like Base Curve, Profile and so on
	/// </summary>
	public class LibraryCurves
	{
		#region Constructors

		/// <summary>
		/// Initialize a new instance of a Curve Library
		/// </summary>
		public LibraryCurves(string folder, RGCurve.CurveType type)
		{
			// Both fields must be set before LoadCurves, which reads them.
			_folder = folder;
			_type = type;

			LoadCurves();
		}

		#endregion Constructors

		#region Members and Properties

		private readonly string _folder;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<RGCurve> _curves;

		/// <summary>
		/// List of curves of this library
		/// </summary>
		public List<RGCurve> Curves
		{
			get { return _curves; }
			private set { _curves = value; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly RGCurve.CurveType _type;

		/// <summary>
		/// Type of the Library
		/// </summary>
		public RGCurve.CurveType LibraryType
		{
			get { return _type; }
		}

		#endregion Members and Properties

		#region Methods

		/// <summary>
		/// Search the curve into global Kernel Inventory
		/// </summary>
		public static RGCurve FindById(RGCurve.CurveType rgType, Guid id)
		{
			// Each curve type maps to one Kernel library, and an unmapped type returns null.
			// FindByName and GetDefault below route in the same way.
			switch (rgType)
			{
				case RGCurve.CurveType.BaseCurve:
					return Kernel.LibraryBaseCurves.FindById(id);

				case RGCurve.CurveType.ChannelProfile:
					return Kernel.LibraryChannelProfiles.FindById(id);

				case RGCurve.CurveType.Profile:
					return Kernel.LibraryProfiles.FindById(id);

				case RGCurve.CurveType.SecondRingCurve:
					return Kernel.LibrarySecondRings.FindById(id);

				case RGCurve.CurveType.SideCurve:
					return Kernel.LibrarySideCurves.FindById(id);

				case RGCurve.CurveType.SignedTopCurve:
					return Kernel.LibrarySignetTopCurves.FindById(id);

				case RGCurve.CurveType.Bail:
					return Kernel.LibraryBailCurves.FindById(id);

				case RGCurve.CurveType.SecondRingShank:
					return Kernel.LibrarySecondRingsShank.FindById(id);

				default:
					return null;
			}
		}

		/// <summary>
		/// Search the curve into global Kernel Inventory
		/// </summary>
		public static RGCurve FindByName(RGCurve.CurveType rgType, string name)
		{
			switch (rgType)
			{
				case RGCurve.CurveType.BaseCurve:
					return Kernel.LibraryBaseCurves.FindByName(name);

				case RGCurve.CurveType.ChannelProfile:
					return Kernel.LibraryChannelProfiles.FindByName(name);

				case RGCurve.CurveType.Profile:
					return Kernel.LibraryProfiles.FindByName(name);

				case RGCurve.CurveType.SecondRingCurve:
					return Kernel.LibrarySecondRings.FindByName(name);

				case RGCurve.CurveType.SideCurve:
					return Kernel.LibrarySideCurves.FindByName(name);

				case RGCurve.CurveType.SignedTopCurve:
					return Kernel.LibrarySignetTopCurves.FindByName(name);

				case RGCurve.CurveType.Bail:
					return Kernel.LibraryBailCurves.FindByName(name);

				case RGCurve.CurveType.SecondRingShank:
					return Kernel.LibrarySecondRingsShank.FindByName(name);

				default:
					return null;
			}
		}

		/// <summary>
		/// Search for Default Curve
		/// </summary>
		public static RGCurve GetDefault(RGCurve.CurveType rgType)
		{
			switch (rgType)
			{
				case RGCurve.CurveType.BaseCurve:
					return Kernel.LibraryBaseCurves.GetDefault();

				case RGCurve.CurveType.ChannelProfile:
					return Kernel.LibraryChannelProfiles.GetDefault();

				case RGCurve.CurveType.Profile:
					return Kernel.LibraryProfiles.GetDefault();

				case RGCurve.CurveType.SecondRingCurve:
					return Kernel.LibrarySecondRings.GetDefault();

				case RGCurve.CurveType.SideCurve:
					return Kernel.LibrarySideCurves.GetDefault();

				case RGCurve.CurveType.SignedTopCurve:
					return Kernel.LibrarySignetTopCurves.GetDefault();

				case RGCurve.CurveType.Bail:
					return Kernel.LibraryBailCurves.GetDefault();

				case RGCurve.CurveType.SecondRingShank:
					return Kernel.LibrarySecondRingsShank.GetDefault();

				default:
					return null;
			}
		}

		public static RGCurve RecoverProfileCurve(LibraryCurves library, RGCurve input)
		{
			if (input == null || library == null) return input;
			// Falls back from id to name and then returns the input itself, so a non-null input
			// never yields null.
			return library.FindById(input.Id) ?? library.FindByName(input.Name) ?? input;
		}

		/// <summary>
		/// Checks if the Curve is valid and can be added to library
		/// </summary>
		public bool Add(RGCurve rgCurve, bool userCurve)
		{
			// A null list, a null or invalid curve, or a curve that cannot be brought onto the XY
			// plane is rejected without touching the list.
			if (Curves == null || rgCurve?.Curve == null || !rgCurve.Curve.IsValid) return false;

			Curve curve;
			if (!CheckPlanar(rgCurve.Curve, out curve)) return false;
			// The stored curve is the flattened duplicate, not the caller's original geometry.
			rgCurve.Curve = curve;

			// The curve is appended before saving, so it stays in the list whatever Save returns.
			Curves.Add(rgCurve);

			return rgCurve.Save(userCurve);
		}

		/// <summary>
		/// Checks Library
		/// </summary>
		public bool CheckLibrary()
		{
			return Curves != null && Curves.Any();
		}

		public int FindByCurve(RGCurve curve)
		{
			// Returns 0 both for a null or unknown curve and for a match at the first position.
			if (curve == null) return 0;
			for (int i = 0; i < Curves.Count; i++)
			{
				if (Curves[i].Id == curve.Id)
					return i;
			}
			return 0;
		}

		public RGCurve FindById(Guid id)
		{
			return Curves.FirstOrDefault(x => x.Id == id);
		}

		public RGCurve FindByName(string name)
		{
			return Curves.Find(x => x.Name == name);
		}

		public RGCurve GetDefault()
		{
			string defaultname;
			if (Curves == null || Curves.Count == 0) return null;
			int defaultIndex = RhinoGoldSettings.Settings.GetDefault(LibraryType, out defaultname);
			// A default name from the settings that matches a curve takes priority over the index
			// the settings returned.
			if (!string.IsNullOrEmpty(defaultname) && Curves.Any(x => x.Name == defaultname)) return FindByName(defaultname);
			return Curves[defaultIndex];
		}

		public void LoadCurves()
		{
			if (!Directory.Exists(_folder))
			{
				Directory.CreateDirectory(_folder);
			}

			// The search is recursive, so curves in the user curves subfolder are loaded too.
			var paths = Directory.GetFiles(_folder, "*." + EvroTra.Tools.Extensions.Curve, SearchOption.AllDirectories);

			// The list is replaced rather than cleared, so code that still holds the previous list
			// keeps the old contents.
			Curves = new List<RGCurve>();

			foreach (var path in paths)
			{
				if (!File.Exists(path)) continue;

				var formatter = new BinaryFormatter();
				var fileStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
				var loadedObj = formatter.Deserialize(fileStream);
				fileStream.Close();

				RGCurve curve;
				// A file holding another object type is converted through RGCurveParser. Its old
				// file is deleted and the curve is saved again, flagged as a user curve when its
				// directory equals Extensions.UserCurvesPath. Objects that cannot be parsed are
				// skipped.
				var rgCurve = loadedObj as RGCurve;
				if (rgCurve != null) curve = rgCurve;
				else
				{
					if (!RGCurveParser.TryParse(loadedObj, out curve)) continue;
					File.Delete(path);
					var userData = Path.GetDirectoryName(path);
					curve.Save(userData == Extensions.UserCurvesPath);
				}

				// Only curves of this library's type are kept, although files of other types in
				// the folder are still read.
				if (curve.TheType == LibraryType) Curves.Add(curve);
			}
		}

		/// <summary>
		/// Checks if the Name specified is available
		/// </summary>
		public bool NameIsAvailable(string name)
		{
			// A null list reports every name as available. The comparison is case sensitive.
			return Curves == null || Curves.All(x => x.Name != name);
		}

		public bool Remove(RGCurve rgCurve)
		{
			return rgCurve != null && DeleteFile(rgCurve);
		}

		public bool Remove(string name)
		{
			if (string.IsNullOrEmpty(name) || Curves == null) return false;

			var index = -1;
			for (var i = 0; i < Curves.Count; i++)
				if (Curves[i].Name == name)
				{
					index = i;
					break;
				}

			// Only the first curve with that name is removed.
			return index != -1 && DeleteFile(Curves[index]);
		}

		private static bool CheckPlanar(Curve curve, out Curve newCurve)
		{
			if (curve == null)
			{
				newCurve = null;
				return false;
			}
			// Works on a duplicate, so the input curve is left unchanged even when false is
			// returned.
			newCurve = curve.DuplicateCurve();
			Plane plane;
			// Fails when the curve is not planar within 0.01.
			if (!newCurve.TryGetPlane(out plane, 0.01)) return false;
			// IsParallelTo is non-zero for both parallel and anti-parallel normals. A curve lying
			// in the plane y=5 is projected onto the XZ plane and then turned so X stays X and Z
			// becomes Y: (2,5,3) becomes (2,0,3) and then (2,3,0).
			if (plane.Normal.IsParallelTo(Vector3d.YAxis, RhinoDoc.ActiveDoc.ModelAngleToleranceRadians) != 0)
			{
				var pln = new Plane(Point3d.Origin, Vector3d.XAxis, Vector3d.ZAxis);
				newCurve.Transform(Transform.PlanarProjection(pln));
				newCurve.Transform(Transform.PlaneToPlane(pln, Plane.WorldXY));
			}
			// Projects onto YZ and turns Y into X and Z into Y, so (4,1,2) becomes (0,1,2) and
			// then (1,2,0).
			if (plane.Normal.IsParallelTo(Vector3d.XAxis, RhinoDoc.ActiveDoc.ModelAngleToleranceRadians) != 0)
			{
				newCurve.Transform(Transform.PlanarProjection(Plane.WorldYZ));
				newCurve.Transform(Transform.PlaneToPlane(Plane.WorldYZ, Plane.WorldXY));
			}
			if (plane.Normal.IsParallelTo(Vector3d.ZAxis, RhinoDoc.ActiveDoc.ModelAngleToleranceRadians) != 0)
			{
				// Horizontal curves are only flattened onto z=0.
				newCurve.Transform(Transform.PlanarProjection(Plane.WorldXY));
			}

			// A plane tilted away from all three axes gets no transform, so such a curve passes
			// only if it already lies in world XY within 0.01.
			return newCurve.IsInPlane(Plane.WorldXY, 0.01);
		}

		private bool DeleteFile(RGCurve curve)
		{
			if (Directory.Exists(_folder))
			{
				// The file, named after the curve, is looked for first in the library folder and
				// then in its user curves subfolder.
				string path = Path.Combine(_folder, curve.Name + "." + Extensions.Curve);
				string userPath = Path.Combine(_folder, Extensions.UserCurvesPath, curve.Name + "." + Extensions.Curve);

				if (File.Exists(path))
				{
					File.Delete(path);
					_curves.Remove(curve);
					// Reloading rebuilds the list from the files that remain, replacing the list
					// the curve was just removed from.
					LoadCurves();
					return true;
				}

				if (File.Exists(userPath))
				{
					File.Delete(userPath);
					Curves.Remove(curve);
					LoadCurves();
					return true;
				}
			}

			return false;
		}

		#endregion Methods
	}
}
