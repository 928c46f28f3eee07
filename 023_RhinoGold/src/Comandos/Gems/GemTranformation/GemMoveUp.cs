/*
 * Translates selected objects by a user-given distance along a normal: each gem's own plane
 * normal, or the active construction plane normal for anything else. It mirrors the move-down
 * command, with the sign of the move reversed.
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
	[System.Runtime.InteropServices.Guid( "9fdb21e4-1868-4430-a61d-653c04a64ab8" )]
	public class GemMoveUp : Command
	{

		static GemMoveUp __instance;

		public GemMoveUp()
		{
			__instance = this;
		}

		public static GemMoveUp Instance
		{
			get { return __instance; }
		}

		public override string EnglishName
		{
			get { return RGLocalization.Common.comGemMoveUp; }
		}

		public override string LocalName
		{
			get { return RGLocalization.Localize.comGemMoveUp; }
		}

		protected override void OnHelp()
		{
			Help.RunHelp( "gem_move_up" );
			base.OnHelp();
		}

		/// <summary>
		/// Overwritten from the default translation distance at the start of every run.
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

			var resGet = RhinoGet.GetNumber( RGLocalization.Localize.sDistance, false, ref distance );
			// A non-successful number prompt returns its result before any object moves.
			if( resGet != Result.Success ) return resGet;
			foreach( var objRef in objGems )
			{
				var rhinoObject = objRef.Object();
				if( rhinoObject is IGem )
				{
					var gem = rhinoObject as IGem;
					var xAxis = gem.GetPlane().Normal;
					// Unitized so the distance is exact; for example, normal (0,0,3) and distance
					// 1.5 move by (0,0,1.5). A negative distance moves down.
					xAxis.Unitize();
					var transformation = Transform.Translation( xAxis * distance );
					var i = RhinoDoc.ActiveDoc.Objects.Transform( objRef, transformation, true );
				}
				else
				{
					// Non-gem objects use the construction plane of the active view at the moment
					// they are moved.
					var cp = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
					var xAxis = cp.Normal;
					var ok = xAxis.Unitize();
					var transformation = Transform.Translation( xAxis * distance );
					var i = RhinoDoc.ActiveDoc.Objects.Transform( objRef, transformation, true );
				}
			}
			RhinoDoc.ActiveDoc.Views.Redraw();

			return Result.Success;
		}
	}
}
