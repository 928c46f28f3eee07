using System;
using EvroTra.Geometry;

namespace EvroTra.Objects.DynamicProfile
{
    /// <summary>
    /// One profile of a dynamic profile: where it sits on the rail (T, and Tnormalized along the length), its size
    /// (Witdh x Height) and thickness, its offset (PositionH, PositionV) and turn (HRotation, VRotation, degrees) on
    /// its plane, how the plane is oriented, and the profile curve of the library it is drawn from.
    /// </summary>
    [Serializable]
    public class ProfileParameters
    {
        public ProfileParameters()
        {
            Witdh = 2;
            Height = 2;
            Thickness = 0.5;
            Orientation = Orientation.Normal;
        }

        public double T { get; set; }
        public double Tnormalized { get; set; }
        public double Witdh { get; set; }
        public double Height { get; set; }
        public double Thickness { get; set; }
        public double PositionH { get; set; }
        public double PositionV { get; set; }
        public double HRotation { get; set; }
        public double VRotation { get; set; }
        public Orientation Orientation { get; set; }
        /// <summary>For UserSelected: the document object the profile is oriented to, and its mesh.</summary>
        public Guid OrientationObjectID { get; set; }
        [NonSerialized]
        Rhino.Geometry.Mesh orientationMesh;
        public Rhino.Geometry.Mesh OrientationMesh { get => orientationMesh; set => orientationMesh = value; }
        public RGCurve ProfileTemplateCurve { get; set; }

        /// <summary>The one value an edit changed: only that value is copied to the other profiles (All copies every value).</summary>
        public Parameter SetOnlyParameter { get; set; }

        public ProfileParameters DuplicateFull()
        {
            return (ProfileParameters)MemberwiseClone();
        }
    }
}
