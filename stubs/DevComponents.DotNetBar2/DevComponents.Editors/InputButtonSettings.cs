// Stand-in for DevComponents.Editors.InputButtonSettings (DotNetBar control suite): one of an input box's side buttons.
namespace DevComponents.Editors
{
    public class InputButtonSettings
    {
        public bool Visible { get; set; }
        public bool Checked { get; set; }
        public DevComponents.DotNetBar.eShortcut Shortcut { get; set; }
    }
}
