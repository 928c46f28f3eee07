/*
 * Rotates selected objects the opposite way to the rotate-left command, because the typed angle is
 * negated before use. Gems turn about their plane normal through their origin. Other objects turn
 * about the active construction plane normal through their bounding box center.
 */
using System;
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
		[System.Runtime.InteropServices.Guid( "428848a2-6157-4760-b797-6b152b1c7ecd" )]
		public class GemRotateRight : Command
		{
				static GemRotateRight __instance;

				public GemRotateRight()
				{
						__instance = this;
				}

				public static GemRotateRight Instance
				{
						get { return __instance; }
				}

				public override string EnglishName
				{
						get { return RGLocalization.Common.comGemRotateRight; }
				}

				public override string LocalName
				{
						get { return RGLocalization.Localize.comGemRotateRight; }
				}

				protected override void OnHelp()
				{
						Help.RunHelp( "gem_rotate_right" );
						base.OnHelp();
				}

				/// <summary>
				/// Degrees, overwritten from the default rotation angle when the command runs.
				/// </summary>
				double angle;

				protected override Result RunCommand( RhinoDoc doc, RunMode mode )
				{
						if( !RhinoGoldPlugIn.ThePlugin.LicenseManager.IsLicenseValid() )
						{
								RhinoApp.WriteLine( RGLocalization.Localize.sThereisaproblemoflicense );
								return Result.Failure;
						}

						angle = RhinoGoldSettings.Settings.DefaultRotationAngle;
						ObjRef[] objGems;
						RhinoGet.GetMultipleObjects( RGLocalization.Localize.Select_gems_to_rotate, false, ObjectType.AnyObject, out objGems );
						if( objGems == null ) return Result.Failure;

						var resGet = RhinoGet.GetNumber( RGLocalization.Localize.Angle_to_rotate, false, ref angle );
						// Any result other than Success ends the command before any rotation.
						if( resGet != Result.Success ) return resGet;

						foreach( var objRef in objGems )
						{
								var rhinoObject = objRef.Object();
								if( rhinoObject is IGem )
								{
										var gem = rhinoObject as IGem;
										var plane = gem.GetPlane();
										// Negating the angle makes positive input turn clockwise
										// when viewed from the side the normal points to. An input
										// of 30 becomes -30 degrees, about -0.5236 radians.
										var trn = Transform.Rotation( Rhino.RhinoMath.ToRadians( -angle ), plane.Normal, plane.Origin );
										RhinoDoc.ActiveDoc.Objects.Transform( objRef, trn, true );
								}
								else
								{
										// The box from GetBoundingBox(true) gives a center to spin
										// about, so the object stays where it is.
										var boundingBox = objRef.Geometry().GetBoundingBox( true );
										var trn = Transform.Rotation( Rhino.RhinoMath.ToRadians( -angle ), RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane().Normal, boundingBox.Center );
										RhinoDoc.ActiveDoc.Objects.Transform( objRef, trn, true );
								}
						}
						RhinoDoc.ActiveDoc.Views.Redraw();

						return Result.Success;
				}
		}
}
