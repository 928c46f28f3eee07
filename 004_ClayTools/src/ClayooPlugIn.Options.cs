namespace ClayTools
{
    public partial class ClayooPlugIn
    {
        /// <summary>
        /// The session's modelling options (selection mode, smooth display, edit mode and the interaction flags),
        /// kept by the gumball mouse callback that applies them.
        /// </summary>
        public GumballMouseCallback Options
        {
            get { return State; }
        }

        /// <summary>The sculpting tool of the session.</summary>
        public SculptTool SculptTool
        {
            get { return DocumentData; }
            set { DocumentData = value; }
        }

        /// <summary>The hotkeys handler, made by the hotkeys command or at start-up.</summary>
        internal ScriptHotkeyHandler ClayPanelHost
        {
            get { return materialCache; }
            set { materialCache = value; }
        }

        /// <summary>The user's Clayoo folder (settings, materials and toolbars).</summary>
        public string PlugInDirectory
        {
            get { return DataFolder; }
        }

        /// <summary>The plug-in's licence.</summary>
        internal AccountManager.AccManager LicenseInfo
        {
            get { return licenseManager; }
        }
    }
}
