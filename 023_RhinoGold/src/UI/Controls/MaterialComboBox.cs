using System.Drawing;
using System.Windows.Forms;
using EvroTra;
using EvroTra.Materials;

namespace RhinoGold
{
    /// <summary>
    /// A drop-down of material names (plain string items) drawn by the control itself: each item shows a swatch of
    /// the library material's diffuse colour (grey when the library does not know the name) before its name.
    /// </summary>
    public class MaterialComboBox : ComboBox
    {
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (DrawMode == DrawMode.Normal)
                return;
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                string name = GetItemText(Items[e.Index]);
                RhinoGoldMaterial material = null;
                Color swatch = Kernel.LibraryMaterial != null && Kernel.LibraryMaterial.GetMaterialFromName(name, out material)
                    ? material.Diffuse : Color.Gray;
                int side = e.Bounds.Height - 4;
                Rectangle box = new Rectangle(e.Bounds.Left + 2, e.Bounds.Top + 2, side, side);
                using (var brush = new SolidBrush(swatch))
                    e.Graphics.FillRectangle(brush, box);
                e.Graphics.DrawRectangle(Pens.DimGray, box);
                Rectangle text = new Rectangle(box.Right + 4, e.Bounds.Top, e.Bounds.Width - side - 8, e.Bounds.Height);
                TextRenderer.DrawText(e.Graphics, name, e.Font, text, e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
            e.DrawFocusRectangle();
        }
    }
}
