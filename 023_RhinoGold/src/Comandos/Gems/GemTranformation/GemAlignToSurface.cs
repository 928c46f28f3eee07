/*
 * Moves selected gems onto a set of target surfaces, breps or meshes by casting a ray along each
 * gem's plane normal. RunCommand first merges every target into one combined mesh. It then asks
 * whether the gem's top, girdle or bottom should touch the target, and finally moves each IGem
 * object with one combined translation. moveGemToTarget supplies the move from the gem origin to
 * the ray's hit point, and RunCommand adds a further offset along the normal for the Top and
 * Bottom choices. Selected objects that are not IGem are passed over.
 */
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.UI;
using RhinoGold;
using EvroTra.Objects;
using EvroTra.Tools;

namespace RhinoGold.Comandos.Gems.GemTranformation
{
	using Transform = Rhino.Geometry.Transform;
	[System.Runtime.InteropServices.Guid( "4a5ee9a6-f508-489c-8391-84937355d8d8" )]
	public class GemAlignToSurface : Command
	{
		/// <summary>
		/// Set by the constructor, so Instance returns the most recently constructed command
		/// object.
		/// </summary>
		static GemAlignToSurface __instance;

		public GemAlignToSurface()
		{
			__instance = this;
		}

		public static GemAlignToSurface Instance
		{
			get { return __instance; }
		}

		/// <summary>
		/// EnglishName is the command name Rhino registers, while LocalName is the one shown in the
		/// user's language.
		/// </summary>
		public override string EnglishName
		{
			get { return RGLocalization.Common.comGemAlign; }
		}

		public override string LocalName
		{
			get { return RGLocalization.Localize.comGemAlign; }
		}

		protected override void OnHelp()
		{
			Help.RunHelp( "gem_align" );
			base.OnHelp();
		}

		protected override Result RunCommand( RhinoDoc doc, RunMode mode )
		{
			// The license check runs before any prompt, so an invalid license ends the command
			// with nothing selected or moved.
			if( !RhinoGoldPlugIn.ThePlugin.LicenseManager.IsLicenseValid() )
			{
				RhinoApp.WriteLine( RGLocalization.Localize.sThereisaproblemoflicense );
				return Result.Failure;
			}

			ObjRef[] objGems;
			// Any object type can be picked here; only those that are IGem are moved later.
			RhinoGet.GetMultipleObjects( RGLocalization.Localize.sSelect_gems, false, ObjectType.AnyObject, out objGems );
			if( objGems == null ) return Result.Failure;

			// Clears the gem selection so those gems are not taken as already selected targets by
			// the next prompt.
			RhinoDoc.ActiveDoc.Objects.UnselectAll();
			ObjRef[] objTargets;
			RhinoGet.GetMultipleObjects( RGLocalization.Localize.sSelect_Objects, false, ObjectType.Surface | ObjectType.Brep | ObjectType.Mesh, out objTargets );
			if( objTargets == null ) return Result.Failure;

			// All targets go into this single mesh, so one ray test per gem covers every target at
			// once.
			var mshTargets = new Mesh();
			foreach( var objRef in objTargets )
			{
				switch( objRef.Object().Geometry.ObjectType )
				{
					case ObjectType.Mesh:
					{
						var mesh = objRef.Object().Geometry as Mesh;
						if( mesh != null ) mshTargets.Append( mesh );
						break;
					}
					case ObjectType.Brep:
					{
						var brep = objRef.Object().Geometry as Brep;
						if( brep != null )
						{
							// A brep may mesh into several pieces; each one is appended, and a
							// null result adds nothing.
							var meshes = Mesh.CreateFromBrep( brep );
							if( meshes != null )
							{
								foreach( var mesh in meshes )
								{
									mshTargets.Append( mesh );
								}
							}
						}
						break;
					}
					case ObjectType.Surface:
					{
						var surface = objRef.Object().Geometry as Surface;
						if( surface != null )
						{
							var meshes = Mesh.CreateFromBrep( surface.ToBrep() );
							if( meshes != null )
							{
								foreach( var mesh in meshes )
								{
									mshTargets.Append( mesh );
								}
							}
						}
						break;
					}
					// Extrusions are meshed through ToBrep in the same way as surfaces.
					case ObjectType.Extrusion:
					{
						var extrusion = objRef.Object().Geometry as Extrusion;
						if( extrusion != null )
						{
							var meshes = Mesh.CreateFromBrep( extrusion.ToBrep() );
							if( meshes != null )
							{
								foreach( var mesh in meshes )
								{
									mshTargets.Append( mesh );
								}
							}
						}
						break;
					}
				}
			}

			// If no target produced mesh data, the combined mesh is empty and not valid, and the
			// command fails before moving anything.
			if( !mshTargets.IsValid ) return Result.Failure;

			var pos = AlignmentPosition.Top;

			var optGet = new GetOption();
			optGet.SetCommandPrompt( RGLocalization.Localize.sPosition );
			var endOption1 = new LocalizeStringPair( AlignmentPosition.Top.ToString(), RGLocalization.Localize.sTop );
			var endOption2 = new LocalizeStringPair( AlignmentPosition.Girdle.ToString(), RGLocalization.Localize.sGirdle );
			var endOption3 = new LocalizeStringPair( AlignmentPosition.Bottom.ToString(), RGLocalization.Localize.sBottom );
			// The list starts at index (int)pos. Its order Top, Girdle, Bottom matches the enum
			// values 0, 1, 2, so a chosen index casts straight back.
			var iPos = optGet.AddOptionList( new LocalizeStringPair( RGLocalization.Common.sPosition, RGLocalization.Localize.sPosition ), new List<LocalizeStringPair> { endOption1, endOption2, endOption3 }, (int)pos );

			// Enter then returns GetResult.Nothing and keeps the current position.
			optGet.AcceptNothing( true );
			var resGet = optGet.Get();
			// Picking an option prompts again; Enter goes on to move the gems and Cancel ends
			// the command.
			while( resGet == GetResult.Option )
			{
				if( resGet == GetResult.Option )
				{
					var option = optGet.Option();
					if( option.Index == iPos ) pos = (AlignmentPosition)option.CurrentListOptionIndex;
				}

				resGet = optGet.Get();
			}
			// Only Cancel stops here; Enter and any other result go on to move the gems.
			if( resGet == GetResult.Cancel ) return Result.Cancel;

			foreach( var objRef in objGems )
			{
				var rhinoObject = objRef.Object();
				if( rhinoObject is IGem )
				{
					var gem = rhinoObject as IGem;
					var gemPlane = gem.GetPlane();

					Transform transformationInit;
					// The duplicated geometry is only checked for null by moveGemToTarget.
					moveGemToTarget( gemPlane, rhinoObject.Geometry.DuplicateShallow(), mshTargets, out transformationInit );
					// A gem whose ray misses every target is left where it is.
					if( transformationInit.Equals( Transform.ZeroTransformation ) ) continue;

					switch( pos )
					{
						case AlignmentPosition.Top:
							// Top adds pavilion depth plus half the girdle along the normal, on
							// top of the move to the hit point. For example, pavilion 2 and girdle
							// 0.4 give a further 2.2. Girdle adds nothing, leaving the gem origin
							// on the hit point.
							transformationInit *= Transform.Translation( gemPlane.Normal * ( gem.GetPavillionZ() + gem.GetGirdleZ() / 2 ) );
							break;
						case AlignmentPosition.Bottom:
							// Bottom moves back against the normal by crown height plus half the
							// girdle; for example, crown 1 and girdle 0.4 give 1.2 back.
							transformationInit *= Transform.Translation( -gemPlane.Normal * ( gem.GetCrownZ() + gem.GetGirdleZ() / 2 ) );
							break;
					}

					// With true, the original object is replaced by its transformed copy.
					var i = RhinoDoc.ActiveDoc.Objects.Transform( objRef, transformationInit, true );
				}
			}

			RhinoDoc.ActiveDoc.Views.Redraw();

			return Result.Success;
		}

		/// <summary>
		/// The ray starts 100 units behind the gem origin along its normal, so targets up to 100
		/// behind the gem are still found. Origin at z=0 with normal +Z starts the ray at z=-100,
		/// and a hit at parameter 97 gives a move of (0,0,-3). A miss gives Transform.ZeroTransformation.
		/// </summary>
		static void moveGemToTarget( Plane gemPlane, GeometryBase geometry, Mesh mshTargets, out Transform transformationInit )
		{
			// Null geometry or a null mesh leaves Identity, so the caller still applies any Top or
			// Bottom offset from the gem's current place.
			transformationInit = Transform.Identity;
			if( geometry == null || mshTargets == null ) return;
			var cpBreadPoint = new Point3d( gemPlane.Origin );
			cpBreadPoint.Transform( Transform.Translation( gemPlane.Normal * -100 ) );
			var rayPoint = new Ray3d( cpBreadPoint, gemPlane.Normal );
			// MeshRay gives the ray parameter of the first hit, and a negative value when nothing
			// is hit.
			var intPoint = Intersection.MeshRay( mshTargets, rayPoint );
			if( intPoint < 0 )
			{
				transformationInit = Transform.ZeroTransformation;
				return;
			}
			var pointTarget = rayPoint.PointAt( intPoint );
			// The move carries the gem origin exactly to the hit point; the gem's orientation is
			// unchanged.
			transformationInit = Transform.Translation( new Vector3d( pointTarget - gemPlane.Origin ) );
		}

		/// <summary>
		/// The values must stay 0, 1, 2 in list order, because RunCommand casts the option list
		/// index directly to this type.
		/// </summary>
		private enum AlignmentPosition
		{
			Top = 0,
			Girdle = 1,
			Bottom = 2
		}
	}
}
