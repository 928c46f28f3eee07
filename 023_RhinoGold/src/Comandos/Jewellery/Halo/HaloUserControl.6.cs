/*
 * Private helpers of the halo control: one tests membership in the selected geometry, the other
 * places a copy of the gem on a plane.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Commands;
using RhinoGold.Settings;
using EvroTra.Analysis;
using EvroTra.Common;
using EvroTra.Enums;
using EvroTra.Extensions;
using EvroTra.Geometry;
using EvroTra.Objects;
using EvroTra.Referential;
using RhinoGold.UI.ViewModel;
using EvroTra.UI;
using RhinoGold.UI.Controls;
using VBWF = System.Windows.Forms;
using RGLocalization;
using RhinoGold.UI.Controls.Curve;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using Rhino;

namespace RhinoGold.Comandos.Jewellery.Halo
{
 public partial class HaloUserControl : RhinoGoldPresetsUserControl 
 {
		private bool IsInHalo(RhinoObject obj)
		{
			// The test compares by object Id only.
			return mySelectGeometry.ObjectsID.Contains(obj.Id);
		}

		private Guid TransformGem(MultiPlane plane)
		{
			// Passing false keeps the original gem and returns the copy's id. PlaneToPlane maps
			// world origin and axes onto CentralPlane, so a gem centred at the origin lands
			// centred on it.
			return RhinoDoc.ActiveDoc.Objects.Transform(myGem, Transform.PlaneToPlane(Plane.WorldXY, plane.CentralPlane), false);
		}


    }
}
