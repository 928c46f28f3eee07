// Stand-in for DevComponents.Editors.ComboItem (DotNetBar control suite): an item of a combo box, shown by its text.
namespace DevComponents.Editors
{
    public class ComboItem
    {
        public ComboItem() { }

        public ComboItem(string text)
        {
            Text = text;
        }

        public ComboItem(string text, System.Drawing.Image image)
        {
            Text = text;
            Image = image;
        }

        public string Text { get; set; }
        public System.Drawing.Image Image { get; set; }
        public object Tag { get; set; }
        public System.Drawing.Color BackColor { get; set; }
        public object Value { get; set; }
        public System.Drawing.StringAlignment TextAlignment { get; set; }
        public System.Windows.Forms.HorizontalAlignment ImagePosition { get; set; }
        public System.Drawing.StringAlignment TextLineAlignment { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
