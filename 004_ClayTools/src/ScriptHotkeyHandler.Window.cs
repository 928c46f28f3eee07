namespace ClayTools
{
    using System.Windows.Forms;

    /// <summary>
    /// The hotkeys' state as the toolbars and commands read it (ClayooPlugIn.ClayPanelHost), and the utility
    /// window that lists the hotkeys.
    /// </summary>
    internal partial class ScriptHotkeyHandler
    {
        private Form utilityWindow;

        /// <summary>Whether bounding boxes are refreshed when edit mode ends.</summary>
        public bool useAABB;

        public bool IsActive
        {
            get { return this.isToggledOn; }
        }

        public bool IsShown
        {
            get { return this.isToggledOn; }
        }

        public bool HotkeysShown
        {
            get { return this.isToggledOn; }
        }

        /// <summary>Registers the keys of the set that is now active (the tool may have changed).</summary>
        public void Invalidate()
        {
            this.RegisterKeys();
        }

        public void UpdateBoundingBox()
        {
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        public bool IsUtilityWindowVisible
        {
            get { return this.utilityWindow != null && !this.utilityWindow.IsDisposed && this.utilityWindow.Visible; }
        }

        public void ShowUtilityWindow()
        {
            if (this.utilityWindow == null || this.utilityWindow.IsDisposed)
            {
                this.utilityWindow = new Form { Text = LocalizationGlobal.Localization.Localize.Clayoo, ShowInTaskbar = false };
                this.utilityWindow.Controls.Add(new HotkeyPanel { Dock = DockStyle.Fill });
            }
            this.utilityWindow.Show();
        }

        public void ToggleUtilityWindow()
        {
            if (this.IsUtilityWindowVisible)
                this.utilityWindow.Hide();
            else
                this.ShowUtilityWindow();
        }
    }
}
