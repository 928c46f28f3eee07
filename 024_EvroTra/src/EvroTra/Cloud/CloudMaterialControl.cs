using System;
using System.Drawing;
using System.Windows.Forms;
using EvroTra.Materials;

namespace EvroTra.Cloud
{
    /// <summary>
    /// One material of a component in the publish dialog: its name with a delete button. Hovering it raises OnSelected;
    /// the delete button raises OnDelete.
    /// </summary>
    public class CloudMaterialControl : UserControl
    {
        private readonly Label _name;
        private readonly Button _delete;

        public CloudMaterialControl(RhinoGoldMaterial material)
        {
            Material = material;
            Height = 24;
            _delete = new Button { Text = "x", Dock = DockStyle.Right, Width = 24, FlatStyle = FlatStyle.Flat };
            _name = new Label { Text = material?.Name ?? string.Empty, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
            Controls.Add(_name);
            Controls.Add(_delete);
            _delete.Click += (s, e) => OnDelete?.Invoke(this, EventArgs.Empty);
            _name.MouseEnter += (s, e) => OnSelected?.Invoke(this, EventArgs.Empty);
        }

        public RhinoGoldMaterial Material { get; private set; }

        public event EventHandler OnDelete;
        public event EventHandler OnSelected;

        /// <summary>The material as a component material (its IXVANOR id).</summary>
        public CloudComponentMaterial GetMaterial()
        {
            return new CloudComponentMaterial { MaterialIxvanorId = Material?.IxvanorId ?? string.Empty };
        }
    }
}
