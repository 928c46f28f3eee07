/*
 * Registers a clay truncated cone command. ExecuteOnPanel adds a TruncatedConePanel, built for the
 * active document with a new PanelSettings, to the shared panel, and RunCommand passes control to
 * RunWithPanel typed to TruncatedConePanel.
 */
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
    [Guid("fe5cf124-adc0-4b4b-8c40-f6eecaf66c3f")]
    [IxvanorCommandOptions(ClayType.Clay)]
    public class ClayTruncatedConeCommand : PanelCommandBase
    {
        public ClayTruncatedConeCommand()
        {}
        public override string EnglishName
        {
            get { return Common._ClayTruncatedCone; }
        }

        public override string LocalName//系统名称
        {
            get { return Localize._ClayTruncatedCone; }
        }

        protected override Result ExecuteOnPanel(SharedPanel panel)
        {
            // A new PanelSettings is made on every opening and handed only to this panel, so no
            // values carry over between runs through this code.
            PanelSettings clayTruncatedConeCallback = new PanelSettings();
            TruncatedConePanel newForm = new TruncatedConePanel(RhinoDoc.ActiveDoc, clayTruncatedConeCallback);
            panel.Controls.Add(newForm);

            return Result.Success;
        }

        #region 对原始的修改和一些操作
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            return RunWithPanel<TruncatedConePanel>(doc, mode, true);
        }
        #endregion
    }
}
