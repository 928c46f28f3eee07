using System.Globalization;
using ClayKernel;

namespace ClayTools
{
    /// <summary>
    /// The options part of the callback, as ClayooPlugIn.Options: the flags the commands and panels set and read.
    /// </summary>
    public partial class GumballMouseCallback
    {
        /// <summary>The selection mode of the clay objects (changing it switches every clay object).</summary>
        public SelectionMode CurrentSelectionMode
        {
            get { return Selection; }
            set { Selection = value; }
        }

        /// <summary>Whether clay objects show their smoothed surface (Enabled) or the bare control mesh (Disabled).</summary>
        public EnabledState CreaseAngle
        {
            get { return Space; }
            set { Space = value; }
        }

        /// <summary>False while a command picks interactively; other clay commands refuse to start meanwhile.</summary>
        public bool IsClayEnabled { get; set; } = true;

        public bool IsPicking { get; set; }

        public bool SelectionInProgress { get; set; }

        public bool IsSelectionValid { get; set; } = true;

        /// <summary>The symmetry panel rebuilds the symmetric result as soon as the source changes.</summary>
        public bool AutoSymmetry { get; set; }

        /// <summary>Draw the bounding box of clay objects.</summary>
        public bool DrawBox { get; set; }

        public bool ShowClayTag { get; set; } = true;

        public bool AutoGumballEnabled { get; set; }

        public bool PreviewEnabled { get; set; } = true;

        public bool IsClayAlgorithmRequired { get; set; } = true;

        public bool EditMode { get; set; }

        /// <summary>Clay objects are picked as whole objects (a frame around them), not by their parts.</summary>
        public bool FrameMode { get; set; }

        public bool IsEditModeOff
        {
            get { return !EditMode; }
        }

        /// <summary>Faces, edges or vertices are picked rather than whole objects.</summary>
        public bool SubObjectSelection
        {
            get { return CurrentSelectionMode != SelectionMode.Object; }
        }

        public bool IsJapanese
        {
            get { return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "ja"; }
        }

        /// <summary>Whether a loading form waits to be closed when a modeless panel is created; none is opened here.</summary>
        public bool DoOnPreCreateModeless()
        {
            return false;
        }
    }
}
