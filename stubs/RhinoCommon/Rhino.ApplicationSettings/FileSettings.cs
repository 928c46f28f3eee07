// Stand-in for the CAD host SDK's Rhino.ApplicationSettings.FileSettings: the host's file settings.
namespace Rhino.ApplicationSettings
{
    public static class FileSettings
    {
        /// <summary>The template a new document starts from (none unless set).</summary>
        public static string TemplateFile { get; set; }
    }
}
