// Stand-in for DevComponents.DotNetBar.TextBoxItem (DotNetBar control suite): a bar item hosting a text box.
namespace DevComponents.DotNetBar
{
    public class TextBoxItem : BaseItem
    {
        public TextBoxItem() { }

        public TextBoxItem(string name, string text)
        {
            Name = name;
            Text = text;
        }

        /// <summary>The label shown before the text box.</summary>
        public string Caption { get; set; }
    }
}
