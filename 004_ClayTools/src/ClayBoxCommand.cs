/*
 * Registers a clay box command that shows its options in the shared panel. ExecuteOnPanel adds a
 * new ClayBoxPanel to the panel's controls, and RunCommand hands control to the base helper
 * RunWithPanel, typed to that same panel class.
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
using System.Windows.Forms;
using Triangulation;
using System.Runtime.InteropServices;

namespace ClayTools
{
    [Guid("faa80eaf-9b5a-485c-a8a4-a4e749744277")]
    [IxvanorCommandOptions(ClayType.Clay)]
    public class ClayBoxCommand : PanelCommandBase
    {
        public ClayBoxCommand()
        {}
        public override string EnglishName
        {
            // EnglishName reads the Common resource and LocalName reads the Localize resource, so
            // the two names come from separate string tables.
            get { return Common._ClayBox; }
        }

        public override string LocalName//系统名称
        {
            get { return Localize._ClayBox; }
        }

        protected override Result ExecuteOnPanel(SharedPanel panel)
        {
            ClayBoxPanel newForm = new ClayBoxPanel();
            panel.Controls.Add(newForm);

            return Result.Success;
        }

        #region 对原始的修改和一些操作
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            return RunWithPanel<ClayBoxPanel>(doc, mode, true);
        }
        #endregion
    }
}
