/*
 * Builds a clay shape from a curve drawn by control points. ExecuteOnPanel runs
 * ControlPointCurveTool, adds its result curve to the document and picks a plane for it. It then
 * hands a RailRebuilder of curve and plane to a ClayByCurvePanel in the shared panel. RunCommand
 * goes through RunWithPanel typed to ClayByCurvePanel.
 */
using ClayTools;
using LocalizationGlobal.Localization;
using LocalizationGlobal;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;
using Form = System.Windows.Forms.Form;
using Panel = Rhino.UI.Panels;
using Triangulation;
using System.Runtime.InteropServices;

namespace ClayTools
{
    [Guid("3e26433a-9180-48ce-bc2f-903d5c8ea1db")]
    [IxvanorCommandOptions(ClayType.Clay)]
    public class ClayCreateByPointsCommand : PanelCommandBase //Clay_CreateByPoints
    {
        public ClayCreateByPointsCommand()
        {}
        public override string EnglishName
        {
            get { return Common._ClayCreateByPoints; }
        }

        public override string LocalName//系统名称
        {
            get { return Localize._ClayCreateByPoints; }
        }

        #region 方法
        /// <summary>
        /// Holds the last result curve and keeps it on the instance between runs.
        /// </summary>
        private Rhino.Geometry.Curve curve = null;
        #endregion
        #region 对原始的修改和一些操作
        protected override Result ExecuteOnPanel(SharedPanel panel)
        {
            List<Point3d> points = new List<Point3d>();

            ControlPointCurveTool getCurves = new ControlPointCurveTool();
            // If EditCurve returns false, the command fails before anything is added to the
            // document.
            if (getCurves.EditCurve())
            {
                points.AddRange(getCurves.ControlPoints);
                // The first control point is appended again so the list ends where it starts.
                points.Add(points[0]);
            }
            else return Result.Failure;
            ///生成的柱体的curve轮廓
            curve = getCurves.ResultCurve ;
            ///生成物件编辑用到的轮廓
            RhinoDoc.ActiveDoc.Objects.AddCurve(curve);

            Plane plane;
            // The curve's own plane is used only when the curve is non-null, planar and yields a
            // plane. Otherwise, for example for a curve lifted out of plane, the active viewport's
            // construction plane is taken.
            if(curve == null || ! curve.IsPlanar() || !curve.TryGetPlane(out plane))
            {
                plane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
            }


            RailRebuilder railRebuilder = new RailRebuilder(curve, plane);
            ClayByCurvePanel newForm = new ClayByCurvePanel(RhinoDoc.ActiveDoc, railRebuilder);
            panel.Controls.Add(newForm);
            return Result.Success;
        }
        #endregion

        #region 对原始的修改和一些操作
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            return RunWithPanel<ClayByCurvePanel>(doc, mode, true);
        }
        #endregion

    }
}
