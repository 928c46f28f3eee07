using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>
    /// Parameters of a curve shell: the height of the shell, the thickness of its wall and of its roof,
    /// the corner style of the wall offset and the side the shell grows on.
    /// </summary>
    public class ShellCurveParameters
    {
        public ShellCurveParameters()
        {
            CornerStyle = CurveOffsetCornerStyle.Round;
        }

        public ShellCurveParameters(double height, double thicknessWall, double thicknessRoof)
            : this()
        {
            Height = height;
            ThicknessWall = thicknessWall;
            ThicknessRoof = thicknessRoof;
        }

        public double Height { get; set; }

        public double ThicknessWall { get; set; }

        public double ThicknessRoof { get; set; }

        public CurveOffsetCornerStyle CornerStyle { get; set; }

        public bool Flip { get; set; }

        public ShellCurveParameters Duplicate()
        {
            return (ShellCurveParameters)MemberwiseClone();
        }
    }
}
