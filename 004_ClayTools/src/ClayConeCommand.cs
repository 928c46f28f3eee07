/*
 * Registers a clay cone command. ExecuteOnPanel puts a ClayConeEditor into the shared panel, built
 * for the active document with a fresh ShellSettings, and RunCommand passes control to
 * RunWithPanel typed to ClayConeEditor.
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
using System.Runtime.InteropServices;
using Triangulation;

namespace ClayTools
{
    [Guid("1a61ce10-1ee6-4e6c-b21d-69e6e7ec256e")]
    [IxvanorCommandOptions(ClayType.Clay)]
    public class ClayConeCommand : PanelCommandBase
    {
        public ClayConeCommand()
        {}
        public override string EnglishName
        {
            get { return Common._ClayCone; }
        }

        public override string LocalName//系统名称
        {
            get { return Localize._ClayCone; }
        }

        protected override Result ExecuteOnPanel(SharedPanel panel)
        {
            // Each panel opening gets its own new ShellSettings, so this code carries no values
            // from one session of the editor into the next.
            ShellSettings clayConeCallback = new ShellSettings();
            ClayConeEditor newForm = new ClayConeEditor(RhinoDoc.ActiveDoc, clayConeCallback);
            panel.Controls.Add(newForm);

            return Result.Success;
        }

        #region 对原始的修改和一些操作
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            return RunWithPanel<ClayConeEditor>(doc, mode, true);
        }
        #endregion

    }
}
