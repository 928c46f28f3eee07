/*
 * Gives Windows Forms code three kinds of shared help: dark-scheme colours for controls and list
 * view items, a check for whether a control sits inside a designer, and a fixed list of country
 * codes paired with Bulgarian display names. Both SetDarkTheme overloads go through the private
 * IsDarkScheme check, which reads the global settings on every call, so colours change only while
 * the dark scheme is selected. IsInDesignMode reads the protected DesignMode property by
 * reflection and walks up the parent chain. GetCountries builds a fresh list each time, and the
 * class keeps no state between calls.
 */
namespace EvroTra.Tools
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Resources;
    using System.Windows.Forms;

    /// <summary>
    /// Static class of helper methods. The two SetDarkTheme methods are extension methods, so
    /// callers can write someControl.SetDarkTheme() or item.SetDarkTheme() on any control or list
    /// view item.
    /// </summary>
    public static class GUITools
    {
        /// <summary>
        /// With the dark scheme of the settings, gives the control the dark colours (grey background, white text).
        /// </summary>
        public static void SetDarkTheme(this Control control)
        {
            // When the dark scheme is off, the control keeps whatever colours it already has.
            // Nothing is reset, so a control that was darkened earlier stays dark if the scheme
            // later changes, until its colours are set again.
            if (!IsDarkScheme()) return;
            // The three-argument FromArgb gives an opaque colour with equal red, green and blue
            // parts of 100 out of 255, which is a mid grey. In Windows Forms, child controls that
            // never set their own BackColor show their parent's value, so darkening a container
            // also greys its plain children.
            control.BackColor = System.Drawing.Color.FromArgb(100, 100, 100);
            // White text on the grey background keeps labels and values readable. ForeColor is set
            // after BackColor, but the two assignments do not depend on each other.
            control.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>With the dark scheme of the settings, writes the item in white.</summary>
        public static void SetDarkTheme(this ListViewItem item)
        {
            // Only the text colour changes here. The item's background is left to its ListView,
            // which can be darkened through the Control overload above. In the light scheme the
            // item is not touched at all.
            if (IsDarkScheme()) item.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Shared test for both SetDarkTheme overloads. It reads the settings each time it is
        /// called and caches nothing, so a change to the scheme affects every later call at once.
        /// </summary>
        static bool IsDarkScheme()
        {
            // The null test comes first, and && short-circuits, so SkinScheme is never read while
            // the settings are still missing. In that case the method returns false and the UI
            // keeps its default colours.
            return RhinoGoldSettings.Settings != null && RhinoGoldSettings.Settings.SkinScheme == RhinoGoldSettings.SkinSchemes.Dark;
        }

        /// <summary>
        /// Determines whether the specified control is in design mode.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <returns>System.Boolean.</returns>
        public static bool IsInDesignMode(Control control)
        {
            // DesignMode is a protected member inherited from Component, so it cannot be read
            // directly from outside the control. The NonPublic and Instance flags let GetProperty
            // find it on the control's runtime type. The control passed in must not be null,
            // because GetType is called on it first.
            var property = control.GetType().GetProperty("DesignMode", BindingFlags.Instance | BindingFlags.NonPublic);
            // The cast to bool unboxes the value that GetValue returns as an object. DesignMode
            // can be false for a control nested inside a user control even while a designer is
            // open, which is why one control's own value is not enough and the parents are checked
            // below.
            bool isInDesignMode = (bool)property.GetValue(control, null);

            // Recursion climbs the Parent chain until it reaches a control whose Parent is null,
            // usually the top-level form. The depth of the recursion equals the nesting depth.
            // Because the compound |= always evaluates its right side, the whole chain is walked
            // even after a true value turns up. For a button in a panel on a form, with only the
            // form reporting true, the result is false | false | true, which gives true.
            if (control.Parent != null)
                isInDesignMode |= IsInDesignMode(control.Parent);
            // True if the control or any of its ancestors reports design mode, and false only when
            // every control in the chain reports false.
            return isInDesignMode;
        }


        /// <summary>
        /// Gets the countries set.
        /// </summary>
        /// <returns>List&lt;KeyValuePair&lt;System.String, System.String&gt;&gt;.</returns>
        public static List<KeyValuePair<string, string>> GetCountries()
        {
            // A new list is built on every call, so a caller may sort, filter or change its copy
            // without affecting other callers. The cost is 218 Add calls each time.
            // List<KeyValuePair> does not enforce unique keys, so looking up a code means scanning
            // the list and taking the first match.
            List<KeyValuePair<string, string>> _countries = new List<KeyValuePair<string, string>>();

            // Each entry pairs a code in Key with an uppercase Cyrillic display name in Value.
            // Entries come back in exactly the order they are added here, so any control filled
            // straight from the list shows them in this order.
            _countries.Add(new KeyValuePair<string, string>("AFG", "АФГАНИСТАН"));
            _countries.Add(new KeyValuePair<string, string>("ALB", "АЛБАНИЯ"));
            _countries.Add(new KeyValuePair<string, string>("DZA", "АЛЖИР"));
            _countries.Add(new KeyValuePair<string, string>("ASM", "АМЕРИКАНСКО ТЕРРИТОРИАЛНО САМОА"));
            _countries.Add(new KeyValuePair<string, string>("AND", "АНДОРА"));
            _countries.Add(new KeyValuePair<string, string>("AGO", "АНГОЛА"));
            _countries.Add(new KeyValuePair<string, string>("AIA", "ИНИТГУА И БАРЬОДА"));
            _countries.Add(new KeyValuePair<string, string>("ARG", "АРГЕНТИНА"));
            _countries.Add(new KeyValuePair<string, string>("ARM", "АРМЯНИЯ"));
            _countries.Add(new KeyValuePair<string, string>("ABW", "АРУБА"));
            _countries.Add(new KeyValuePair<string, string>("AUS", "АВСТРАЛИЯ"));
            _countries.Add(new KeyValuePair<string, string>("AUT", "АВСТРИЯ"));
            _countries.Add(new KeyValuePair<string, string>("AZE", "АЗЕРБАЙДЖАН"));
            _countries.Add(new KeyValuePair<string, string>("BHS", "БАХАМСКИ ОСТРОВИ"));
            _countries.Add(new KeyValuePair<string, string>("BHR", "БАХРЕЙН"));
            _countries.Add(new KeyValuePair<string, string>("BGD", "БАНГЛАДЕШ"));
            _countries.Add(new KeyValuePair<string, string>("BRB", "БАРБАДОС"));
            _countries.Add(new KeyValuePair<string, string>("BEL", "БЕЛГИЯ"));
            _countries.Add(new KeyValuePair<string, string>("BLZ", "БЕЛИЗ"));
            // Keys are not all the same length: this one has five characters and the ZZ entry
            // further down has two. Code that stores or checks these keys should not assume a
            // fixed width of three.
            _countries.Add(new KeyValuePair<string, string>("BENNO", "БЕНИН"));
            _countries.Add(new KeyValuePair<string, string>("BMU", "БЕРМУДИ"));
            _countries.Add(new KeyValuePair<string, string>("BTN", "БУТАН"));
            _countries.Add(new KeyValuePair<string, string>("BOL", "БОЛИВИЯ"));
            _countries.Add(new KeyValuePair<string, string>("BWA", "БОТСВАНА"));
            _countries.Add(new KeyValuePair<string, string>("BRA", "БРАЗИЛИЯ"));
            _countries.Add(new KeyValuePair<string, string>("VGB", "БРИТАНСКИ ВИРГИНСКИ ОСТРОВИ"));
            _countries.Add(new KeyValuePair<string, string>("BRN", "БРУНЕЙ"));
            _countries.Add(new KeyValuePair<string, string>("BGR", "БЪЛГАРИЯ"));
            _countries.Add(new KeyValuePair<string, string>("BFA", "БУРКИНА ФАСО"));
            _countries.Add(new KeyValuePair<string, string>("BDI", "БУРУНДИ"));
            _countries.Add(new KeyValuePair<string, string>("KHM", "КАМБОДЖА"));
            _countries.Add(new KeyValuePair<string, string>("CMR", "КАМЕРУН"));
            _countries.Add(new KeyValuePair<string, string>("CAN", "КАНАДА"));
            _countries.Add(new KeyValuePair<string, string>("CPV", "КАБО ВЕРДЕ"));
            _countries.Add(new KeyValuePair<string, string>("CYM", "КАЙМАНОВИ ОСТРОВИ"));
            _countries.Add(new KeyValuePair<string, string>("CAF", "ЦЕНТРАЛНО АФРИКАНСКА РЕПУБЛИКА"));
            _countries.Add(new KeyValuePair<string, string>("TCD", "ЧАД"));
            _countries.Add(new KeyValuePair<string, string>("CHL", "ЧИЛИ"));
            _countries.Add(new KeyValuePair<string, string>("CHN", "КИТАЙ"));
            _countries.Add(new KeyValuePair<string, string>("COL", "КОЛУМБИЯ"));
            _countries.Add(new KeyValuePair<string, string>("COM", "КОМОРСКИ ОСТРОВИ"));
            _countries.Add(new KeyValuePair<string, string>("COK", "КУК ОСТРОВИ"));
            _countries.Add(new KeyValuePair<string, string>("CRI", "КОСТА РИКА"));
            // Display names can contain an apostrophe, as here. Any code that writes a name into
            // quoted text, such as SQL or a delimited file, has to escape it.
            _countries.Add(new KeyValuePair<string, string>("CIV", "КОТ Д'ИВУАР"));
            _countries.Add(new KeyValuePair<string, string>("HRV", "ХОРВАТИЯ"));
            _countries.Add(new KeyValuePair<string, string>("CUB", "КУБА"));
            _countries.Add(new KeyValuePair<string, string>("CYP", "КИПРЪ"));
            _countries.Add(new KeyValuePair<string, string>("CZE", "ЧЕХИЯ"));
            _countries.Add(new KeyValuePair<string, string>("DNK", "ДАНИЯ"));
            _countries.Add(new KeyValuePair<string, string>("DJI", "ДЖИБУТИ"));
            _countries.Add(new KeyValuePair<string, string>("DMA", "ДОМИНИКА"));
            _countries.Add(new KeyValuePair<string, string>("DOM", "ДОМИНИКАНСКА РЕПУБЛИКА"));
            _countries.Add(new KeyValuePair<string, string>("ECU", "ЕКВАДОР"));
            _countries.Add(new KeyValuePair<string, string>("EGY", "ЕГИПЕТ"));
            _countries.Add(new KeyValuePair<string, string>("SLV", "ЕЛ САЛВАДОР"));
            _countries.Add(new KeyValuePair<string, string>("GNQ", "ЕКВАТОРИАЛНА ГВИНЕЯ"));
            _countries.Add(new KeyValuePair<string, string>("ERI", "ЕРИТРЕА"));
            _countries.Add(new KeyValuePair<string, string>("EST", "ЕСТОНИЯ"));
            _countries.Add(new KeyValuePair<string, string>("ETH", "ЕТИОПИЯ"));
            _countries.Add(new KeyValuePair<string, string>("FLK", "ФОЛКЛЕНДСКИ ОСТРОВИ"));
            _countries.Add(new KeyValuePair<string, string>("FRO", "ФЕРЕРСКИ ОСТРОВИ"));
            _countries.Add(new KeyValuePair<string, string>("FJI", "ФИДЖИ"));
            _countries.Add(new KeyValuePair<string, string>("FIN", "ФИНЛАНДИЯ"));
            _countries.Add(new KeyValuePair<string, string>("FRA", "ФРАНЦИЯ"));
            _countries.Add(new KeyValuePair<string, string>("PYF", "ФРАНСУЗКА ПОЛИНЕЗИЯ"));
            _countries.Add(new KeyValuePair<string, string>("GAB", "ГАБОН"));
            _countries.Add(new KeyValuePair<string, string>("GMB", "ГАМБИЯ"));
            _countries.Add(new KeyValuePair<string, string>("GEO", "ГРУЗИЯ"));
            _countries.Add(new KeyValuePair<string, string>("DEU", "ГЕРМАНИЯ"));
            _countries.Add(new KeyValuePair<string, string>("GHA", "ГАНА"));
            _countries.Add(new KeyValuePair<string, string>("GIB", "ГИБРАЛТАР"));
            _countries.Add(new KeyValuePair<string, string>("GRC", "ГЪРЦИЯ"));
            _countries.Add(new KeyValuePair<string, string>("GRL", "ГРЕНЛАНДИЯ"));
            _countries.Add(new KeyValuePair<string, string>("GRD", "ГРЕНАДА"));
            _countries.Add(new KeyValuePair<string, string>("GUM", "ГУАМ"));
            _countries.Add(new KeyValuePair<string, string>("GTM", "ГВАТЕМАЛА"));
            _countries.Add(new KeyValuePair<string, string>("GIN", "ГВИНЕЯ"));
            _countries.Add(new KeyValuePair<string, string>("GNB", "ГВИНЕЯ-БИСАУ"));
            _countries.Add(new KeyValuePair<string, string>("GUY", "ГВИАНА"));
            _countries.Add(new KeyValuePair<string, string>("HTI", "ХАИТИ"));
            _countries.Add(new KeyValuePair<string, string>("HND", "ХОНДУРАС"));
            _countries.Add(new KeyValuePair<string, string>("HKG", "ХОНГ КОНГ"));
            _countries.Add(new KeyValuePair<string, string>("HUN", "УНГАРИЯ"));
            _countries.Add(new KeyValuePair<string, string>("ISL", "ИСЛАНДИЯ"));
            _countries.Add(new KeyValuePair<string, string>("IND", "ИНДИЯ"));
            _countries.Add(new KeyValuePair<string, string>("IDN", "ИНДОНЕЗИЯ"));
            _countries.Add(new KeyValuePair<string, string>("IRN", "ИРАН"));
            _countries.Add(new KeyValuePair<string, string>("IRQ", "ИРАК"));
            _countries.Add(new KeyValuePair<string, string>("IRL", "ИРЛАНДИЯ"));
            _countries.Add(new KeyValuePair<string, string>("ISR", "ИЗРАЕЛ"));
            _countries.Add(new KeyValuePair<string, string>("ITA", "ИТАЛИЯ"));
            _countries.Add(new KeyValuePair<string, string>("JAM", "ЯМАЙКА"));
            _countries.Add(new KeyValuePair<string, string>("JPN", "ЯПОНИЯ"));
            _countries.Add(new KeyValuePair<string, string>("JOR", "ЙОРДАНИЯ"));
            _countries.Add(new KeyValuePair<string, string>("KAZ", "КАЗАХСТАН"));
            _countries.Add(new KeyValuePair<string, string>("KEN", "КЕНИЯ"));
            _countries.Add(new KeyValuePair<string, string>("KWT", "КУВЕЙТ"));
            _countries.Add(new KeyValuePair<string, string>("KIR", "КИРИБАТИ"));
            _countries.Add(new KeyValuePair<string, string>("PRK", "КОРЕЯ НА НАРОДНО ДЕМОКРАТИЧНА РЕПУБЛИКА"));
            // This display name contains a comma, so a name written unquoted into comma-separated
            // output would split into two fields.
            _countries.Add(new KeyValuePair<string, string>("KOR", "КОРЕЯ, РЕПУБЛИКА"));
            _countries.Add(new KeyValuePair<string, string>("LAO", "ЛАОС"));
            _countries.Add(new KeyValuePair<string, string>("LTV", "ЛАТВИЯ"));
            _countries.Add(new KeyValuePair<string, string>("LBN", "ЛИВАН"));
            _countries.Add(new KeyValuePair<string, string>("LBR", "ЛИБЕРИЯ"));
            _countries.Add(new KeyValuePair<string, string>("LBY", "ЛИБИЯ"));
            _countries.Add(new KeyValuePair<string, string>("LIE", "ЛИХТЕНЩАЙН"));
            _countries.Add(new KeyValuePair<string, string>("LTU", "ЛИТВА"));
            _countries.Add(new KeyValuePair<string, string>("LUX", "ЛЮКСЕМБУРГ"));
            _countries.Add(new KeyValuePair<string, string>("MAC", "МАКАО"));
            _countries.Add(new KeyValuePair<string, string>("MKD", "МАКЕДОНИЯ"));
            _countries.Add(new KeyValuePair<string, string>("MDG", "МАДАГАСКАР"));
            _countries.Add(new KeyValuePair<string, string>("MWI", "МАЛАУИ"));
            _countries.Add(new KeyValuePair<string, string>("MYS", "МАЛАЙЗИЯ"));
            _countries.Add(new KeyValuePair<string, string>("MDV", "МАЛДИВИ"));
            _countries.Add(new KeyValuePair<string, string>("MLI", "МАЛИ"));
            _countries.Add(new KeyValuePair<string, string>("MLT", "МАЛТА"));
            _countries.Add(new KeyValuePair<string, string>("MHL", "МАРШАЛСКИ ОСТРОВИ"));
            _countries.Add(new KeyValuePair<string, string>("MRT", "МАВРИТАНИЯ"));
            _countries.Add(new KeyValuePair<string, string>("MUS", "МАВРИЦИЙ"));
            _countries.Add(new KeyValuePair<string, string>("MEX", "МЕКСИКО"));
            _countries.Add(new KeyValuePair<string, string>("FSM", "МИКРОНЕЗИЯ"));
            _countries.Add(new KeyValuePair<string, string>("MDA", "МОЛДОВА"));
            _countries.Add(new KeyValuePair<string, string>("MCO", "МОНАКО"));
            _countries.Add(new KeyValuePair<string, string>("MNG", "МОНГОЛИЯ"));
            _countries.Add(new KeyValuePair<string, string>("MSR", "МОНТСЕРАТ"));
            _countries.Add(new KeyValuePair<string, string>("MAR", "МАРОКО"));
            _countries.Add(new KeyValuePair<string, string>("MOZ", "МОЗАМБИК"));
            _countries.Add(new KeyValuePair<string, string>("MMR", "МЯНМАР"));
            _countries.Add(new KeyValuePair<string, string>("NAM", "НАМИБИЯ"));
            _countries.Add(new KeyValuePair<string, string>("NRU", "НАУРУ"));
            _countries.Add(new KeyValuePair<string, string>("NPL", "НЕПАЛ"));
            _countries.Add(new KeyValuePair<string, string>("NLD", "НИДЕРЛАНДИЯ"));
            _countries.Add(new KeyValuePair<string, string>("NTC", "НИДЕРЛАНДСКИ АНТИЛИ"));
            _countries.Add(new KeyValuePair<string, string>("NCL", "НОВА КАЛЕДОНИЯ"));
            _countries.Add(new KeyValuePair<string, string>("NZL", "НОВА ЗЕЛАНДИЯ"));
            _countries.Add(new KeyValuePair<string, string>("NIC", "НИКАРАГУА"));
            _countries.Add(new KeyValuePair<string, string>("NER", "НИГЕР"));
            _countries.Add(new KeyValuePair<string, string>("NGA", "НИГЕРИЯ"));
            _countries.Add(new KeyValuePair<string, string>("NIU", "НИУЕ"));
            _countries.Add(new KeyValuePair<string, string>("NFK", "НОРФОЛК"));
            _countries.Add(new KeyValuePair<string, string>("MNP", "СЕВЕРНИ МАРИАНСКИ ОСТРОВИ"));
            _countries.Add(new KeyValuePair<string, string>("NOR", "НОРВЕГИЯ"));
            _countries.Add(new KeyValuePair<string, string>("OMN", "ОМАН"));
            _countries.Add(new KeyValuePair<string, string>("PAK", "ПАКИСТАН"));
            _countries.Add(new KeyValuePair<string, string>("PLW", "ПАЛАУ"));
            _countries.Add(new KeyValuePair<string, string>("PSE", "ПАЛЕСТИНА"));
            _countries.Add(new KeyValuePair<string, string>("PAN", "ПАНАМА"));
            _countries.Add(new KeyValuePair<string, string>("PNG", "ПАПУА НОВА ГВИНЕЯ"));
            _countries.Add(new KeyValuePair<string, string>("PRY", "ПАРАГВАЙ"));
            _countries.Add(new KeyValuePair<string, string>("PER", "ПЕРУ"));
            _countries.Add(new KeyValuePair<string, string>("PHL", "ФИЛИПИНИ"));
            _countries.Add(new KeyValuePair<string, string>("PCN", "ПИТКАЪРН"));
            // This is the longest display name in the list, so it sets the width a column or
            // drop-down needs to show every name in full.
            _countries.Add(new KeyValuePair<string, string>("FXX", "ОСТРОВИ БЕЗ ДОГОВОРЕНА ДЪРЖАВА ПРИНАДЛЕЖНОСТ"));
            _countries.Add(new KeyValuePair<string, string>("POL", "ПОЛША"));
            _countries.Add(new KeyValuePair<string, string>("PRT", "ПОРТУГАЛИЯ"));
            _countries.Add(new KeyValuePair<string, string>("PRI", "ПУЕРТО РИКО"));
            _countries.Add(new KeyValuePair<string, string>("QTR", "КАТАР"));
            _countries.Add(new KeyValuePair<string, string>("GLP", "ГВАДЕЛУП"));
            _countries.Add(new KeyValuePair<string, string>("GUF", "ФРЕНСКА ГВИАНА"));
            _countries.Add(new KeyValuePair<string, string>("ROM", "РУМЪНИЯ"));
            _countries.Add(new KeyValuePair<string, string>("RUS", "РУСИЯ"));
            _countries.Add(new KeyValuePair<string, string>("RWA", "РУАНДА"));
            _countries.Add(new KeyValuePair<string, string>("SHN", "СВ.ЕЛЕНА"));
            _countries.Add(new KeyValuePair<string, string>("KNA", "СЕЙНТ КИТС"));
            _countries.Add(new KeyValuePair<string, string>("LCA", "СЕЙНТ ЛУСИЯ"));
            _countries.Add(new KeyValuePair<string, string>("MAF", "СВ.МАРТИН"));
            _countries.Add(new KeyValuePair<string, string>("SPM", "СЕНТ ПИЕР И МИКЕЛОН"));
            _countries.Add(new KeyValuePair<string, string>("VCT", "СВ.ВИНСАНТ И ГРЕНАДИНИТЕ"));
            _countries.Add(new KeyValuePair<string, string>("WSM", "САМОА"));
            _countries.Add(new KeyValuePair<string, string>("SMR", "САН МАРИНО"));
            _countries.Add(new KeyValuePair<string, string>("STP", "САО ТОМЕ И ПРИНСИПИ"));
            _countries.Add(new KeyValuePair<string, string>("SAU", "САУДИТСКА АРАВИЯ"));
            _countries.Add(new KeyValuePair<string, string>("SEN", "СЕНЕГАЛ"));
            _countries.Add(new KeyValuePair<string, string>("SYC", "СЕЙШЕЛИ"));
            _countries.Add(new KeyValuePair<string, string>("SLE", "СИЕРА ЛЕОНЕ"));
            _countries.Add(new KeyValuePair<string, string>("SGP", "СИНГАПУР"));
            _countries.Add(new KeyValuePair<string, string>("SKM", "СЛОВАКИЯ"));
            _countries.Add(new KeyValuePair<string, string>("SVN", "СЛОВЕНИЯ"));
            _countries.Add(new KeyValuePair<string, string>("SLB", "СОЛОМОНОВИ ОСТРОВИ"));
            _countries.Add(new KeyValuePair<string, string>("SOM", "СОМАЛИЯ"));
            _countries.Add(new KeyValuePair<string, string>("ZAF", "ЮЖНОАФРИКАНСКА РЕПУБЛИКА"));
            _countries.Add(new KeyValuePair<string, string>("ESP", "ИСПАНИЯ"));
            _countries.Add(new KeyValuePair<string, string>("LKA", "ШРИ ЛАНКА"));
            _countries.Add(new KeyValuePair<string, string>("SDN", "СУДАН"));
            _countries.Add(new KeyValuePair<string, string>("SUR", "СУРИНАМ"));
            _countries.Add(new KeyValuePair<string, string>("SJM", "СВАЛБАРД И ЯН МАЙЕН"));
            _countries.Add(new KeyValuePair<string, string>("SWZ", "СУАЗИЛЕНД"));
            _countries.Add(new KeyValuePair<string, string>("SWE", "ШВЕЦИЯ"));
            _countries.Add(new KeyValuePair<string, string>("SYR", "СИРИЯ"));
            _countries.Add(new KeyValuePair<string, string>("TWN", "ТАЙВАН"));
            _countries.Add(new KeyValuePair<string, string>("TJK", "ТАДЖИКИСТАН"));
            _countries.Add(new KeyValuePair<string, string>("TZA", "ТАНЗАНИЯ"));
            _countries.Add(new KeyValuePair<string, string>("THA", "ТАЙЛАНД"));
            _countries.Add(new KeyValuePair<string, string>("TGO", "ТОГО"));
            _countries.Add(new KeyValuePair<string, string>("TON", "ТОНГА"));
            _countries.Add(new KeyValuePair<string, string>("TTO", "ТРИНИДАД И ТОБАГО"));
            _countries.Add(new KeyValuePair<string, string>("TUN", "ТУНИС"));
            _countries.Add(new KeyValuePair<string, string>("TUR", "ТУРЦИЯ"));
            _countries.Add(new KeyValuePair<string, string>("TKM", "ТУРКМЕНИСТАН"));
            _countries.Add(new KeyValuePair<string, string>("TCA", "ОСТРОВИ ТЪРКС И КАЙКОС"));
            _countries.Add(new KeyValuePair<string, string>("TUV", "ТУВАЛУ"));
            _countries.Add(new KeyValuePair<string, string>("UGA", "УГАНДА"));
            _countries.Add(new KeyValuePair<string, string>("UKR", "УКРАЙНА"));
            // Display names are not always spelled out; some, like this one, are short forms.
            // Matching by name therefore needs the exact stored text, not the country's full name.
            _countries.Add(new KeyValuePair<string, string>("ARE", "ОАЕ"));
            _countries.Add(new KeyValuePair<string, string>("GBR", "ВЕЛИКОБРИТАНИЯ"));
            _countries.Add(new KeyValuePair<string, string>("USA", "САЩ"));
            _countries.Add(new KeyValuePair<string, string>("URY", "УРУГВАЙ"));
            _countries.Add(new KeyValuePair<string, string>("UZB", "УЗБЕКИСТАН"));
            _countries.Add(new KeyValuePair<string, string>("VUT", "ВАНУАТУ"));
            _countries.Add(new KeyValuePair<string, string>("VEN", "ВЕНЕЗУЕЛА"));
            _countries.Add(new KeyValuePair<string, string>("VNM", "ВИЕТНАМ"));
            _countries.Add(new KeyValuePair<string, string>("VIR", "ВИРГИНСКИ ОСТРОВИ"));
            _countries.Add(new KeyValuePair<string, string>("WLF", "УОЛИС ИЕ ФУТУНА"));
            _countries.Add(new KeyValuePair<string, string>("ESH", "ЗАПАДНИЯТ ПРЕИОРД"));
            // This entry stands for a country that is not recognised. It sits between the other
            // entries rather than at the start or end, so a list shown in insertion order shows it
            // near the end, just before the last three countries.
            _countries.Add(new KeyValuePair<string, string>("ZZ", "НЕРАЗПОЗНАТА ДЪРЖАВА"));
            _countries.Add(new KeyValuePair<string, string>("YEM", "ЙЕМЕН"));
            _countries.Add(new KeyValuePair<string, string>("ZMB", "ЗАМБИЯ"));
            _countries.Add(new KeyValuePair<string, string>("ZWE", "ЗИМБАБВЕ"));


            // The caller owns the list that is returned, which always holds the same 218 pairs in
            // the same order.
            return _countries;
        }


    }
}
