using System.Windows.Forms;

namespace RGLocalization
{
    /// <summary>
    /// Localizes controls through <see cref="Translator.TranslateUIElementsWithTags"/>.
    /// </summary>
    public class ControlLocalizer
    {
        /// <summary>
        /// Sets the texts of the control and of the controls inside it from their tags.
        /// </summary>
        public static void Localize(Control control)
        {
            Translator.TranslateUIElementsWithTags(control);
        }

        /// <summary>
        /// Registers a control with the current culture: its texts are set now.
        /// </summary>
        public void Register(Control control)
        {
            Localize(control);
        }
    }
}
