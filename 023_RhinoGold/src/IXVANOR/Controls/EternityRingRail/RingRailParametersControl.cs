using System;
using System.Drawing;
using System.Windows.Forms;
using EvroTra.Geometry.EternityRing.Parameters;

namespace RhinoGold.IXVANOR.Controls.EternityRingRail
{
    /// <summary>
    /// Edits one rail of an eternity ring (RingRailParametersDualControl shows a top and a bottom one): an enable box
    /// under the rail's image, then its width, height, rotation and horizontal and vertical offsets. Every edit is
    /// written to Parameters and reported through OnChange.
    /// </summary>
    public class RingRailParametersControl : UserControl
    {
        internal CheckBox m_enable;
        internal Label m_enabledLabel;
        internal NumericUpDown m_railWidthNum;
        internal NumericUpDown m_height;
        internal NumericUpDown m_rotation;
        internal NumericUpDown m_horOffset;
        internal NumericUpDown m_verOffset;
        private readonly PictureBox m_image;
        private EternityRingRailParameters m_parameters = new EternityRingRailParameters();
        private bool m_loading;
        /// <summary>Whether this rail keeps its offset when the other rail's height changes (on) or follows it (off).</summary>
        internal DevComponents.DotNetBar.Controls.SwitchButton lockSwitch;
        internal NumericUpDown heightBox => m_height;
        internal NumericUpDown offsetBox => m_verOffset;
        internal bool isUpdating { get => m_loading; set => m_loading = value; }

        public RingRailParametersControl()
        {
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = 8 };
            m_enable = new CheckBox { Anchor = AnchorStyles.None, AutoSize = true };
            m_enabledLabel = new Label { AutoSize = true, Anchor = AnchorStyles.None };
            m_image = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.CenterImage };
            m_railWidthNum = NewNumber(0, 100, 0.05m);
            m_height = NewNumber(0, 100, 0.05m);
            m_rotation = NewNumber(-360, 360, 1m);
            m_horOffset = NewNumber(-100, 100, 0.05m);
            m_verOffset = NewNumber(-100, 100, 0.05m);
            var enableRow = new FlowLayoutPanel { AutoSize = true, Anchor = AnchorStyles.None };
            enableRow.Controls.Add(m_enable);
            enableRow.Controls.Add(m_enabledLabel);
            table.Controls.Add(enableRow, 0, 0);
            table.Controls.Add(m_image, 0, 1);
            table.Controls.Add(m_railWidthNum, 0, 2);
            table.Controls.Add(m_height, 0, 3);
            table.Controls.Add(m_rotation, 0, 4);
            table.Controls.Add(m_horOffset, 0, 5);
            table.Controls.Add(m_verOffset, 0, 6);
            lockSwitch = new DevComponents.DotNetBar.Controls.SwitchButton { Anchor = AnchorStyles.None, Value = true };
            table.Controls.Add(lockSwitch, 0, 7);
            Controls.Add(table);
            m_enable.CheckedChanged += OnValueChanged;
            LoadParameters();
        }

        public event EventHandler OnChange;

        public Bitmap Image
        {
            get { return m_image.Image as Bitmap; }
            set { m_image.Image = value; }
        }

        public EternityRingRailParameters Parameters
        {
            get { return m_parameters; }
            set
            {
                m_parameters = value ?? new EternityRingRailParameters();
                LoadParameters();
            }
        }

        private NumericUpDown NewNumber(decimal min, decimal max, decimal step)
        {
            var number = new NumericUpDown { Minimum = min, Maximum = max, Increment = step, DecimalPlaces = 2, Dock = DockStyle.Fill };
            number.ValueChanged += OnValueChanged;
            return number;
        }

        private static decimal Clamp(NumericUpDown number, double value)
        {
            return Math.Max(number.Minimum, Math.Min(number.Maximum, (decimal)value));
        }

        private void LoadParameters()
        {
            m_loading = true;
            m_enable.Checked = m_parameters.Enabled;
            m_railWidthNum.Value = Clamp(m_railWidthNum, m_parameters.Width);
            m_height.Value = Clamp(m_height, m_parameters.Height);
            m_rotation.Value = Clamp(m_rotation, m_parameters.Rotation);
            m_horOffset.Value = Clamp(m_horOffset, m_parameters.OffsetHorizontal);
            m_verOffset.Value = Clamp(m_verOffset, m_parameters.OffsetVertical);
            SetInputsEnabled();
            m_loading = false;
        }

        private void SetInputsEnabled()
        {
            m_railWidthNum.Enabled = m_height.Enabled = m_rotation.Enabled = m_horOffset.Enabled = m_verOffset.Enabled = m_enable.Checked;
        }

        private void OnValueChanged(object sender, EventArgs e)
        {
            if (m_loading)
                return;
            m_parameters.Enabled = m_enable.Checked;
            m_parameters.Width = (double)m_railWidthNum.Value;
            m_parameters.Height = (double)m_height.Value;
            m_parameters.Rotation = (double)m_rotation.Value;
            m_parameters.OffsetHorizontal = (double)m_horOffset.Value;
            m_parameters.OffsetVertical = (double)m_verOffset.Value;
            SetInputsEnabled();
            OnChange?.Invoke(this, EventArgs.Empty);
        }
    }
}
