// Stand-in for DevComponents.DotNetBar.LabelItem (DotNetBar control suite): a text label item of a bar.
namespace DevComponents.DotNetBar
{
    public class LabelItem : BaseItem
    {
        public LabelItem() { }

        public LabelItem(string name, string text)
        {
            Name = name;
            Text = text;
        }
    }
}
