/*
 * Starts a clay shape from picked surfaces. ExecuteOnPanel asks for breps, wraps the references in
 * a BrepDivider and shows it in a ClayFromSurfacePanel; RunCommand goes through RunWithPanel typed
 * to that panel.
 */
using LocalizationGlobal.Localization;
using LocalizationGlobal;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Geometry.Collections;
using Rhino.Input;
using System;
using Form = System.Windows.Forms.Form;
using Panel = Rhino.UI.Panels;
using Triangulation;
using System.Runtime.InteropServices;

namespace ClayTools
{
    [Guid("ef413b0c-9eff-4e78-88a7-17f6b8da167a")]
    [IxvanorCommandOptions(ClayType.Clay)]
    public class ClayCreateBySurfaceCommand : PanelCommandBase
    {
        public ClayCreateBySurfaceCommand()
        {}
        public override string EnglishName
        {
            get { return Common._ClayCreateBySurface; }
        }

        public override string LocalName//系统名称
        {
            get { return Localize._ClayCreateBySurface; }
        }
        
        #region 方法

        protected override Result ExecuteOnPanel(SharedPanel panel)
        {
            ObjRef[] ppRefObjs;
            RhinoGet.GetMultipleObjects(Localize.Select_Surfaces, false, ObjectType.Brep, out ppRefObjs);
            
            // Only a null array stops the command; the picks are passed on as a whole, without
            // checking each reference here.
            if (ppRefObjs == null) return Result.Failure;

            // BrepDivider receives the raw references, so reading the surfaces from them is left
            // to it and the panel.
            BrepDivider getSurface = new BrepDivider(ppRefObjs);
            ClayFromSurfacePanel newForm = new ClayFromSurfacePanel(RhinoDoc.ActiveDoc, getSurface);
            panel.Controls.Add(newForm);

            return Result.Success;
        }
        #endregion
        #region 对原始的修改和一些操作
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            return RunWithPanel<ClayFromSurfacePanel>(doc, mode, true);
        }
        #endregion

    }
}
