/*
 * Draws a live gem preview in Rhino viewports and registers the command that opens the gem creator
 * panel. GemDisplayConduit holds a gem and a set of GemPartFlags assigned by its owner.
 * SetEventsEnabled(true) hooks three DisplayPipeline events, and each one reads Gem and Parts when
 * it fires. The bounding-box handler widens the view's extents, PostDrawObjects draws the display
 * mesh, and DrawOverlay highlights the flagged parts and adds dimension arrows. Dispose unhooks
 * the events. GemCreatorCmd runs by handing a new GemCreatorUserControl to the RhinoGold command
 * manager.
 */
using RGLocalization;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.Geometry;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Icons {
	internal class GemDisplayConduit : IDisposable {
		/// <summary>
		/// Every highlighted part in the overlay shares this material; it is nearly opaque and
		/// two-sided, so faces show from either side.
		/// </summary>
		private readonly DisplayMaterial
			highlightMaterial;
		private Color highlightColor;
		private Color arrowColor;
		private DisplayMaterial
			meshMaterial;
		private bool eventsEnabled;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EvroTra.Geometry.Gems.CustomGem gem;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private GemPartFlags parts;
		internal GemDisplayConduit() {
			arrowColor = Color.DarkViolet;
			highlightColor = Color.Crimson;
			highlightMaterial =
				new DisplayMaterial(highlightColor) {
					Transparency = 0.1,
					IsTwoSided = true
				};
		}

		internal EvroTra.Geometry.Gems.CustomGem Gem {
			get => gem;
			set => gem = value;
		}

		internal GemPartFlags Parts {
			get => parts;
			set => parts = value;
		}

		public void Dispose() =>
			SetEventsEnabled(false);

		/// <summary>
		/// Keeps a new two-sided DisplayMaterial built from the argument, so the caller's instance
		/// is not changed. The field stays null until this is called.
		/// </summary>
		internal void SetMeshMaterial(DisplayMaterial
			material) =>
			meshMaterial =
				new DisplayMaterial(material) {
					IsTwoSided = true
				};

		/// <summary>
		/// Enabling when already enabled does nothing, so handlers are never attached twice.
		/// Disabling always runs the removals, and removing a handler that is not attached has no
		/// effect on a C# event, so repeated false calls, as from Dispose, change nothing.
		/// </summary>
		internal void SetEventsEnabled(bool
			enabled) {
			if (enabled &&
				enabled == eventsEnabled) {
				;
			} else {
				if (enabled) {
					DisplayPipeline.CalculateBoundingBox +=
						OnCalculateBoundingBox;
					DisplayPipeline.PostDrawObjects += OnPostDrawObjects;
					DisplayPipeline.DrawOverlay += OnDrawOverlay;
				} else {
					DisplayPipeline.CalculateBoundingBox -=
						OnCalculateBoundingBox;
					DisplayPipeline.PostDrawObjects -= OnPostDrawObjects;
					DisplayPipeline.DrawOverlay -= OnDrawOverlay;
				}
				eventsEnabled = enabled;
			}
		}

		private void OnCalculateBoundingBox(object
			sender, CalculateBoundingBoxEventArgs
			e) {
			// The null-conditional chain gives null when there is no gem or mesh, and then nothing
			// is added; otherwise the box is grown by 1.5 units on every side.
			var box = Gem?.DisplayMesh?.GetBoundingBox(false);
			if (box.HasValue) {
				var v = box.Value;
				v.Inflate(1.5);
				e.IncludeBoundingBox(v);
			}
		}

		/// <summary>
		/// The last argument is true when the view's display mode has shading turned off.
		/// </summary>
		private void OnPostDrawObjects(object
			sender, DrawEventArgs
			e) =>
			GeometryDrawer.DrawObjects(
				Gem?.DisplayMesh, e,
				meshMaterial,
				!e.Display.DisplayPipelineAttributes
					.ShadingEnabled);

		/// <summary>
		/// Each part flag is tested on its own, so several parts can be drawn in one pass. Offsets
		/// run along PlaneOriginal's normal, with its origin taken as the girdle's middle.
		/// </summary>
		private void OnDrawOverlay(object
			sender, DrawEventArgs
			e) {
			if (Gem?.Parameters == null)
				return;
			// Puts the table plane at the crown top: ZCrown 2 and ZGirdle 0.4 give 2 + 0.2 = 2.2.
			if (Parts.HasFlag(GemPartFlags.Table)) {
				var plane = Gem.Parameters.PlaneOriginal;
				plane.Translate(Gem.Parameters.PlaneOriginal.Normal *
					(Gem.Parameters.GemSizes.ZCrown + Gem.Parameters.GemSizes.ZGirdle / 2));
				if (Gem.Table != null)
					e.Display.DrawBrepShaded(Gem.Table,
						highlightMaterial);
				// The two opposite half-width arrows from the plane origin span the full width
				// together, so XTable 6 gives two 3-unit arrows.
				if (Parts.HasFlag(GemPartFlags.XDimension)) {
					e.Display.DrawArrow(
						new Line(plane.Origin,
							plane.XAxis * (Gem.Parameters.GemSizes.XTable / 2)),
						arrowColor);
					e.Display.DrawArrow(
						new Line(plane.Origin,
							plane.XAxis * (Gem.Parameters.GemSizes.XTable / -2)),
						arrowColor);
				}
				if (Parts.HasFlag(GemPartFlags.YDimension)) {
					e.Display.DrawArrow(
						new Line(plane.Origin,
							plane.YAxis * (Gem.Parameters.GemSizes.YTable / 2)),
						arrowColor);
					e.Display.DrawArrow(
						new Line(plane.Origin,
							plane.YAxis * (Gem.Parameters.GemSizes.YTable / -2)),
						arrowColor);
				}
			}
			// Puts the plane at the crown's mid-height: 1 + 0.2 = 1.2 for the sizes above, so the
			// Z arrows reach from 0.2 to 2.2.
			if (Parts.HasFlag(GemPartFlags.Crown)) {
				var plane = Gem.Parameters.PlaneOriginal;
				plane.Translate(Gem.Parameters.PlaneOriginal.Normal *
					(Gem.Parameters.GemSizes.ZCrown / 2 + Gem.Parameters.GemSizes.ZGirdle / 2));
				if (Gem.Crown != null)
					e.Display.DrawBrepShaded(Gem.Crown,
						highlightMaterial);
				if (Parts.HasFlag(GemPartFlags.ZDimension)) {
					e.Display.DrawArrow(
						new Line(plane.Origin,
							plane.ZAxis * (Gem.Parameters.GemSizes.ZCrown / 2)),
						arrowColor);
					e.Display.DrawArrow(
						new Line(plane.Origin,
							plane.ZAxis * (Gem.Parameters.GemSizes.ZCrown / -2)),
						arrowColor);
				}
			}
			if (Parts.HasFlag(GemPartFlags.Girdle)) {
				if (Gem?.Parameters == null)
					return;
				var plane = Gem.Parameters.PlaneOriginal;
				if (Gem.Girdle != null)
					e.Display.DrawBrepShaded(Gem.Girdle,
						highlightMaterial);
				if (Parts.HasFlag(GemPartFlags.XDimension)) {
					e.Display.DrawArrow(
						new Line(plane.Origin,
							plane.XAxis * (Gem.Parameters.GemSizes.XGirdle / 2)),
						arrowColor);
					e.Display.DrawArrow(
						new Line(plane.Origin,
							plane.XAxis * (Gem.Parameters.GemSizes.XGirdle / -2)),
						arrowColor);
				}
				if (Parts.HasFlag(GemPartFlags.YDimension)) {
					e.Display.DrawArrow(
						new Line(plane.Origin,
							plane.YAxis * (Gem.Parameters.GemSizes.YGirdle / 2)),
						arrowColor);
					e.Display.DrawArrow(
						new Line(plane.Origin,
							plane.YAxis * (Gem.Parameters.GemSizes.YGirdle / -2)),
						arrowColor);
				}
				if (Parts.HasFlag(GemPartFlags.ZDimension)) {
					e.Display.DrawArrow(
						new Line(plane.Origin,
							plane.ZAxis * (Gem.Parameters.GemSizes.ZGirdle / 2)),
						arrowColor);
					e.Display.DrawArrow(
						new Line(plane.Origin,
							plane.ZAxis * (Gem.Parameters.GemSizes.ZGirdle / -2)),
						arrowColor);
				}
			}
			// A negative offset goes below the girdle: ZGirdle 0.4 and ZPavillion 3 give −(0.2 +
			// 1.5) = −1.7, so the Z arrows span −0.2 to −3.2.
			if (Parts.HasFlag(GemPartFlags.Pavilion)) {
				var plane = Gem.Parameters.PlaneOriginal;
				plane.Translate(Gem.Parameters.PlaneOriginal.Normal * -
					(Gem.Parameters.GemSizes.ZGirdle / 2 +
					Gem.Parameters.GemSizes.ZPavillion / 2));
				if (Gem.Pavillion != null)
					e.Display.DrawBrepShaded(Gem.Pavillion,
						highlightMaterial);
				if (Parts.HasFlag(GemPartFlags.ZDimension)) {
					e.Display.DrawArrow(
						new Line(plane.Origin, plane.ZAxis *
							(Gem.Parameters.GemSizes.ZPavillion / 2)),
						arrowColor);
					e.Display.DrawArrow(
						new Line(plane.Origin, plane.ZAxis *
							(Gem.Parameters.GemSizes.ZPavillion / -2)),
						arrowColor);
				}
				if (Parts.HasFlag(GemPartFlags.DivisionLines)) {
					e.Display.DrawLines(
						Gem.DivisionLines, arrowColor, 2);
				}
			}
			// CuletLine is dereferenced in every culet sub-branch, so it must exist whenever
			// CuletLine, CuletWidth or CuletAngle is set.
			if (Parts.HasFlag(GemPartFlags.Culet)) {
				var plane = Gem.Parameters.PlaneOriginal;
				plane.Translate(Gem.Parameters.PlaneOriginal.Normal * -
					(Gem.Parameters.GemSizes.ZGirdle / 2 +
					Gem.Parameters.GemSizes.ZPavillion / 2));
				if (Parts.HasFlag(GemPartFlags.CuletLine)) {
					e.Display.DrawLine(
						Gem.CuletLine.PointAtStart, Gem.CuletLine.PointAtEnd,
						arrowColor, 2);
				}
				if (Parts.HasFlag(GemPartFlags.CuletWidth)) {
					// Arrows point outward from each end of the culet line along X, each a quarter
					// of the girdle width; XGirdle 8 gives 2-unit arrows.
					var arrowLength = Gem.Parameters.GemSizes.XGirdle / 4;
					e.Display.DrawArrow(
						new Line(Gem.CuletLine.PointAtStart, plane.XAxis, -arrowLength),
						arrowColor);
					e.Display.DrawArrow(
						new Line(Gem.CuletLine.PointAtEnd, plane.XAxis, arrowLength),
						arrowColor);
				}
				if (Parts.HasFlag(GemPartFlags.CuletAngle)) {
					var defaultLength = Gem.Parameters.GemSizes.XGirdle / 4;
					// A zero-length culet has no direction, so a quarter-girdle-width line along X
					// is used instead.
					var line =
						Gem?.CuletLine?.GetLength() > 0 ?
							new Line(
								Gem.CuletLine.PointAtStart, Gem.CuletLine.PointAtEnd) :
							new Line(
								Gem.CuletLine.PointAtStart, plane.XAxis, defaultLength);
					// 0.785398 is π/4, so line2 is the reference line turned −45° about the Y axis
					// around its start.
					var line2 = new Line(line.From, line.To);
					line2.Transform(Transform.Rotation(-0.785398,
						plane.YAxis, line2.From));
					// The arc lies in the X–Z plane at the line start, with a radius of 0.6 times
					// the line length (length 2 gives 1.2) and a sweep of 45°. It is then rotated
					// by CuletAngle, in radians.
					var arc = new Arc(
						new Plane(line.From, plane.XAxis, plane.ZAxis),
						line.Length * 0.6, 0.785398);
					arc.Transform(
						Transform.Rotation(Gem.Parameters.CuletAngle,
							plane.YAxis, line.From));
					e.Display.DrawLine(line, Color.Yellow);
					e.Display.DrawLine(
						line2, Color.Yellow);
					e.Display.DrawArc(arc,
						arrowColor, 2);
				}
			}
		}
	}
}

namespace RhinoGold.Comandos.Gems.GemCreator {
	[Guid("65f09365-a89f-4dc3-b8ae-5a57308a7d5a")]
	[CommandTrackingInfo(HasUI = true)]
	public class GemCreatorCmd : Command {
		/// <summary>
		/// Instance is null until a GemCreatorCmd is constructed; each new construction replaces
		/// it.
		/// </summary>
		private static GemCreatorCmd instance;

		public GemCreatorCmd() =>
			instance = this;

		public static GemCreatorCmd Instance =>
			instance;

		public override string EnglishName =>
			Common.comGemCreator;

		public override string LocalName =>
			Localize.comGemCreator;

		/// <summary>
		/// The boolean result of the command manager maps to Success or Failure; doc and mode are
		/// not read.
		/// </summary>
		protected override Result RunCommand(RhinoDoc
			doc, RunMode mode) =>
			RhinoGold.RhinoGoldSystem.Content.CommandManager.RunCommand(
				new GemCreatorUserControl(), false)
				? Result.Success
				: Result.Failure;
	}
}
