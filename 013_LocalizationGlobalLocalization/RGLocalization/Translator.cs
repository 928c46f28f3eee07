using System.Windows.Forms;

namespace RGLocalization
{
    /// <summary>
    /// Translates user interface elements from the Localize resources.
    /// </summary>
    public static class Translator
    {
        /// <summary>
        /// The command that sets the active viewport to a perspective projection.
        /// </summary>
        public static string PerspectiveProjectionCommand
        {
            get { return Common.ResourceManager.GetString("PerspectiveProjectionCommand", Common.Culture); }
        }

        /// <summary>
        /// Sets the text of the element and of every control inside it whose Tag names a Localize
        /// resource. Elements without such a tag keep their text.
        /// </summary>
        public static void TranslateUIElementsWithTags(Control element)
        {
            string key = element.Tag as string;
            if (!string.IsNullOrEmpty(key))
            {
                string text = Localize.ResourceManager.GetString(key, Localize.Culture);
                if (text != null)
                    element.Text = text;
            }
            foreach (Control child in element.Controls)
                TranslateUIElementsWithTags(child);
        }
    }
}
