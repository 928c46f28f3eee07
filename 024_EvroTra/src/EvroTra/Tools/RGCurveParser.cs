/*
 * Turns an object into an RGCurve by checking its runtime type against a fixed list of curve
 * classes and tagging the result with the matching CurveType.
 */
using EvroTra.Geometry;
using System;


namespace EvroTra.Tools
{

    /// <summary>
    /// Tool to create RGCurve from object
    /// </summary>
    public static class RGCurveParser
    {

        /// <summary>
        /// Try to create a RGCurve from a object
        /// </summary>
        /// <param name="o"></param>
        /// <param name="temp"></param>
        /// <returns></returns>
        public static bool TryParse(object o, out RGCurve temp)
        {
            // The checks run in order and the first match wins; a null or unmatched object leaves
            // temp null and returns false.
            temp = null;
            if (o is BaseCurves)
            {
                BaseCurves baseCurve = o as BaseCurves;
                temp = new RGCurve(baseCurve.Curve, RGCurve.CurveType.BaseCurve, baseCurve.Name, baseCurve.Id);
                return true;
            }
            else if (o is SideCurve)
            {
                SideCurve sideCurve = o as SideCurve;
                temp = new RGCurve(sideCurve.Curve, RGCurve.CurveType.SideCurve, sideCurve.Name, sideCurve.Id);
                return true;
            }
            else if (o is SignetTopCurve)
            {
                SignetTopCurve baseCurve = o as SignetTopCurve;
                temp = new RGCurve(baseCurve.Curve, RGCurve.CurveType.SignedTopCurve, baseCurve.Name, baseCurve.Id);
                return true;
            }
            else if (o is ChannelProfile)
            {
                ChannelProfile baseCurve = o as ChannelProfile;
                temp = new RGCurve(baseCurve.Curve, RGCurve.CurveType.ChannelProfile, baseCurve.Name, baseCurve.Id);
                return true;
            }
            else if (o is SecondRingProfile)
            {
                SecondRingProfile baseCurve = o as SecondRingProfile;
                temp = new RGCurve(baseCurve.Curve, RGCurve.CurveType.SecondRingCurve, baseCurve.Name, baseCurve.Id);
                return true;
            }
            else if (o is ProfileTemplateCurve)
            {

                // This is the only branch that does not copy an Id from the source: it assigns a
                // new Guid, so parsing the same profile twice gives two different ids.
                ProfileTemplateCurve baseCurve = o as ProfileTemplateCurve;
                temp = new RGCurve(baseCurve.Curve, RGCurve.CurveType.Profile, baseCurve.Name, Guid.NewGuid());
                return true;

            }


            return false;
        }


    }
}
