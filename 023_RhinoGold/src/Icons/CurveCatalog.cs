/*
 * Builds a one-entry list that describes the curve item by its English and localized names and
 * aliases, each read from the RGLocalization string classes.
 */
using System.Collections.Generic;

namespace Icons
{
    class CurveCatalog
    {
        public static List<CurveEntry> BuildCurves()
        {
            List<CurveEntry> strList = new List<CurveEntry>();
            strList.Add(new CurveEntry(RGLocalization.Localize.sCurve, RGLocalization.Common.sCurve, RGLocalization.Common.com, RGLocalization.Common.comHelp));
            return strList;
        }

        public struct CurveEntry
        {
            public string EnglishName, LocalizedName, EnglishAlias, LocalizedAlias;
            /// <summary>
            /// The parameters are not in field order: loc fills LocalizedName, en fills
            /// EnglishName, name fills LocalizedAlias and hcName fills EnglishAlias.
            /// </summary>
            public CurveEntry(string loc, string en, string name, string hcName)
            {
                EnglishName = en;
                LocalizedName = loc;
                EnglishAlias = hcName;
                LocalizedAlias = name;
            }
        }
    }
}
