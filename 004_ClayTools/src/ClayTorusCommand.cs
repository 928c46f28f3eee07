/*
 * Registers a clay torus command. ExecuteOnPanel adds a ClayTorusPanel, built for the active
 * document with a new StrokeSettings, to the shared panel, and RunCommand passes control to
 * RunWithPanel typed to ClayTorusPanel.
 */
using LocalizationGlobal.Localization;
using LocalizationGlobal;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using System;
using Panel = Rhino.UI.Panels;
using System.Runtime.InteropServices;
using Triangulation;

namespace ClayTools
{
    [Guid("df4085c9-ca21-4760-bb2e-4f97c2497970")]
    [IxvanorCommandOptions(ClayType.Clay)]
    public class ClayTorusCommand : PanelCommandBase
    {
        public ClayTorusCommand()
        {}
        public override string EnglishName
        {
            get { return Common._ClayTorus; }
        }

        public override string LocalName//系统名称
        {
            get { return Localize._ClayTorus; }
        }

        protected override Result ExecuteOnPanel(SharedPanel panel)
        {
            // The StrokeSettings instance is new on every opening and is reachable only through
            // the panel after this method returns.
            StrokeSettings clayTorusCallback = new StrokeSettings();
            ClayTorusPanel newForm = new ClayTorusPanel(RhinoDoc.ActiveDoc, clayTorusCallback);
            panel.Controls.Add(newForm);
            return Result.Success;
        }

        #region 对原始的修改和一些操作
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            return RunWithPanel<ClayTorusPanel>(doc, mode, true);
        }
        #endregion

    }
}
