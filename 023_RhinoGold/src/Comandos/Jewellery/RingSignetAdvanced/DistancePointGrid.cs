using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Jewellery.RingSignetAdvanced
{
    /// <summary>
    /// A list of point distances along one curve of the advanced signet ring: one DistancePointsControl row per point, each
    /// closable; Enable switches the whole list on or off.
    /// </summary>
    public class DistancePointGrid : UserControl
    {
        readonly FlowLayoutPanel rows = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoScroll = true };
        readonly ToolTip toolTip = new ToolTip();
        string tooltip;

        public DistancePointGrid()
        {
            Controls.Add(rows);
        }

        public bool Enable
        {
            get { return Enabled; }
            set { Enabled = value; }
        }

        public string Tooltip
        {
            get { return tooltip; }
            set { tooltip = value; toolTip.SetToolTip(this, value); }
        }

        /// <summary>The distances of the points, in row order; empty when the list is off.</summary>
        public List<double> Distances =>
            Enable ? rows.Controls.OfType<DistancePointsControl>().Select(r => r.Distance).ToList() : new List<double>();

        public void SetDistances(List<double> distances)
        {
            rows.Controls.Clear();
            if (distances == null) return;
            foreach (double d in distances)
            {
                var row = new DistancePointsControl(d);
                row.OnClose += (s, e) => rows.Controls.Remove((Control)s);
                rows.Controls.Add(row);
            }
        }
    }
}
