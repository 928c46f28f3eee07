// Stand-in for DevComponents.DotNetBar.SuperTabItem (DotNetBar control suite): one tab of a SuperTabControl; its
// attached control is shown while the tab is selected (several tabs may share one panel).
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class SuperTabItem : BaseItem
    {
        string _text;

        internal SuperTabControl Owner { get; set; }

        public new string Text
        {
            get { return _text; }
            set
            {
                _text = value;
                base.Text = value;
                Owner?.TabTextChanged(this);
            }
        }

        public Control AttachedControl { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;

        public System.Drawing.Image Image { get; set; }
        public ImageAlignment ImageAlignment { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
        public string Tooltip { get; set; }

        public event System.EventHandler Click;
        /// <summary>Raised when the tab is clicked (it takes the focus), before Click.</summary>
        public event System.EventHandler GotFocus;

        internal void RaiseClick() { GotFocus?.Invoke(this, System.EventArgs.Empty); Click?.Invoke(this, System.EventArgs.Empty); }
        public eItemAlignment TextAlignment { get; set; }
    }
}
