using System.Windows.Forms;

namespace RhinoGold.UI.Buttons
{
    /// <summary>
    /// A flat title-bar button (CloudForm's back, minimise and close buttons) that never draws the focus rectangle,
    /// so no border shows around its image.
    /// </summary>
    public class ButtonNoBorder : Button
    {
        public ButtonNoBorder()
        {
            SetStyle(ControlStyles.Selectable, false);
        }

        protected override bool ShowFocusCues => false;
    }
}
