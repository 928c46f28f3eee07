/*
 * Builds a clay pipe editor for curves the user picks and places it in a shared panel. RunCommand
 * passes the work to RunWithPanel with the ClayPipeEditor type. ExecuteOnPanel asks for one or
 * more curves, builds an editor from the active document and those curves, and adds it to the
 * panel it is given.
 */
using System;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Triangulation;
using Rhino.Geometry;
using Rhino.Input.Custom;
using LocalizationGlobal.Localization;
using Rhino.DocObjects;
using Rhino.Input;

namespace ClayTools
{
    /// <summary>
    /// Makes clay pipe from source curves.
    /// </summary>
    [IxvanorCommandOptions(ClayType.Clay, Keys.P)]
    [System.Runtime.InteropServices.Guid("009ea113-80e5-419e-8358-aeb04fe9b229")]
    public class PipeCommand : PanelCommandBase
    {
        private static PipeCommand instance;
        public PipeCommand()
        {
            instance = this;
        }
        
        public override string EnglishName
        {
            get { return Common._ClayPipe; }
        }
        public override string LocalName
        {
            get { return Localize._ClayPipe; }
        }
       
        protected override Result ExecuteOnPanel(SharedPanel pCurveSelectorDialog)
        {
            Rhino.DocObjects.ObjRef[] curves;
            RhinoGet.GetMultipleObjects(Localize.sSelect_Curves, false, ObjectType.Curve, out curves);

            // A null curve array ends with Failure, and no editor is added to the panel.
            if (curves == null)
            {
                return Result.Failure;
            }

            var form = new ClayPipeEditor(Rhino.RhinoDoc.ActiveDoc, curves);
            pCurveSelectorDialog.Controls.Add( form );

            return Result.Success;
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            return this.RunWithPanel<ClayPipeEditor>(doc, mode, true);
        }
    }
}
