using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.UI;
using RGLocalization;
using EvroTra.Tools;

namespace RhinoGold.Comandos.Drawing.CloseCurve
{
    [System.Runtime.InteropServices.Guid("813E546C-B07F-492F-9A8C-9F6598F0680C")]
    public class CloseCurve : Command
    {
        public CloseCurve()
        {
        }

        public override string EnglishName
        {
            get { return Common.comCloseCurveTangent; }
        }

        public override string LocalName
        {
            get { return Localize.comCloseCurveTangent; }
        }

        protected override void OnHelp()
        {
            Help.RunHelp();
            base.OnHelp();
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            //Si no tiene licencia, debe lanzar un mensaje para actualizar un la licencia
            if (!RhinoGoldPlugIn.ThePlugin.LicenseChecker.CheckLicense())
            {
                // A failed licence check ends the command before any prompt, so no curve is
                // selected or changed.
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            ObjRef[] selection;

            // Prompt for a curves
            var rc = RhinoGet.GetMultipleObjects(Localize.sSelect_open_curves, false, ObjectType.Curve, out selection);
            // Without a selection array the command stops before any curve is changed.
            if (selection == null)
                return Result.Failure;

            //Recorrer las curvas seleccionadas y cerrarlas
            foreach (var obj in selection)
            {
                Curve curveSel = obj.Curve();

                //Si no hay curva, siguiente
                if (curveSel == null)
                    continue;

                //Si la curva es cerrada, siguiente
                if (curveSel.IsClosed)
                    continue;

                //Crear la curva intermedia suavizada de la curva cerrada
                Curve curveMiddle = Curve.CreateBlendCurve(curveSel, curveSel.Domain.Min, true, BlendContinuity.Tangency, curveSel, curveSel.Domain.Max, false, BlendContinuity.Tangency);

                //Si no se encontró solución, siguiente
                if (curveMiddle == null)
                    continue;

                // Both the original curve and the bridge are joined. The bridge runs from the
                // curve's start to its end with matching tangents, so the join gives one closed
                // loop.
                List<Curve> curvesAll = new List<Curve> { curveSel, curveMiddle};

                //Unir las dos curvas
                Curve[] curveResults = Curve.JoinCurves(curvesAll);

                //Si no pudo crearse la curva unida, siguiente
                if (curveResults == null || curveResults.Length != 1)
                    continue;
                
                // Anything other than exactly one joined curve means the bridge did not meet both
                // ends, and that curve is left unchanged. Replace swaps the geometry of the
                // selected object instead of adding a new one.
                Curve curveResult = curveResults[0];

                //Reemplazar la curva en el documento
                if (curveResult != null)
                    RhinoDoc.ActiveDoc.Objects.Replace(obj, curveResult);

            }

            // The views are redrawn once after all curves are processed, not once per curve.
            RhinoDoc.ActiveDoc.Views.Redraw();

            // Success is returned even when every curve was skipped.
            return Result.Success;
       
        }

    }
}
