// Stand-in for DevComponents.DotNetBar.SuperTooltip (DotNetBar control suite): a tooltip provider; each control's
// SuperTooltipInfo is shown as a plain tooltip (header and body).
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class SuperTooltip : Component
    {
        readonly ToolTip tip = new ToolTip();

        public SuperTooltipInfo DefaultTooltipSettings { get; set; }
        public string LicenseKey { get; set; }

        /// <summary>Seconds a tooltip stays shown.</summary>
        public int TooltipDuration
        {
            get { return tip.AutoPopDelay / 1000; }
            set { tip.AutoPopDelay = value * 1000; }
        }

        /// <summary>An item is no control: its tooltip shows as the item's text tip.</summary>
        public void SetSuperTooltip(BaseItem item, SuperTooltipInfo info)
        {
            item.Tooltip = info == null ? null : string.Join("\n", new[] { info.HeaderText, info.BodyText }).Trim();
        }

        public void SetSuperTooltip(Control control, SuperTooltipInfo info)
        {
            tip.SetToolTip(control, info == null ? null : string.Join("\n", new[] { info.HeaderText, info.BodyText }).Trim());
        }
    }
}
