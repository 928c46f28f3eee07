using System.Windows.Forms;

namespace RhinoGold.Comandos.Artistics.CelticKnots
{
    /// <summary>
    /// Gives the controls of the celtic knots dialog their localized texts.
    /// </summary>
    internal static class Localization
    {
        /// <summary>
        /// Every child of the control whose name is a key of the localized strings takes that
        /// string as its text; the others keep theirs.
        /// </summary>
        public static void LocalizeControl(Control control)
        {
            foreach (Control child in control.Controls)
            {
                string text = RGLocalization.Localize.ResourceManager.GetString(child.Name, RGLocalization.Localize.Culture);
                if (!string.IsNullOrEmpty(text)) child.Text = text;
                LocalizeControl(child);
            }
        }
    }
}
