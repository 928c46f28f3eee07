/*
 * Writes the curves among the selected objects to an HPGL file. The user picks objects and then a
 * target path. Curves are copied from the selection and passed as one array to HPGL.CrearHPGL,
 * whose bool result decides which message box is shown.
 */
using System.Collections.Generic;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using RhinoGold;
using RGLocalization;
using EvroTra.Manufacturing.Export;
using DialogResult = System.Windows.Forms.DialogResult;
using MessageBox = System.Windows.Forms.MessageBox;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
using EvroTra.Tools;


namespace RhinoGold.Comandos.Engraving.ExportHPGL
{
    [System.Runtime.InteropServices.Guid("72d37ac9-84c1-407f-ac15-d746777f554a")]
    public class ExportHPGL : Command
    {
        private static ExportHPGL _instance;

        /// <summary>
        /// Inicializa la instancia
        /// </summary>
        public ExportHPGL()
        {
            _instance = this;
        }

        /// <summary>
        /// Retorna la única instancia del comando
        /// </summary>
        public static ExportHPGL Instance
        {
            get { return _instance; }
        }

          
        /// <summary>
        /// Retorna el nombre del en inglés del comando
        /// </summary>
        public override string EnglishName
        {
            get { return RGLocalization.Common.comExportHPGL; }
        }


        /// <summary>
        /// Despliega el sitema de ayuda del comando
        /// </summary>
        protected override void OnHelp()
        {
            EvroTra.Tools.Help.RunHelp("ExportHPGL.html");
            base.OnHelp();
        }

        /// <summary>
        /// Retorna el nombre localizado del comando
        /// </summary>
        public override string LocalName
        {
            get { return RGLocalization.Localize.comExportHPGL; }
        }

        /// <summary>
        /// Ejecuta la funcionalidad del comando
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="mode"></param>
        /// <returns></returns>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.LicenseIsValid())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(this.EnglishName);

            ObjRef[] engraveObjectRefs;
            // The selection result code is not kept; only a null array ends the command.
            RhinoGet.GetMultipleObjects(
                    Localize.sSelect_objects_to_export,
                    true,
                    Rhino.DocObjects.ObjectType.AnyObject,
                    out engraveObjectRefs);
            if (engraveObjectRefs == null)
                return Result.Failure;

            var saveDialog = new System.Windows.Forms.SaveFileDialog();
            saveDialog.Filter = Localize.ExportHPGLFileFilter;
            // Cancelling the save dialog ends with Failure before any geometry is collected or
            // written.
            if (saveDialog.ShowDialog() != DialogResult.OK)
            {
                return Result.Failure;
            }

            var filePath = saveDialog.FileName;

            List<Curve> crvs = new List<Curve>();

            // Selection order is kept in crvs. Objects that are not curves, such as surfaces or
            // points, are dropped without notice, so a selection with no curves passes an empty
            // array.
            foreach (var objRef in engraveObjectRefs)
            {
                if (objRef.Object().Geometry is Curve)
                {
                    var rhinoCurve = objRef.Object().Geometry as Curve;
                    // DuplicateCurve gives a copy, so the exporter works on curves separate from
                    // the document objects.
                    if (rhinoCurve != null)
                        crvs.Add(rhinoCurve.DuplicateCurve());
                }
            }

            // The file path and the curves go to the exporter together, and its true or false
            // result only chooses the message.
            if (HPGL.CrearHPGL(filePath, crvs.ToArray()))
            {
                // The box has only an OK button, so the stored answer is not used.
                var result = MessageBox.Show(Localize.sThe_file_has_been_created_sucessful_,
                    Localize.AplicationTitle,
                    MessageBoxButtons.OK);
            }
            else
            {
                MessageBox.Show(Localize.sThe_file_has_been_not_created_, Localize.AplicationTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // Success is returned whether or not the file was created, so the user learns the
            // outcome only from the message box.
            return Result.Success;
        }
    }
}
