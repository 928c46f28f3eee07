using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvroTra;
using RGLocalization;
using Rhino.UI;
using RhinoGold.UI.Settings;

namespace Icons
{
    /// <summary>
    /// The manufacturing options page: the meshing values (angle and edge lengths) of each meshing resolution, one
    /// editor per resolution. Applying saves the edited ones to the settings.
    /// </summary>
    class ManufacturingOptionsPage : OptionsDialogPage
    {
        private readonly FlowLayoutPanel page = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
        private readonly List<MeshingParametersControl> editors = new List<MeshingParametersControl>();

        public ManufacturingOptionsPage()
            : base(Localize.sManufacturing)
        {
            foreach (MeshingResolution resolution in Enum.GetValues(typeof(MeshingResolution)))
            {
                var editor = new MeshingParametersControl { Type = resolution };
                var group = new GroupBox { Text = resolution.ToString(), AutoSize = true };
                group.Controls.Add(editor);
                page.Controls.Add(group);
                editors.Add(editor);
            }
        }

        public override Control PageControl => page;

        public override void OnCreateParent(IntPtr hwndParent)
        {
            editors.ForEach(editor => editor.SetValuesToUI());
        }

        public override bool OnApply()
        {
            editors.ForEach(editor => editor.SaveData());
            return true;
        }

        public override void OnSizeParent(int width, int height)
        {
            page.Width = width;
            page.Height = height;
        }
    }
}
