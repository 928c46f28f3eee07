using System;

namespace EvroTra.Objects.DynamicProfile
{
    /// <summary>
    /// The parameters of one profile of a ring's band (its sides and bottom): a profile (width, height, template
    /// curve, placement) that also keeps the comfort of the ring it belongs to.
    /// </summary>
    [Serializable]
    public class ProfileParametersNew : EvroTra.Geometry.EternityRing.Parameters.ProfileParameters
    {
        /// <summary>How much the band's inner side bulges (comfort fit) where this profile stands.</summary>
        public double Comfort { get; set; }

        public new ProfileParametersNew Duplicate()
        {
            return (ProfileParametersNew)MemberwiseClone();
        }

        /// <summary>Writes a profile's measures and template curve name into the dictionary under keys starting with the prefix.</summary>
        public static void Save(Rhino.Collections.ArchivableDictionary dic, EvroTra.Geometry.EternityRing.Parameters.ProfileParameters profile, string prefix)
        {
            if (profile == null)
                return;
            dic.Set(prefix + "_Width", profile.Width);
            dic.Set(prefix + "_Height", profile.Height);
            dic.Set(prefix + "_OffsetDepth", profile.OffsetDepth);
            dic.Set(prefix + "_RotationH", profile.RotationH);
            dic.Set(prefix + "_RotationV", profile.RotationV);
            dic.Set(prefix + "_PositionH", profile.PositionH);
            dic.Set(prefix + "_PositionV", profile.PositionV);
            dic.Set(prefix + "_Thickness", profile.Thickness);
            if (profile.ProfileTemplateCurve?.Name != null)
                dic.Set(prefix + "_Curve", profile.ProfileTemplateCurve.Name);
        }

        /// <summary>The profile saved under the prefix (measures missing from the dictionary keep their defaults; the curve is found by name in the profile library).</summary>
        public static ProfileParametersNew Load(Rhino.Collections.ArchivableDictionary dic, string prefix)
        {
            var profile = new ProfileParametersNew();
            if (dic.TryGetDouble(prefix + "_Width", out double value)) profile.Width = value;
            if (dic.TryGetDouble(prefix + "_Height", out value)) profile.Height = value;
            if (dic.TryGetDouble(prefix + "_OffsetDepth", out value)) profile.OffsetDepth = value;
            if (dic.TryGetDouble(prefix + "_RotationH", out value)) profile.RotationH = value;
            if (dic.TryGetDouble(prefix + "_RotationV", out value)) profile.RotationV = value;
            if (dic.TryGetDouble(prefix + "_PositionH", out value)) profile.PositionH = value;
            if (dic.TryGetDouble(prefix + "_PositionV", out value)) profile.PositionV = value;
            if (dic.TryGetDouble(prefix + "_Thickness", out value)) profile.Thickness = value;
            if (dic.TryGetString(prefix + "_Curve", out string name))
                profile.ProfileTemplateCurve = Kernel.LibraryProfiles?.FindByName(name);
            return profile;
        }
    }
}
