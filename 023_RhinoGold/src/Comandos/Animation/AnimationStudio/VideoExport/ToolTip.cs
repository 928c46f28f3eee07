namespace RhinoGold.Comandos.Animation.AnimationStudio.VideoExport
{
    /// <summary>The files the video export uses beside the frames.</summary>
    internal static class ToolTip
    {
        /// <summary>The video encoder, copied from the user folder into the frames folder and run there.</summary>
        internal const string stImageNameAnimation = "ffmpeg.exe";

        /// <summary>The last frame the export leaves in the temporary folder (deleted when it is done).</summary>
        internal const string stNameAnimationFinal = "AnimationFinal.png";
    }
}
