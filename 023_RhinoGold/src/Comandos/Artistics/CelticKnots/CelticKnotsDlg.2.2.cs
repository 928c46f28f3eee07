/*
 * Builds a Celtic knot from a 12 by 12 grid of 144 tiles and adds it to the active Rhino document.
 * It also sets the grid's buttons in bulk. AddtoRhino asks for a center point and walks every
 * tile, mapping some names to other names. It loads each tile's curves and breps through
 * PrendiGeometriaITemp and moves them into their grid cell. It then centers the whole set on the
 * picked point, joins it and adds it as one group inside one undo record. The three bulk helpers
 * find buttons named "C_0" to "C_143" through GetControlByName.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using EvroTra.Geometry;
using RGLocalization;

namespace RhinoGold.Comandos.Artistics.CelticKnots
{
	public partial class CelticKnotsDlg : RibbonForm
	{
		public bool AddtoRhino()
		{
			var gp = new GetPoint();
			gp.SetCommandPrompt(Localize.sCenterpoint);
			// With Enter accepted, the result is Nothing rather than Point, so the check below
			// returns false just as it does for a cancel.
			gp.AcceptNothing(true);
			var constrainToCPlane= gp.ConstrainToConstructionPlane(false);
			Visible = false;
			var rc = gp.Get();
			if (rc != GetResult.Point)
				return false;
			var ptPos = gp.Point();
			var xform = Transform.Translation(ptPos.X, ptPos.Y, ptPos.Z);

			var listCurves = new List<Curve>();
			var listBreps = new List<Brep>();
			var Bboxcomplete = BoundingBox.Empty;

			// The record opens only after a point was picked, so a cancelled pick leaves no empty
			// undo step.
			UInt32 undo_record = Rhino.RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sCelticKnots);

			for (var Iconid = 0; Iconid <= 143; Iconid++)
			{
				// Row-major cell: Iconid 25 gives row 2, column 1, so the offset below is (1.5,
				// -2.5, 0). That is the cell center, with rows going down in -Y.
				var row = Iconid / 12;
				var column = Iconid - row * 12;
				var currentIco = this.Icones[Iconid];
				var iconstr = currentIco.ToString();

				if (String.IsNullOrEmpty(iconstr))
					continue;

				if (iconstr == "kt_aa") iconstr = "kt_ab";   // rotated AA
				if (iconstr == "kt_ba") iconstr = "kt_bb";   // rotated BA
				if (iconstr == "kt_ca") iconstr = "kt_ch";   // rotated CA
				if (iconstr == "kt_dd") iconstr = "kt_de";   // rotated DD
				if (iconstr == "kt_ed") iconstr = "kt_ee";   // rotated ED
				if (iconstr == "kt_fa") iconstr = "kt_ff";   // rotated FA
				if (iconstr == "kt_ga") iconstr = "kt_gg";   // rotated GA
				if (iconstr == "kt_hf") iconstr = "kt_he";   // rotated HF

				if (iconstr == "kt_ia") iconstr = "kt_ja";
				if (iconstr == "kt_ra") iconstr = "kt_pa";
				if (iconstr == "kt_ak") iconstr = "kt_na";
				if (iconstr == "kt_an") iconstr = "kt_ap";
				if (iconstr == "kt_ao") iconstr = "kt_az";
				if (iconstr == "kt_ye") iconstr = "kt_yw";
				if (iconstr == "kt_lo") iconstr = "kt_wo";
				if (iconstr == "kt_ii") iconstr = "kt_sx";
				if (iconstr == "kt_iy") iconstr = "kt_iz";
				if (iconstr == "kt_oz") iconstr = "kt_xl";

				if (iconstr == "kt_ad") iconstr = "kt_az";
				else if (iconstr == "kt_az") iconstr = "kt_ik";
				else if (iconstr == "kt_ik") iconstr = "kt_ad";

				Curve[] geometryout;
				Brep[] breps;
				// A tile whose template fails to load is skipped without stopping the other cells.
				if (PrendiGeometriaITemp(iconstr, out geometryout, out breps))
				{
					var transTOINT = Transform.Translation(column * 1 + 0.5, row * -1 - 0.5, 0);

					foreach (Curve curvaFrom in geometryout)
					{
						// Curves from the template are moved in place, while breps below are
						// duplicated before moving.
						var transOK = curvaFrom.Transform(transTOINT);
						var oktrans = curvaFrom.Transform(xform);			//<<-- altrimenti alla fine nn centranto in 0,0,0

						Bboxcomplete.Union(curvaFrom.GetBoundingBox(true));
						listCurves.Add(curvaFrom);
					}
					foreach (Brep b in breps)
					{
						var brepCurrentented = b.DuplicateBrep();
						brepCurrentented.Transform(transTOINT);
						brepCurrentented.Transform(xform);				//<<-- altrimenti alla fine nn centranto in 0,0,0
						Bboxcomplete.Union(brepCurrentented.GetBoundingBox(true));
						listBreps.Add(brepCurrentented);
					}
				}
			}

			var institialgroupsIndex = Rhino.RhinoDoc.ActiveDoc.Groups.Add();

			// The box holds every moved piece, ptPos included. Subtracting its center and then
			// adding ptPos again centers the finished knot on the picked point.
			var ptCenter = Bboxcomplete.Center;

			var transToZero = Transform.Translation(-ptCenter.X, -ptCenter.Y, -ptCenter.Z);
			var transToObject = Transform.Translation(ptPos.X, ptPos.Y, ptPos.Z);

			foreach (Curve c in listCurves)
			{
				var transok = c.Transform(transToZero);
				var transOkA = c.Transform(transToObject);
			}
			foreach (Brep b in listBreps)
			{
				var x = b.Transform(transToZero);
				x = b.Transform(transToObject);

			}

			// The joined curves and breps all go into the single group made above, so the knot
			// selects as one object.
			var curves = Curve.JoinCurves(listCurves);

			if (curves != null)
			{
				foreach (var p in curves)
				{
					Guid finalCurveId = Rhino.RhinoDoc.ActiveDoc.Objects.AddCurve(p);
					var attrOK = Rhino.RhinoDoc.ActiveDoc.Groups.AddToGroup(institialgroupsIndex, finalCurveId);  //groupd
				}
			}

			var finalbreps = Brep.JoinBreps(listBreps, Rhino.RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
			if (finalbreps != null)
			{
				foreach (Brep finalbrep in finalbreps)
				{
					Guid finalbrepId = Rhino.RhinoDoc.ActiveDoc.Objects.AddBrep(finalbrep);
					var attrok = Rhino.RhinoDoc.ActiveDoc.Groups.AddToGroup(institialgroupsIndex, finalbrepId);    //group

				}
			}

			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
			// Ending the record after all additions lets one undo remove the whole knot.
			var okka = Rhino.RhinoDoc.ActiveDoc.EndUndoRecord(undo_record);

			return true;
		}

		// Loads the template geometry for the requested icon.
		bool PrendiGeometriaITemp(String IN_iconstr, out Curve[] geometryout, out Brep[] breps)
		{
			// Any exception from the template, such as an unknown name, gives false with both
			// outputs null. Otherwise the arrays may be empty.
			string filePath = IN_iconstr;

			var fileName = System.IO.Path.GetFileName(filePath);
			var listabreps = new List<Brep>();
			var listacurve = new List<Curve>();

			try
			{
				var celticKnotsTemplate = new CelticKnotsTemplate(cd483e0c039891a8a84098e77f3549a0a);
				var DLG_ok = celticKnotsTemplate.GetGeometry(filePath, ref listabreps, ref listacurve);
			}
			catch (Exception)
			{
				geometryout = null;
				breps = null;
				return false;
			}
			
			geometryout = listacurve.ToArray();
			breps = listabreps.ToArray();

			return true;
		}

		/// <summary>
		/// Find GP button
		/// </summary>
		public ButtonX GetControlByName(string name, Form currentForm)
		{
			// Only direct children of this one container are searched. The first ButtonX with a
			// matching Name is returned, or null if there is none.
			foreach (var c in this.c9263ea1f46d3ce964c4f7a7469b341be.Controls)
			{
				if (c is ButtonX)
				{
					var d = c as ButtonX;
					if (d.Name == name)
					{
						return d;
					}
				}
			}
			return null;
		}

		void INIZ_All_buttons()
		{
			for (var i = 0; i <= 143; i++)
			{
				// Invariant culture keeps the names as plain digits, "C_0" to "C_143". Indexes
				// with no matching button are skipped.
				var buttonControl = this.GetControlByName("C_" + i.ToString(System.Globalization.CultureInfo.InvariantCulture), this);
				if (null != buttonControl)
					buttonControl.Checked = true;
			}
		}

		void REMOVE_All_buttons()
		{
			for (var i = 0; i <= 143; i++)
			{
				var buttonControl = this.GetControlByName("C_" + i.ToString(System.Globalization.CultureInfo.InvariantCulture), this);
				if (null != buttonControl)
					buttonControl.Checked = false;
			}
		}

		void TOGGLE_All_buttons()
		{
			for (var i = 0; i <= 143; i++)
			{
				// Each button is flipped on its own, so a mixed selection stays mixed but
				// inverted.
				var buttonControl = this.GetControlByName("C_" + i.ToString(System.Globalization.CultureInfo.InvariantCulture), this);
				if (null != buttonControl)
					buttonControl.Checked = !buttonControl.Checked;
			}
		}
	}
}
