using System;

namespace EvroTra.Objects.DynamicProfile
{
    /// <summary>The parameters of one profile of a ring's band (its sides and bottom).</summary>
    [Serializable]
    public class ProfileParametersNew
    {
        public double Width { get; set; }
        public double Height { get; set; }
        public EvroTra.Geometry.RGCurve ProfileTemplateCurve { get; set; }

        public ProfileParametersNew Duplicate()
        {
            return (ProfileParametersNew)MemberwiseClone();
        }
    }
}
