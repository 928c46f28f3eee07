namespace Icons
{
    /// <summary>
    /// The drop-down the tools use to pick a gem cut, a material or an option shown with a picture: a
    /// combo box whose items the owner draws (DrawMode and DrawItem are set by the panels' designers).
    /// </summary>
    public class GemComboBox : System.Windows.Forms.ComboBox
    {
    }
}
