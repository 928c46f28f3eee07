// Stand-in for RhinoCommon's Rhino.Display.DisplayModeDescription: a display mode of the host's viewports.
using System;

namespace Rhino.Display
{
    public class DisplayModeDescription
    {
        static readonly DisplayModeDescription[] s_modes =
        {
            new DisplayModeDescription("Wireframe"), new DisplayModeDescription("Shaded"), new DisplayModeDescription("Rendered"),
            new DisplayModeDescription("Ghosted"), new DisplayModeDescription("X-Ray"), new DisplayModeDescription("Technical"),
            new DisplayModeDescription("Artistic"), new DisplayModeDescription("Pen")
        };

        DisplayModeDescription(string name)
        {
            EnglishName = name;
            LocalName = name;
            Id = Guid.NewGuid();
        }

        public string EnglishName { get; private set; }
        public string LocalName { get; private set; }
        public Guid Id { get; private set; }

        /// <summary>The host's built-in display modes.</summary>
        public static DisplayModeDescription[] GetDisplayModes() => (DisplayModeDescription[])s_modes.Clone();

        public static DisplayModeDescription FindByName(string englishName) =>
            Array.Find(s_modes, m => string.Equals(m.EnglishName, englishName, StringComparison.OrdinalIgnoreCase));

        public bool WireframePipelineRequired => EnglishName == "Wireframe";

        DisplayPipelineAttributes m_attributes;
        public DisplayPipelineAttributes DisplayAttributes => m_attributes ?? (m_attributes = new DisplayPipelineAttributes { EnglishName = EnglishName });
    }
}
