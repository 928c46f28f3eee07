/*
 * Keeps a vertical stack of GemsByCurveItem rows, each a diameter and quantity pair, in a
 * scrolling panel. Each new row goes just below the lowest row's bottom edge. Closing a row shifts
 * the rows after it up. SetGems rebuilds the stack from a dictionary, and GetGems reads back the
 * pairs. Each added or closed row and each row edit raises ValueChanged, and row widths follow the
 * panel's client width.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RhinoGold.IXVANOR.Controls.GemsGrid
{
    [DefaultEvent("ValueChanged")]
    public partial class GemsGrid : UserControl
    {
        public event EventHandler ValueChanged;

        private bool _multiButtonClicked;

        public GemsGrid()
        {
            InitializeComponent();
            AddTooltips();
        }

        private void _buttonAddRow_Click(object sender, EventArgs e)
        {
            // The add button always starts a row with size 1 and quantity 1.
            AddNewPanel(1, 1);
        }

        public void AddNewPanel(float size = default(float), int num = default(int))
        {
            // For example, rows 30 high at Y 0 and 30 put the new row at Y 60, and an empty panel
            // gives 0.
            var locY = GetNewLocation();

            var panel = 
                new GemsByCurveItem(size, num)
                {
                    Location = new Point(0, locY),
                    Width = _panel.ClientSize.Width
                };
            panel.OnChange += OnPanelChange;
            panel.OnClose += PanelOnClose;
            _panel.Controls.Add(panel);

            // A visible vertical scroll bar narrows the client area, so rows already sized to the
            // wider width are fitted again.
            if (_panel.VerticalScroll.Visible)
            {
                if (!_multiButtonClicked)
                {
                    ButtonsResize();
                    _multiButtonClicked = false;
                }
            }
            _panel.Refresh();
            ValueChanged?.Invoke(this, null);
        }

        public void ClearPanels()
        {
            // Change handlers are detached before removal so cleared rows stop raising
            // ValueChanged; clearing itself raises nothing.
            foreach (var control in _panel.Controls)
            {
                if (control is GemsByCurveItem)
                {
                    var gbItemPanel = control as GemsByCurveItem;
                    gbItemPanel.OnChange -= OnPanelChange;              
                }
            }
            _panel.Controls.Clear();
        }

        public void SetGems(Dictionary<double, int> dict)
        {
            ClearPanels();
            
            // Each entry becomes one row in enumeration order, and ValueChanged fires once per
            // row; an empty dictionary leaves the grid empty.
            foreach (var pair in dict)
            {
                AddNewPanel(Convert.ToSingle(pair.Key), pair.Value);
            }
        }

        public List<Tuple<double, int>> GetGems()
        {
            var dict = new List<Tuple<double, int>>();
            foreach (var control in _panel.Controls)
            {
                if (control is GemsByCurveItem)
                {
                    var gbItemPanel = control as GemsByCurveItem;
                    double diameter = Convert.ToDouble(gbItemPanel.numericDiameter.Value);
                    int quantity = Convert.ToInt32(gbItemPanel.numericQuantity.Value);
                    // Rows with zero quantity are left out, and rows with the same diameter each
                    // give their own tuple.
                    if (quantity != 0)
                    {

                        dict.Add(new Tuple<double, int>(diameter, quantity));
                    }
                }
            }
            return dict;
        }

        private void PanelOnClose(object sender, EventArgs eventArgs)
        {
            var itemToDelete = sender as GemsByCurveItem;
            if (itemToDelete != null)
            {
                itemToDelete.OnChange -= OnPanelChange;
                itemToDelete.OnClose -= PanelOnClose;

                _panel.Refresh();

                // The index is read before removal, so afterwards the controls from that index on
                // are the ones that followed the closed row. Each moves up by its own height: rows
                // 30 high at 0, 30 and 60, with the middle one closed, leave the last at 30.
                int i = _panel.Controls.IndexOf(itemToDelete);
                _panel.Controls.Remove(itemToDelete);

                for (int index = _panel.Controls.Count - 1; index >= i; index--)
                {
                    _panel.Controls[index].Location =
                        new Point(0, _panel.Controls[index].Location.Y - _panel.Controls[index].Height);
                }

                ButtonsResize();

                ValueChanged?.Invoke(this, null);
            }
            
        }

        private int GetNewLocation()
        {
            // The extra 0 keeps Max from failing on an empty panel and places the first row at the
            // top.
            return _panel.Controls.OfType<GemsByCurveItem>().Select(c => c.Location.Y + c.Height).Concat(new[] { 0 }).Max();
        }

        private void AddTooltips()
        {
            // Delays are in milliseconds.
            ToolTip tip = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            tip.SetToolTip(_buttonQnty, RGLocalization.Localize.sNumOfGems);
            tip.SetToolTip(_buttonDiameter, RGLocalization.Localize.sGem_Size);
        }

        private void ButtonsResize()
        {
            foreach (var control in _panel.Controls)
            {
                if (control is GemsByCurveItem)
                {
                    var gbItemPanel = control as GemsByCurveItem;
                    gbItemPanel.Width = _panel.ClientSize.Width;
                }
            }
        }

        private void OnPanelChange(object sender, EventArgs e)
        {
            ValueChanged?.Invoke(this, null);
        }

        private void _panel_Resize(object sender, EventArgs e)
        {          
            // Keeps every row as wide as the panel's client area whenever the panel changes size.
            foreach (var control in _panel.Controls)
            {
                if (control is GemsByCurveItem)
                {
                    (control as GemsByCurveItem).Width = _panel.ClientSize.Width;
                }
            }
        }
    }
}
