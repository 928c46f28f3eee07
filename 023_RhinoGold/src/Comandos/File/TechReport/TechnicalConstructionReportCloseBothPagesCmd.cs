namespace RhinoGold.Comandos.File.TechReport
{
    using Rhino;
    using Rhino.Commands;

    /// <summary>
    ///     The tech report's close button: closes the "Tech Report" page views and ends the buttons drawn on them.
    /// </summary>
    public class TechnicalConstructionReportCloseBothPagesCmd : Command
    {
        public const string CommandEnglishName = "RGTechReportClose";

        public override string EnglishName => CommandEnglishName;

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            foreach (var page in doc.Views.GetPageViews())
                if (page.PageName == "Tech Report") page.Close();
            TechReportCmd.UiManager?.Dispose();
            TechReportCmd.UiManager = null;
            return Result.Success;
        }
    }
}
