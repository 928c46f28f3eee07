/*
 * Places profile curves between two rails at evenly spaced parameters of the first rail, adds the
 * resulting curves to the document, and can sweep them with Sweep2. The first two picked curves
 * are the rails, and the rest are profiles in order. Each profile becomes an enabled
 * ProfileOnTwoRails built from both rails, the profile curve and its parameter t. Each placed
 * profile's ProfileCurve is added inside one undo record, and the optional scripted sweep runs
 * before that record ends.
 */
#region Usings

using System;
using System.Collections.Generic;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using RhinoGold.RhinoGoldSystem.Content;
using EvroTra;
using EvroTra.Tools;

#endregion

namespace RhinoGold.Comandos.Modelling.PlaceProfiles
{
	/// <summary>
	/// <para>Command class.</para>
	/// </summary>
	[System.Runtime.InteropServices.Guid("8eb65932-2bd9-4050-98fa-15f3e3bd23ca")]
	[CommandStyle(Style.ScriptRunner | Style.DoNotRepeat)]
	public class PlaceCurvesOn2Rails : Command
	{
		#region Singleton

		private static PlaceCurvesOn2Rails _instance;

		/// <summary>
		/// The only instance of the PlaceCurvesOn2Rails command.
		/// </summary>
		public PlaceCurvesOn2Rails()
		{
			_instance = this;
		}

		/// <summary>
		/// Gets the only instance of the PlaceCurvesOn2Rails command.
		/// </summary>
		public static PlaceCurvesOn2Rails Instance => _instance;

		#endregion
		private List<ProfileOnTwoRails> _lPlaceProfiles;
		private Curve _rail1;
		private Curve _rail2;

		public override string EnglishName => RGLocalization.Common.comPlaceCurvesOn2Rails;

		public override string LocalName => RGLocalization.Localize.comPlaceCurvesOn2Rails;

		#region Methods

		protected override void OnHelp()
		{
			Help.RunHelp("rijro59otkw9ufq2");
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

			_lPlaceProfiles = new List<ProfileOnTwoRails>();

			ObjRef[] objs;
			var res = RhinoGet.GetMultipleObjects(RGLocalization.Localize.sSelect_two_rails_and_profiles__in_order_, true, ObjectType.Curve, out objs);

			if (objs == null)
				return Result.Failure;

			// At least two rails and one profile are required.
			if (objs.Length < 3)
				return Result.Failure;


			_rail1 = objs[0].Curve();
			_rail2 = objs[1].Curve();

			// Spacing follows only the first rail's domain and closure. With an open first rail,
			// domain 0..8 and 3 profiles, profilesNum is 2, the gap is 4, and t = 0, 4, 8. A
			// closed first rail gives t = 0, 2.67, 5.33.
			var profilesNum = objs.Length - 2;

			if (!_rail1.IsClosed)
				profilesNum--;

			double distance;
			if (profilesNum == 0)
			{
				distance = _rail1.Domain.Max - _rail1.Domain.Min;
			}
			else
			{
				distance = (_rail1.Domain.Max - _rail1.Domain.Min) / (profilesNum);
			}

			for (var n = 2; n < objs.Length; n++)
			{
				var t = _rail1.Domain.Min + distance * (n - 2);
				var curve = objs[n].Curve();

				// Each profile is enabled as soon as it is built, and it is disabled again after
				// its curve has been added.
				var profilePlate = new ProfileOnTwoRails(_rail1, _rail2, curve, t)
				{
					Enable = true
				};
				_lPlaceProfiles.Add(profilePlate);
			}

			//ask to crate swep
			var answer = true;
			// The default of true means the sweep runs unless the user picks the NO option.
			var dialogResult = RhinoGet.GetBool(RGLocalization.Localize.sCreate_Sweep, true, RGLocalization.Localize.sNO, RGLocalization.Localize.sYES, ref answer);

			var lIdProflesSweeps = new List<Guid>();
			// Curve additions and the optional sweep share this undo record, so they are undone
			// together.
			var undoId = RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.comPlaceCurvesOn2Rails);

			foreach (var placedProfile in _lPlaceProfiles)
			{
				var id = RhinoDoc.ActiveDoc.Objects.AddCurve(placedProfile.ProfileCurve);
				lIdProflesSweeps.Add(id);

				placedProfile.Enable = false;
			}
			RhinoDoc.ActiveDoc.Objects.UnselectAll();

			if (answer)
			{
				// Each rail and then each profile gets its own id selection, in
				// selection order.
				var sc = $"-_Sweep2 _SelID {objs[0].ObjectId} _SelID {objs[1].ObjectId} ";
				foreach (var id in lIdProflesSweeps)
				{
					sc += $"_SelID {id} ";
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
