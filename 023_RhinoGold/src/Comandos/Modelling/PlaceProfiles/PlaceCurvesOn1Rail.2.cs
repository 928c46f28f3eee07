/*
 * Places profile curves at evenly spaced parameters along one rail, adds the placed curves to the
 * document, and can sweep them along that rail. The user picks the rail first and then the
 * profiles in order. Each profile is checked for orientation, wrapped in a ProfilePlaceOneRail at
 * its rail parameter t, and sized from its bounding box. The placed curves are added inside one
 * undo record. If the user answers yes, a scripted Sweep1 runs on the rail and those curves before
 * the record closes. _lPlaceProfiles and _rail are rebuilt on every run.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.UI;
using RhinoGold.RhinoGoldSystem.Content;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Objects;
using EvroTra.Tools;

#endregion

namespace RhinoGold.Comandos.Modelling.PlaceProfiles
{
	/// <summary>
	/// <para>Command class.</para>
	/// </summary>
	[System.Runtime.InteropServices.Guid("860ed022-53d7-4464-99c4-be5daccfce51")]
	[CommandStyle(Style.ScriptRunner | Style.DoNotRepeat)]
	public class PlaceCurvesOn1Rail : Command
	{
		#region Singleton

		private static PlaceCurvesOn1Rail _instance;

		/// <summary>
		/// The only instance of the PlaceCurvesOn1Rail command.
		/// </summary>
		public PlaceCurvesOn1Rail()
		{
			_instance = this;
		}

		/// <summary>
		/// Gets the only instance of the PlaceCurvesOn1Rail command.
		/// </summary>
		public static PlaceCurvesOn1Rail Instance => _instance;

		#endregion
		private List<ProfilePlaceOneRail> _lPlaceProfiles;
		private Curve _rail;
		public override string EnglishName => RGLocalization.Common.comPlaceCurvesOn1Rail;

		public override string LocalName => RGLocalization.Localize.comPlaceCurvesOn1Rail;

		#region Methods

		protected override void OnHelp()
		{
			EvroTra.Tools.Help.RunHelp("jtvlthsqird7sfwt");
			base.OnHelp();
		}

		/// <summary>
		/// The main function called by Rhino.
		/// </summary>
		/// <param name="doc"></param>
		/// <param name="mode"></param>
		/// <returns></returns>
		protected override Result RunCommand(RhinoDoc doc, RunMode mode)
		{
			if (!RhinoGoldPlugIn.ThePlugin.RgLicense.LicenseIsValid())
			{
				RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
				return Result.Failure;
			}

			RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);

			_lPlaceProfiles = new List<ProfilePlaceOneRail>();
			
			ObjRef[] objs;
			// Pick order matters: objs[0] becomes the rail, and the remaining curves are placed in
			// the order they were picked.
			var res = RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_rail_and_profiles__in_order_, true, ObjectType.Curve, out objs);

			if (objs == null)
				return Result.Failure;

			if (objs.Length < 2)
				return Result.Failure;

			_rail = objs[0].Curve();

			// A closed rail gets one gap per profile. An open rail gets one fewer, so the last
			// profile lands on the rail's end. With domain 0..10 and 4 profiles, a closed rail
			// gives t = 0, 2.5, 5, 7.5, and an open rail gives t = 0, 3.33, 6.67, 10. A single
			// profile on an open rail leaves profilesNum at 0, so the full length is used and t is
			// only Domain.Min.
			var profilesNum = objs.Length - 1;

			if (!_rail.IsClosed)
				profilesNum--;

			double distance;
			if (profilesNum == 0)
			{
				distance = _rail.Domain.Max - _rail.Domain.Min;
			}
			else
			{
				distance = (_rail.Domain.Max - _rail.Domain.Min) / (profilesNum);
			}

			for (var n = 1; n < objs.Length; n++)
			{
				var t = _rail.Domain.Min + distance * (n - 1);
				var curve = objs[n].Curve();

				var passTest = false;
				Plane plane;
				// IsParallelTo returns 0 only when the vectors are neither parallel nor
				// antiparallel. A planar profile therefore passes only if its plane faces world Z.
				// A non-planar curve also stops the whole command.
				if (curve.TryGetPlane(out plane))
				{
					var zVector = plane.ZAxis;
					if (zVector.IsParallelTo(Vector3d.ZAxis) == 0)
					{
						passTest = true;
					}
				}
				else
				{
					passTest = true;
				}

				if (passTest)
				{
					MessageBox.Show(RGLocalization.Localize.sCurveMustBePlannarOnTopCPlane);
					return Result.Failure;
				}

				var profilePlate = new ProfilePlaceOneRail(objs[0].ObjectId, t);

				var newCurve = new RGCurve(curve.ToNurbsCurve(), RGCurve.CurveType.Profile, "RgRGProfileDefault.3dm");
				profilePlate.ProfileTemplateCurve = newCurve;
				var pParameters = profilePlate.Parameters;

				// The curve's plane faces world Z, so its world X and Y extents give its
				// footprint. A profile spanning x 0..3 and y 0..2 gets Witdh 3 and Height 2.
				var boundingBox = curve.GetBoundingBox(true);
				pParameters.Height = boundingBox.Max.Y - boundingBox.Min.Y;
				pParameters.Witdh = boundingBox.Max.X - boundingBox.Min.X;

				profilePlate.SetParameters(pParameters, true);

				profilePlate.Enabled = true;
				_lPlaceProfiles.Add(profilePlate);
			}

			//ask to crate swep
			var answer = true;
			// answer starts as true, so the sweep runs unless the user picks the NO option.
			var dialogResult = RhinoGet.GetBool(RGLocalization.Localize.sCreate_Sweep, true, RGLocalization.Localize.sNO, RGLocalization.Localize.sYES, ref answer);

			var lIdProflesSweeps = new List<Guid>();
			// The added curves and the scripted sweep fall inside this one undo record.
			var undoId = RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.comPlaceCurvesOn1Rail);

			for (int i = 0; i < _lPlaceProfiles.Count; i++)
			{
				var id = RhinoDoc.ActiveDoc.Objects.AddCurve(_lPlaceProfiles[i].CurveProfile);
				lIdProflesSweeps.Add(id);

				// Each placed profile is disabled once its curve is in the document.
				_lPlaceProfiles[i].Enabled = false;
				_lPlaceProfiles[i].Enable(false);
			}

			RhinoDoc.ActiveDoc.Objects.UnselectAll();

			if (answer)
			{
				// The leading dash runs the command-line form of Sweep1. The rail is selected
				// first, then each added curve in placement order, followed by enters for the
				// remaining prompts.
				var sc = string.Format("-_Sweep1 _SelID {0} ", objs[0].ObjectId);
				foreach (var id in lIdProflesSweeps)
				{
					sc += string.Format("_SelID {0} ", id);
				}
				sc += @" _enter _enter _enter";

				var b = RhinoApp.RunScript(sc, true);
			}

			var b1 = RhinoDoc.ActiveDoc.EndUndoRecord(undoId);

			return Result.Success;
		}

		#endregion
	}
}
