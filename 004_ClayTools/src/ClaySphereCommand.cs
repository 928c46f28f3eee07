/*
 * Registers a clay sphere command. ExecuteOnPanel shows a ClaySpherePanel built for the active
 * document with a new SymmetrySettings, and RunCommand passes control to RunWithPanel typed to
 * ClaySpherePanel.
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
using Rhino.Display;
using System.Runtime.InteropServices;
using Triangulation;

namespace ClayTools
{
    [Guid("5d16ce2b-da0d-4548-9cab-07b8e580af2f")]
    [IxvanorCommandOptions(ClayType.Clay)]
    public class ClaySphereCommand : PanelCommandBase
    {
        #region 方法
        public ClaySphereCommand()
        {}
        public override string EnglishName
        {
            get { return Common._ClaySphere; }
        }

        public override string LocalName//系统名称
        {
            get { return Localize._ClaySphere; }
        }

        protected override Result ExecuteOnPanel(SharedPanel panel)
        {
            // Each opening gets its own SymmetrySettings, which this code hands to the panel and
            // keeps no other reference to.
            SymmetrySettings SphereCallback = new SymmetrySettings();
            ClaySpherePanel newForm = new ClaySpherePanel(RhinoDoc.ActiveDoc, SphereCallback);
            panel.Controls.Add(newForm);

            return Result.Success;
        }
        #endregion

        #region 对原始的修改和一些操作
        /// <summary>
        /// RunCommand names the same panel class that ExecuteOnPanel adds, with true as the third
        /// argument like the other panel commands.
        /// </summary>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            return RunWithPanel<ClaySpherePanel>(doc, mode, true);
        }
        #endregion

    }
}
