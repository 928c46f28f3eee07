using Rhino.Geometry;
using EvroTra.Geometry.ChannelCutter;
using EvroTra.Geometry.Prongs;

namespace EvroTra.Geometry.Shank
{
    /// <summary>A shank: its band, the gems along its top, the channel cut for them and the prongs between them, on a plane (the finger axis is its normal).</summary>
    public class ShankParameters2
    {
        public ShankShankParameters2 Shank { get; set; }
        public GemsByCurveParameters Gems { get; set; }
        public ShankCutterParameters ChannelCutter { get; set; }
        public ProngsInLineNodeBetweenParameters ProngsInline { get; set; }
        public Plane Plane { get; set; } = new Plane(Point3d.Origin, -Vector3d.ZAxis, Vector3d.XAxis);

        /// <summary>A plain band of the default sizes, with no gems, cut or prongs.</summary>
        public static ShankParameters2 Default
        {
            get
            {
                var p = new ShankParameters2 { Shank = new ShankShankParameters2() };
                p.LoadPresetCurvesFromLibraries();
                return p;
            }
        }

        /// <summary>Gives every profile that is not set the default curve of its library.</summary>
        public void LoadPresetCurvesFromLibraries()
        {
            if (Shank != null && Kernel.LibraryProfiles != null)
            {
                if (Shank.ProfileTop == null) Shank.ProfileTop = Kernel.LibraryProfiles.GetDefault();
                if (Shank.ProfileSide == null) Shank.ProfileSide = Kernel.LibraryProfiles.GetDefault();
                if (Shank.ProfileBottom == null) Shank.ProfileBottom = Kernel.LibraryProfiles.GetDefault();
            }
            if (ProngsInline != null && ProngsInline.Shape == null && Kernel.LibraryBaseCurves != null)
                ProngsInline.Shape = Kernel.LibraryBaseCurves.GetDefault();
        }

        public ShankParameters2 Duplicate()
        {
            return new ShankParameters2
            {
                Shank = Shank?.Duplicate(),
                Gems = Gems?.Duplicate(),
                ChannelCutter = ChannelCutter?.Duplicate(),
                ProngsInline = ProngsInline?.Duplicate(),
                Plane = Plane
            };
        }
    }
}
