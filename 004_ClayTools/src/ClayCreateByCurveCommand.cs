/*
 * Runs a command that builds clay geometry from one curve through a ClayByCurvePanel in the shared
 * panel. ExecuteOnPanel asks for the curve and picks a working plane. It wraps both in a
 * RailRebuilder and hosts the panel that edits it. RunCommand hands control to the base class's
 * panel routine.
 */
using System;
using System.Runtime.InteropServices;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.DocObjects;
using System.Windows.Forms;
using ClayKernel;
using Triangulation;
using AccountManager.Forms;
using LocalizationGlobal;
using Localization = LocalizationGlobal.Localization;

namespace ClayTools
{
   [System.Runtime.InteropServices.Guid("ba8b9691-2742-438f-8c54-b02fbf89feac")]
   [IxvanorCommandOptions(ClayType.None)]

   public class ClayCreateByCurveCommand : PanelCommandBase
   {
      public ClayCreateByCurveCommand()
         : base()
      {

      }

      public override string EnglishName
      {
         get { return Localization.Common._ClayCreateByCurve; }
      }

      public override string LocalName
      {
         get { return Localization.Localize._ClayCreateByCurve; }
      }

      protected override Result ExecuteOnPanel(SharedPanel panel)
      {
         ObjRef objref;
         // A cancelled pick leaves objref null, which ends the command with Failure.
         RhinoGet.GetOneObject(Localization.Localize.sSelect_a_Curve, false, ObjectType.Curve, out objref);
         if (objref == null)
            return Result.Failure;
         var crv1 = objref.Curve();
         Plane plane;
         // The curve's own plane is used only for a planar curve whose plane can be extracted.
         // Otherwise the active viewport's construction plane is used.
         if (crv1 == null || !crv1.IsPlanar() || !crv1.TryGetPlane(out plane))
         {
            plane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
         }
         RailRebuilder data = new RailRebuilder(crv1, plane);

         ClayByCurvePanel ctrl = new ClayByCurvePanel(RhinoDoc.ActiveDoc, data);
         panel.Controls.Add(ctrl);

         return Result.Success;
      }

      protected override Result RunCommand(RhinoDoc doc, RunMode mode)
      {
         return base.RunWithPanel<ClayByCurvePanel>(doc, mode, true);
      }
   }
}
