using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Input;
using System.Linq;
using System.Windows.Forms;
using RhinoGold;
using RGLocalization;
using DialogResult = System.Windows.Forms.DialogResult;
using EvroTra.Tools;

namespace RhinoGold.Comandos.Engraving.ExportSVG
{
    /// <summary>
    /// Registered command identity; the host keys the command by this GUID, so changing it makes
    /// the command appear as a new one.
    /// </summary>
    [System.Runtime.InteropServices.Guid("28e0bfca-3225-4ec3-9263-1467ad19d387")]
    public class ExportSVG : Command
    {
        private static ExportSVG _instance;

        /// <summary>
        /// Inicializa la instancia
        /// </summary>
        public ExportSVG()
        {
            // The host creates the command once, so the static field ends up pointing at that
            // single instance.
            _instance = this;
        }

        /// <summary>
        /// Retorna la única instancia del comando
        /// </summary>
        public static ExportSVG Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Retorna el nombre del en inglés del comando
        /// </summary>
        public override string EnglishName
        {
            get { return RGLocalization.Common.comExportSVG; }
        }

        /// <summary>
        /// Retorna el nombre localizado del comando
        /// </summary>
        public override string LocalName
        {
            get { return RGLocalization.Localize.comExportSVG; }
        }

        /// <summary>
        /// Despliega el sitema de ayuda del comando
        /// </summary>
        protected override void OnHelp()
        {
            EvroTra.Tools.Help.RunHelp("ExportSVG.html");
            base.OnHelp();
        }

        /// <summary>
        /// Ejecuta la funcionalidad del comando
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="mode"></param>
        /// <returns></returns>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Every command in this plugin checks the license first and stops before counting
            // analytics or asking for input.
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.LicenseIsValid())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(this.EnglishName);

            // Permite selecionar múltiples objetos de todos los tipos
            ObjRef[] engraveObjectRefs;
            // The return value is ignored; only a null array is treated as cancel or nothing
            // picked.
            var engraveObjectsRes = RhinoGet.GetMultipleObjects(Localize.sSelect_objects_to_export, true,
                    Rhino.DocObjects.ObjectType.AnyObject, out engraveObjectRefs);
            // Termina la ejecución del comando si no se selecciona ningún objeot
            if (engraveObjectRefs == null)
                return Result.Failure;

            var saveDialog = new SaveFileDialog {Filter = Localize.ExportSVGFileFormat};
            // Closing the save dialog without choosing a file ends the command as a failure, with
            // nothing written.
            if (saveDialog.ShowDialog() != DialogResult.OK)
            {
                return Result.Failure;
            }
            var filePath = saveDialog.FileName;
            // The whole selection, of any object type, goes to the exporter, which decides what it
            // can write.
            if (SVG.ExportToSvg(engraveObjectRefs.ToList(), filePath))
            {
                return Result.Success;
            }
            else
            {
                // A false result is reported as a units problem, because the message tells the
                // user that only millimetres and inches can be exported.
                var result = System.Windows.Forms.MessageBox.Show(Localize.sThe_Svg_exporter_failed_the_units_allowed_to_export_are_milimiters_and_inches + Localize.sIf_your_problem_persist_after_that_please_contact_support_);
                return Result.Failure;
            }          
        }
    }
}
