/*
 * Starts a clay shape from two picked curves and chooses between two panels by whether either
 * curve is closed. ExecuteOnPanel asks for exactly two curves and builds a SweepSettings from a
 * plane between their end points. It then shows CurveLoftPanel for a closed curve and
 * CurveLoftPanel2 otherwise. The closedCurveMode field is shared between the two methods:
 * ExecuteOnPanel sets it, and a later RunCommand on the same instance reads it to decide whether
 * to finish the open panel itself or go through RunWithPanel.
 */
using System;
using System.Collections.Generic;

using ClayTools;
using LocalizationGlobal.Localization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.UI;
using Rhino.Input;
using Triangulation;

namespace ClayTools
{
    [Guid("ca9a3c4e-4774-413e-9aae-4d72bcc473f0")]
    [IxvanorCommandOptions(ClayType.Clay)]
    public class ClayCreateBy2CurvesCommand : PanelCommandBase //ClayCreateBy2Curves
    {
        /// <summary>
        /// Stays true from a closed-curve ExecuteOnPanel until the next RunCommand clears it.
        /// </summary>
        private bool closedCurveMode = false;

        public ClayCreateBy2CurvesCommand()
        {}
        public override string EnglishName
        {
            get { return Common.comClayCreateBy2Curves; }
        }

        public override string LocalName//系统名称
        {
            get { return Localize.comClayCreateBy2Curves; }
        }

        protected override Result ExecuteOnPanel(SharedPanel panel)
        {
            // 选择曲线
            ObjRef[] ppRefObjs;
            RhinoGet.GetMultipleObjects(Localize.Select_two_curves, false, ObjectType.Curve, out ppRefObjs);
            // A null array or any count other than two returns Failure, so the indexes [0] and [1]
            // below always exist.
            if(ppRefObjs == null || ppRefObjs.Length != 2)
            {
                return Result.Failure;
            }


            // 获取曲线段
            Curve profile1;
            Curve profile2;
            profile1 = ppRefObjs[0].Curve();
            profile2 = ppRefObjs[1].Curve();

            // The helper line joins the two end points; for ends at (0,0,0) and (10,0,0), the
            // frame at normalised parameter 0.5 sits at (5,0,0).
            NurbsCurve connection = new Rhino.Geometry.Line(profile1.PointAtEnd, profile2.PointAtEnd).ToNurbsCurve();
            Plane plane;
            connection.FrameAt(connection.Domain.ParameterAt(0.5), out plane);

            SweepSettings clayCreateBy2CurvesCallback = new SweepSettings(plane, profile1, profile2)
            {
                FirstId = ppRefObjs[0].ObjectId,
                SecondId = ppRefObjs[1].ObjectId
            };

            // One closed curve is enough: an open profile paired with a closed one still takes the
            // closed-curve path.
            if (profile1.IsClosed || profile2.IsClosed)
            {
                closedCurveMode = true;
                CurveSequence Curveselect = new CurveSequence(new List<Curve>() { profile1, profile2 });
                CurveLoftPanel newForm = new CurveLoftPanel(RhinoDoc.ActiveDoc, Curveselect);
                panel.Controls.Add(newForm);
                return Result.Success;
            }
            else
            {
                CurveLoftPanel2 newForm = new CurveLoftPanel2(RhinoDoc.ActiveDoc, clayCreateBy2CurvesCallback);
                panel.Controls.Add(newForm);
                return Result.Success;
            }
        }

        #region 对原始的修改和一些操作
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (closedCurveMode)
            {
                //创建面板
                SharedPanel form = null;
                Panels.OpenPanel(panelId);

                //寻找当前打开的面板
                form = SharedPanel.GetInstance();
                if (form == null) return Result.Failure;

                //检查面板当前的控件
                if (form.Controls.Count > 0)
                {
                    // In closed-curve mode, the first control of the shared panel is taken as the
                    // dialog, and its object ids are recorded in a custom undo event before the
                    // panel is closed with true.
                    ClayDialogPanel Curveselect = (ClayDialogPanel)form.Controls[0];
                    if (Curveselect != null)
                    {
                        doc.AddCustomUndoEvent(StringResolver.ReadString(16395), ObjectUndoHandler.ShowObjectsOnUndo, Curveselect.GetObjectIds());
                        Curveselect.ClosePanel(true);
                    }
                }
                closedCurveMode = false;
                return Result.Success;
            }
            else
            {
                return RunWithPanel<CurveLoftPanel2>(doc, mode, true);
            }
        }
        #endregion

    }
}
