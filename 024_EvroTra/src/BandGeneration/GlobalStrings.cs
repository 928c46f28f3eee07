namespace BandGeneration
{
    /// <summary>Names of the values custom objects keep in their geometry's user dictionary.</summary>
    internal static class GlobalStrings
    {
        internal static class Keys
        {
            internal static class Doubles
            {
                internal const string Angle = "Angle";
                internal const string CurveRotate = "CurveRotate";
                internal const string CutterHeigth = "CutterHeigth";
                internal const string CutterRotate = "CutterRotate";
                internal const string CutterWidth = "CutterWidth";
                internal const string Heigth = "Heigth";
                internal const string Rotation = "Rotation";
                internal const string Width = "Width";
            }

            internal static class Guids
            {
                internal const string Mother = "Mother";
                internal const string UserCutterID = "UserCutterID";
            }

            internal static class Integers
            {
                internal const string Num = "Num";
            }

            internal static class Misc
            {
                internal const string Bezel = "Bezel";
            }

            internal static class Points
            {
                internal const string Point1 = "Point1";
                internal const string Point2 = "Point2";
                internal const string Point3 = "Point3";
                internal const string Point4 = "Point4";
                internal const string Point5 = "Point5";
                internal const string Point6 = "Point6";
                internal const string BezelTop = "BezelTop";
                internal const string BezelOut = "BezelOut";
                internal const string BezelBottom = "BezelBottom";
                internal const string BezelIn = "BezelIn";
                internal const string Position = "Position";
            }

            internal static class RGCurve
            {
                internal const string BaseCurve = "BaseCurve";
                internal const string TypeIndex = "TypeIndex";
                internal const string Key = "Key";
            }
        }

        internal static class KeysV2
        {
            internal const string RGVERSION = "RGVERSION";
        }

        internal static class Others
        {
            internal const string RhinoBezel = "Bezels";
        }
    }
}
