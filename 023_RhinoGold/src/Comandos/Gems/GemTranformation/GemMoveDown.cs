/*
 * Moves selected objects a user-given distance downward. Gems move against their own plane normal,
 * and other objects move against the active construction plane normal. The distance prompt starts
 * from the default translation distance in settings on each run.
 */
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using RhinoGold;
using EvroTra;
using EvroTra.Objects;
using EvroTra.Tools;

namespace RhinoGold.Comandos.Gems.GemTranformation
{
	using Transform = Rhino.Geometry.Transform;
	[System.Runtime.InteropServices.Guid( "acd325ef-2f0e-454e-9063-d8fa8cfb3cea" )]
	public class GemMoveDown : Command
	{
		static GemMoveDown __instance;

		public GemMoveDown()
		{
			__instance = this;
		}

		public static GemMoveDown Instance
		{
			get { return __instance; }
		}

		public override string EnglishName
		{
			get { return RGLocalization.Common.comGemMoveDown; }
		}

		public override string LocalName
		{
			get { return RGLocalization.Localize.comGemMoveDown; }
		}

		protected override void OnHelp()
		{
			Help.RunHelp( "gem_move_down" );
			base.OnHelp();
		}

		/// <summary>
		/// Reset from settings at the start of every run, so a value typed earlier is not carried
		/// into the next run.
		/// </summary>
		private double distance;

		protected override Result RunCommand( RhinoDoc doc, RunMode mode )
		{
			if( !RhinoGoldPlugIn.ThePlugin.LicenseManager.IsLicenseValid() )
			{
				RhinoApp.WriteLine( RGLocalization.Localize.sThereisaproblemoflicense );
				return Result.Failure;
			}

			distance = RhinoGoldSettings.Settings.DefaultTranslationDistance;

			ObjRef[] objGems;
			RhinoGet.GetMultipleObjects( RGLocalization.Localize.sSelect_gems, false, ObjectType.AnyObject, out objGems );
			if( objGems == null ) return Result.Failure;

			var rcDistance = RhinoGet.GetNumber( RGLocalization.Localize.sDistance, false, ref distance );
			// A cancelled or otherwise unsuccessful number prompt ends the command with that
			// result, after the objects were picked but before any is moved.
			if( rcDistance != Result.Success ) return rcDistance;

			foreach( var objRef in objGems )
			{
				var rhinoObject = objRef.Object();
				if( rhinoObject is IGem )
				{
					var gem = rhinoObject as IGem;
					var xAxis = gem.GetPlane().Normal;
					// Unitizing makes the move exactly the typed distance: normal (0,0,2) with
					// distance 0.5 gives a move of (0,0,-0.5). A negative distance moves upward.
					xAxis.Unitize();
					var transformation = Transform.Translation( xAxis * ( -distance ) );
					var i = RhinoDoc.ActiveDoc.Objects.Transform( objRef, transformation, true );
				}
				else
				{
					var cp = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
					var xAxis = cp.Normal;
					xAxis.Unitize();
					var transformation = Transform.Translation( xAxis * ( -distance ) );
					var i = RhinoDoc.ActiveDoc.Objects.Transform( objRef, transformation, true );
				}
			}
			RhinoDoc.ActiveDoc.Views.Redraw();

			return Result.Success;
		}
	}
}
