/*
 * Opens a help page in the default browser. The address is built from the two-letter code of
 * Rhino's interface language.
 */
using System.Collections.Concurrent;
using Rhino;
using Rhino.Geometry;
using Rhino.Display;

using RhinoEmboss.Kernel;


namespace Resources
{
    class HelpLauncher
    {
         public HelpLauncher ()
         {
         }

         public static void OpenHelpPage (string page = null)
         {
             string language = System.Globalization.CultureInfo.GetCultureInfo(Rhino.ApplicationSettings.AppearanceSettings.LanguageIdentifier).TwoLetterISOLanguageName;
             
             string url = string.Format("http://www.product-help.example/wiki/doku.php?id={0}:", language);
             
             // With no page given, the address ends at the language namespace. Otherwise the page
             // name and a fixed "#Cursors" anchor are appended.
             if (!string.IsNullOrEmpty (page))
                 url += page + "#Cursors";
 
             System.Diagnostics.Process.Start (url);
         }
    }
}
