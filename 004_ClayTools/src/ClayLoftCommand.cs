/*
 * Runs a command that lofts clay geometry through several curves via a CurveLoftPanel in the
 * shared panel. ExecuteOnPanel collects the curves in pick order and wraps them in a CurveSequence
 * for the panel. RunCommand defers to the base class's panel routine.
 */
using System.Linq;
using ClayKernel;
using Triangulation;
using System;
using System.Windows.Forms;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.DocObjects;
using System.Runtime.InteropServices;
using AccountManager.Forms;

using LocalizationGlobal;
using Localization = LocalizationGlobal.Localization;

namespace ClayTools
{
   [System.Runtime.InteropServices.Guid("c8ca155d-71ae-40e9-8e10-b8bc58ad9273")]
   [IxvanorCommandOptions(ClayType.None)]

   public class ClayLoftCommand : PanelCommandBase
   {
      public ClayLoftCommand() : base()
      {

      }

      public override string EnglishName
      {
         get { return Localization.Common._ClayLoft; }
      }

      public override string LocalName
      { get { return Localization.Localize._ClayLoft; } }

      protected override Result ExecuteOnPanel(SharedPanel panel)
      {
         ObjRef[] refcurve;
         // Pick order matters: the curves reach CurveSequence in the order the user selected them.
         RhinoGet.GetMultipleObjects(Localization.Localize.Select_curves_in_order, false, ObjectType.Curve, out refcurve);
         if (refcurve == null)
            return Result.Failure;
         // The two-curve minimum is checked on the references. References without a curve are
         // dropped afterwards, so the list can end up shorter than the selection.
         if (refcurve.Length < 2)
         {
            RhinoApp.WriteLine(Localization.Localize.You_must_select_at_least_2_curves);
            return Result.Failure;
         }

         var listforClayLoft = refcurve.Where(objref => objref.Curve() != null).Select(objref => objref.Curve()).ToList();

         CurveSequence data = new CurveSequence(listforClayLoft);

         CurveLoftPanel ctrl = new CurveLoftPanel(RhinoDoc.ActiveDoc, data);
         panel.Controls.Add(ctrl);

         return Result.Success;
      }

      protected override Result RunCommand(RhinoDoc doc, RunMode mode)
      {
         return base.RunWithPanel<CurveLoftPanel>(doc, mode, true);
      }
   }
}
