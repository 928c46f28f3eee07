/*
 * Registers a clay plane command. ExecuteOnPanel adds a ClayPlanePanel, built for the active
 * document with a new GridSettings, to the shared panel, and RunCommand hands control to
 * RunWithPanel typed to ClayPlanePanel.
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
using System.Windows.Forms;
using Panel = Rhino.UI.Panels;
using Triangulation;
using System.Runtime.InteropServices;

namespace ClayTools
{
    [Guid("33e8d00c-af34-4e6e-9ddd-e6ba34c63f9a")]
    [IxvanorCommandOptions(ClayType.Clay)]
    public class ClayPlaneCommand : PanelCommandBase //ClayPlane
    {
        public ClayPlaneCommand()
        {}
        public override string EnglishName
        {
            get { return Common._ClayPlane; }
        }

        public override string LocalName//系统名称
        {
            get { return Localize._ClayPlane; }
        }

        protected override Result ExecuteOnPanel(SharedPanel panel)
        {
            // GridSettings is created per panel and given only to this panel, so after this method
            // returns the panel alone holds it and nothing here reads it back.
            GridSettings clayPlaneCallback = new GridSettings();
            ClayPlanePanel newForm = new ClayPlanePanel(RhinoDoc.ActiveDoc, clayPlaneCallback);
            panel.Controls.Add(newForm);


            return Result.Success;
        }

        #region 对原始的修改和一些操作
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            return RunWithPanel<ClayPlanePanel>(doc, mode, true);
        }
        #endregion

    }
}
