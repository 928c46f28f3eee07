/*
 * Turns selected objects upside down in place. Gems are rotated 180 degrees about the Y axis of
 * their own plane, through the gem origin. Any other object is rotated 180 degrees about an axis
 * parallel to the active construction plane's Y axis, through its bounding box center. Each
 * rotation is built as a plane-to-plane mapping from an unrotated frame to its rotated copy.
 */
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using RhinoGold;
using EvroTra.Objects;
using EvroTra.Tools;

namespace RhinoGold.Comandos.Gems.GemTranformation
{
	using Transform = Rhino.Geometry.Transform;
	[System.Runtime.InteropServices.Guid( "b223747a-b806-4444-8618-3759081cccb9" )]
	public class GemFlip : Command
	{
		static GemFlip __instance;

		public GemFlip()
		{
			__instance = this;
		}

		public static GemFlip Instance
		{
			get { return __instance; }
		}

		public override string EnglishName
		{
			get { return RGLocalization.Common.comGemFlip; }
		}

		public override string LocalName
		{
			get { return RGLocalization.Localize.comGemFlip; }
		}

		protected override void OnHelp()
		{
			Help.RunHelp( "gem_flip" );
			base.OnHelp();
		}

		protected override Result RunCommand( RhinoDoc doc, RunMode mode )
		{
			if( !RhinoGoldPlugIn.ThePlugin.LicenseManager.IsLicenseValid() )
			{
				RhinoApp.WriteLine( RGLocalization.Localize.sThereisaproblemoflicense );
				return Result.Failure;
			}

			ObjRef[] objGems;
			RhinoGet.GetMultipleObjects( RGLocalization.Localize.sSelect_gems, false, ObjectType.AnyObject, out objGems );
			if( objGems == null ) return Result.Failure;

			foreach( var objRef in objGems )
			{
				var rhinoObject = objRef.Object();
				if( rhinoObject is IGem )
				{
					var gem = rhinoObject as IGem;
					var gemPlane = gem.GetPlane();
					// Plane is a value type, so plane keeps the gem frame while plane2 is rotated.
					var plane = new Plane( gemPlane );
					var plane2 = new Plane( gemPlane );

					var rotate = plane2.Rotate( Rhino.RhinoMath.ToRadians( 180 ), plane2.YAxis, plane2.Origin );
					// Both planes share an origin, so the mapping is a pure half turn: X and Z
					// reverse and Y stays. For example, World XY maps Z up to Z down.
					var trnRot = Transform.PlaneToPlane( plane, plane2 );
					var i = RhinoDoc.ActiveDoc.Objects.Transform( objRef, trnRot, true );
				}
				else
				{
					var plane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
					var plane2 = plane;
					plane2.Rotate( Rhino.RhinoMath.ToRadians( 180 ), plane2.YAxis, plane2.Origin );
					var boundingBox = objRef.Geometry().GetBoundingBox( true );
					// The origins are set after rotating. Moving both to the box center makes the
					// half turn happen about the object's own center rather than the construction
					// plane origin.
					plane.Origin = boundingBox.Center;
					plane2.Origin = boundingBox.Center;
					var trnRot = Transform.PlaneToPlane( plane, plane2 );
					var i = RhinoDoc.ActiveDoc.Objects.Transform( objRef, trnRot, true );
				}
			}
			RhinoDoc.ActiveDoc.Views.Redraw();

			return Result.Success;
		}
	}
}
