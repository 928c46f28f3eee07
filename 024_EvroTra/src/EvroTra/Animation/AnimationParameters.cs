using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Rhino.Geometry;

namespace EvroTra.Animation
{
    /// <summary>
    /// An animation studio preset: camera path, target, timing, resolution and recorded cameras. Presets are binary
    /// files (NAME.GAnim) in the animation presets folder, read back by the preset selector.
    /// </summary>
    [Serializable]
    public class AnimationParameters
    {
        const string Extension = ".GAnim";

        public Curve CurveMain { get; set; }
        public Guid CurveMainId { get; set; }
        public int DurationInMillis { get; set; }
        public int Delay { get; set; }
        public int Fps { get; set; }
        public FpsMode FpsMode { get; set; }
        public bool GoAndBack { get; set; }
        public Mode Mode { get; set; }
        public int ResolutionX { get; set; }
        public int ResolutionY { get; set; }
        public bool ReverseTravelling { get; set; }
        public TargetMode TargetMode { get; set; }
        public Curve TargetCurve { get; set; }
        public Guid TargetCurveId { get; set; }
        public Point3d TargetPoint { get; set; }
        public bool RenderAnimation { get; set; }
        public List<Camera> FreeStepsRecords { get; set; }
        public List<Camera> CameraRecs { get; set; }

        /// <summary>Writes the preset as NAME.GAnim in the animation presets folder; false when it can't be written.</summary>
        public bool Save(string name)
        {
            if (string.IsNullOrEmpty(name))
                return false;
            try
            {
                var folder = RhinoGoldSettings.Settings.FolderPresetsAnimation;
                Directory.CreateDirectory(folder);
                using (var stream = File.Create(Path.Combine(folder, name + Extension)))
                    new BinaryFormatter().Serialize(stream, this);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
