/*
 * Registers a clay ellipsoid command. ExecuteOnPanel builds an EllipsoidPanel for the active
 * document with a new SculptSettings and adds it to the shared panel, and RunCommand passes
 * control to RunWithPanel typed to EllipsoidPanel.
 */
using ClayTools;
using ClayKernel;
using LocalizationGlobal.Localization;
using LocalizationGlobal;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using System;
using System.Windows.Forms;
using Triangulation;
using Panel = Rhino.UI.Panels;
using System.Runtime.InteropServices;
using Tao.OpenGl;

namespace ClayTools
{
    [Guid("fc6d4131-8d7f-4f6a-898b-a5bfcbbd3fd2")]
    [IxvanorCommandOptions(ClayType.Clay)]
    public class ClayEllipsoidCommand : PanelCommandBase
    {
        public ClayEllipsoidCommand()
        {}
        public override string EnglishName
        {
            get { return Common._ClayEllipsoid; }
        }

        public override string LocalName//系统名称
        {
            get { return Localize._ClayEllipsoid; }
        }

        protected override Result ExecuteOnPanel(SharedPanel panel)
        {
            // A fresh SculptSettings is made for each panel, so this code shares no settings
            // between openings.
            SculptSettings ellipsoidCallback = new SculptSettings();
            EllipsoidPanel newForm = new EllipsoidPanel(RhinoDoc.ActiveDoc, ellipsoidCallback);
            panel.Controls.Add(newForm);
            return Result.Success;
        }

        #region 对原始的修改和一些操作
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The third argument, true, is the same one every panel command in this set passes.
            return RunWithPanel<EllipsoidPanel>(doc, mode, true);
        }
        #endregion


    }
}
