/*
 * Registers a clay cylinder command. ExecuteOnPanel puts a new ClayCylinderTool into the shared
 * panel, and RunCommand passes control to RunWithPanel typed to ClayCylinderTool. Its
 * IxvanorCommandOptions attribute carries ClayType.Clay, like the other shape commands.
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
    [Guid("b133e649-f616-48cf-a08e-8fd50223172e")]
    [IxvanorCommandOptions(ClayType.Clay)]
    public class ClayCylinderCommand : PanelCommandBase
    {
        #region 方法


        public ClayCylinderCommand()
        {}
        public override string EnglishName
        {
            get { return Common._ClayCylinder; }
        }

        public override string LocalName//系统名称
        {
            get { return Localize._ClayCylinder; }
        }

        protected override Result ExecuteOnPanel(SharedPanel panel)
        {
            // Unlike the cone or sphere commands, the tool is built with no document or settings
            // object passed in.
            ClayCylinderTool newForm = new ClayCylinderTool();
            panel.Controls.Add(newForm);

            return Result.Success;
        }
        #endregion
        #region 对原始的修改和一些操作
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            return RunWithPanel<ClayCylinderTool>(doc, mode, true);
        }
        #endregion

    }
}
