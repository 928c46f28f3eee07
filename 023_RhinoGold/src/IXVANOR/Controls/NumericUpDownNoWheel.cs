/*
 * A NumericUpDown whose OnMouseWheel override does nothing, so the mouse wheel never changes its
 * value.
 */
using System.Windows.Forms;

namespace RhinoGold.IXVANOR.Controls
{
    public class NumericUpDownNoWheel : NumericUpDown
    {
        public NumericUpDownNoWheel()
        {
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
        }
    }
}
