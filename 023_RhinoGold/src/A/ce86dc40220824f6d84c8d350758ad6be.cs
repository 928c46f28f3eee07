using System.Drawing;

namespace A
{
    /// <summary>
    /// The plug-in's image resources for the key-frame timeline, the mold clipping button and the gumball tooltips.
    /// The art is not part of the project: each image is a blank placeholder.
    /// </summary>
    internal static class ce86dc40220824f6d84c8d350758ad6be
    {
        static Bitmap Blank() => new Bitmap(32, 32);

        internal static Bitmap ICO_MOLD_CLIP_OFF => Blank();
        internal static Bitmap ICO_MOLD_CLIP_ON => Blank();
        internal static Bitmap KeyFrameCameraNormal => Blank();
        internal static Bitmap KeyFrameCameraOver => Blank();
        internal static Bitmap KeyframeCameraNormalWhite => Blank();
        internal static Bitmap KeyframeCameraOverWhite => Blank();
        internal static Bitmap KeyframeDisabled => Blank();
        internal static Bitmap KeyframeDisabledWhite => Blank();
        internal static Bitmap KeyframeNormal => Blank();
        internal static Bitmap KeyframeNormalWhite => Blank();
        internal static Bitmap KeyframeOver => Blank();
        internal static Bitmap KeyframeOverWhite => Blank();
        internal static Bitmap KeyframeSelectedNormal => Blank();
        internal static Bitmap KeyframeSelectedNormalWhite => Blank();
        internal static Bitmap KeyframeSelectedOver => Blank();
        internal static Bitmap KeyframeSelectedOverWhite => Blank();
        internal static Bitmap TOOLTIP_GUMBALL1D_FLIP => Blank();
        internal static Bitmap TOOLTIP_GUMBALL1D_FLIP_OVER => Blank();
        internal static Bitmap TOOLTIP_GUMBALL1D_UPDOWN => Blank();
        internal static Bitmap TOOLTIP_GUMBALL1D_UPDOWN_OVER => Blank();
        internal static Bitmap TimeSlideHover => Blank();
        internal static Bitmap TimeSlideHoverWhite => Blank();
        internal static Bitmap TimeSlideNormal => Blank();
        internal static Bitmap TimeSlideNormalWhite => Blank();
    }
}
