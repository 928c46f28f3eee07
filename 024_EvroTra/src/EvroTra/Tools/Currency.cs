/*
 * Builds two string-to-string lookup tables from numbered entries in StringTable, and converts a
 * three-letter region code to a currency symbol using the machine's culture data. The constructor
 * fills Countryname first and CountrySymbol second. Every string-table id used as a value in
 * Countryname is used, in the same order, as a key in CountrySymbol, so a caller can chain two
 * lookups: Countryname[key] gives a key for CountrySymbol. The conversion method reads neither
 * table and returns an empty string, null or a symbol depending on how far its input gets.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using BandGeneration;

namespace EvroTra.Tools
{
   /// <summary>
   /// Holds the two tables as instance state, so each new instance rebuilds them and calls
   /// StringTable again for every entry.
   /// </summary>
   public class Currency
    {
        /// <summary>
        /// Both tables are ready as soon as construction finishes, and their setters are private.
        /// The dictionaries themselves stay mutable through the returned references.
        /// </summary>
        public Currency()
        {
            // If StringTable returns the same key string twice, Dictionary.Add throws
            // ArgumentException and no instance is created.
            Countryname = initialCountryName();
            // The construction order does not matter to either builder, since each one reads only
            // StringTable and neither table reads the other.
            CountrySymbol = initialSymbol();
        }
        /// <summary>
        /// Maps one string-table entry to another; its values double as keys in CountrySymbol.
        /// </summary>
        public Dictionary<string, string> Countryname { get; private set; }
        /// <summary>
        /// Has four more entries than Countryname. The keys at ids 37183, 37190, 37200 and 37224
        /// are not values in Countryname, so the chained lookup never reaches them.
        /// </summary>
        public Dictionary<string, string> CountrySymbol { get; private set; }

        /// <summary>
        /// Has three outcomes. Input of the wrong length gives string.Empty and input with no
        /// matching region gives null, so callers must test for both. A null name throws
        /// NullReferenceException at the Length check.
        /// </summary>
        public string ConvertThreeCountryCodeToCurrencySymbol(string name)
        {
            // This check runs before any culture data is loaded. For example, "ab" returns
            // string.Empty at once, and so does a four-letter code.
            if (name.Length != 3)
                return string.Empty;

            // ToUpper follows the current culture's casing rules. For example, "dEu" becomes "DEU"
            // before the comparison, so matching ignores case.
            name = name.ToUpper();
            // SpecificCultures carry a region, so each call allocates and walks the installed
            // specific cultures. The result depends on the culture data present on the
            // machine, not on the two tables below.
            CultureInfo[] getCultureInfo = CultureInfo.GetCultures(CultureTypes.SpecificCultures);
            foreach (CultureInfo info in getCultureInfo)
            {
                // Compares against the culture's three-letter ISO region name, uppercased in the
                // same way as the input. The first culture that matches wins, so when several
                // cultures share one name, the order GetCultures returns them in decides which
                // symbol comes back.
                if (new RegionInfo(info.Name).ThreeLetterISORegionName.ToUpper() == name)
                    return info.NumberFormat.CurrencySymbol;
            }
            // Reached only when no installed specific culture has a region whose three-letter name
            // equals the input.
            return null;
        }

        /// <summary>
        /// Every table entry is fetched by numeric id through this one helper. The ids carry no
        /// meaning in this file, so the strings come only from StringTable.
        /// </summary>
        private static string Text(int id)
        {
            return StringTable.GetString(id);
        }

        /// <summary>
        /// Adds 109 pairs, each taken from two separate string-table ids. Because Add is used
        /// rather than the indexer, a repeated key string stops construction instead of overwriting
        /// an entry.
        /// </summary>
        private Dictionary<string, string> initialCountryName()
        {
            // A fresh dictionary per call, built with the default comparer, so key lookups are
            // ordinal and case-sensitive.
            Dictionary<string, string> dicCountry = new Dictionary<string, string>();
            // Each row's second id reappears as a key id in initialSymbol. Here id 32834 is a
            // value in this table and the first key in the symbol table, which links the two
            // tables entry by entry.
            dicCountry.Add(Text(32811), Text(32834));
            dicCountry.Add(Text(32841), Text(32880));
            dicCountry.Add(Text(32887), Text(32916));
            dicCountry.Add(Text(32923), Text(32950));
            dicCountry.Add(Text(32957), Text(32990));
            dicCountry.Add(Text(32997), Text(33038));
            dicCountry.Add(Text(33045), Text(33074));
            dicCountry.Add(Text(33081), Text(33112));
            dicCountry.Add(Text(33119), Text(33146));
            dicCountry.Add(Text(33153), Text(33180));
            dicCountry.Add(Text(33187), Text(33216));
            dicCountry.Add(Text(33223), Text(33258));
            // Key and value ids do not follow a fixed step; here the value id is 81 past the key
            // id. The ids must be read row by row, not computed.
            dicCountry.Add(Text(33265), Text(33346));
            dicCountry.Add(Text(33353), Text(33380));
            dicCountry.Add(Text(33387), Text(33412));
            dicCountry.Add(Text(33419), Text(33442));
            dicCountry.Add(Text(33449), Text(33498));
            dicCountry.Add(Text(33505), Text(33532));
            dicCountry.Add(Text(33539), Text(33566));
            dicCountry.Add(Text(33573), Text(33616));
            dicCountry.Add(Text(33623), Text(33644));
            dicCountry.Add(Text(33651), Text(33690));
            dicCountry.Add(Text(33697), Text(33724));
            dicCountry.Add(Text(33731), Text(33764));
            dicCountry.Add(Text(33771), Text(33796));
            dicCountry.Add(Text(33803), Text(33822));
            dicCountry.Add(Text(33829), Text(33872));
            dicCountry.Add(Text(33879), Text(33906));
            dicCountry.Add(Text(33913), Text(33960));
            dicCountry.Add(Text(33967), Text(34010));
            dicCountry.Add(Text(34017), Text(34040));
            dicCountry.Add(Text(34047), Text(34082));
            dicCountry.Add(Text(34089), Text(34116));
            dicCountry.Add(Text(34123), Text(34166));
            dicCountry.Add(Text(34173), Text(34240));
            dicCountry.Add(Text(34247), Text(34270));
            dicCountry.Add(Text(34277), Text(34300));
            dicCountry.Add(Text(34307), Text(34338));
            dicCountry.Add(Text(34345), Text(34380));
            dicCountry.Add(Text(34387), Text(34416));
            dicCountry.Add(Text(34423), Text(34450));
            dicCountry.Add(Text(34457), Text(34490));
            dicCountry.Add(Text(34497), Text(34530));
            dicCountry.Add(Text(34537), Text(34566));
            dicCountry.Add(Text(34573), Text(34600));
            dicCountry.Add(Text(34607), Text(34630));
            dicCountry.Add(Text(34637), Text(34670));
            dicCountry.Add(Text(34677), Text(34696));
            dicCountry.Add(Text(34703), Text(34738));
            dicCountry.Add(Text(34745), Text(34772));
            dicCountry.Add(Text(34779), Text(34808));
            dicCountry.Add(Text(34815), Text(34834));
            dicCountry.Add(Text(34841), Text(34866));
            dicCountry.Add(Text(34873), Text(34906));
            dicCountry.Add(Text(34913), Text(34948));
            dicCountry.Add(Text(34955), Text(34990));
            dicCountry.Add(Text(34997), Text(35026));
            dicCountry.Add(Text(35033), Text(35050));
            dicCountry.Add(Text(35057), Text(35078));
            dicCountry.Add(Text(35085), Text(35112));
            dicCountry.Add(Text(35119), Text(35148));
            dicCountry.Add(Text(35155), Text(35186));
            dicCountry.Add(Text(35193), Text(35224));
            dicCountry.Add(Text(35231), Text(35264));
            dicCountry.Add(Text(35271), Text(35302));
            dicCountry.Add(Text(35309), Text(35332));
            dicCountry.Add(Text(35339), Text(35372));
            dicCountry.Add(Text(35379), Text(35416));
            dicCountry.Add(Text(35423), Text(35452));
            dicCountry.Add(Text(35459), Text(35482));
            dicCountry.Add(Text(35489), Text(35546));
            dicCountry.Add(Text(35553), Text(35590));
            dicCountry.Add(Text(35597), Text(35632));
            dicCountry.Add(Text(35639), Text(35666));
            dicCountry.Add(Text(35673), Text(35698));
            dicCountry.Add(Text(35705), Text(35724));
            dicCountry.Add(Text(35731), Text(35760));
            dicCountry.Add(Text(35767), Text(35794));
            dicCountry.Add(Text(35801), Text(35834));
            dicCountry.Add(Text(35841), Text(35870));
            dicCountry.Add(Text(35877), Text(35910));
            dicCountry.Add(Text(35917), Text(35942));
            dicCountry.Add(Text(35949), Text(35972));
            dicCountry.Add(Text(35979), Text(36010));
            dicCountry.Add(Text(36017), Text(36042));
            dicCountry.Add(Text(36049), Text(36086));
            dicCountry.Add(Text(36093), Text(36130));
            dicCountry.Add(Text(36137), Text(36162));
            dicCountry.Add(Text(36169), Text(36202));
            dicCountry.Add(Text(36209), Text(36242));
            dicCountry.Add(Text(36249), Text(36280));
            dicCountry.Add(Text(36287), Text(36312));
            dicCountry.Add(Text(36319), Text(36354));
            dicCountry.Add(Text(36361), Text(36392));
            dicCountry.Add(Text(36399), Text(36422));
            dicCountry.Add(Text(36429), Text(36464));
            dicCountry.Add(Text(36471), Text(36498));
            dicCountry.Add(Text(36505), Text(36558));
            dicCountry.Add(Text(36565), Text(36588));
            dicCountry.Add(Text(36595), Text(36622));
            dicCountry.Add(Text(36629), Text(36658));
            dicCountry.Add(Text(36665), Text(36706));
            dicCountry.Add(Text(36713), Text(36754));
            dicCountry.Add(Text(36761), Text(36786));
            dicCountry.Add(Text(36793), Text(36822));
            dicCountry.Add(Text(36829), Text(36864));
            dicCountry.Add(Text(36871), Text(36898));
            dicCountry.Add(Text(36905), Text(36926));
            // Last pair. Its value id 36964 is the last key added in initialSymbol.
            dicCountry.Add(Text(36933), Text(36964));
            return dicCountry;
        }
        /// <summary>
        /// Adds 113 pairs. Its first 89 keys follow Countryname's values in order, and four extra
        /// keys are placed among the rest. Values may repeat freely, since Dictionary only requires
        /// unique keys.
        /// </summary>
        private Dictionary<string, string> initialSymbol()
        {
            // Like the first table, this uses the default case-sensitive comparer, so a chained
            // lookup must pass the exact string Countryname returned.
            Dictionary<string, string> dicCountry = new Dictionary<string, string>();
            // Value ids are reused across many keys. For example, id 36981 is the value for many
            // rows, so one symbol string can belong to several keys.
            dicCountry.Add(Text(32834), Text(36971));
            dicCountry.Add(Text(32880), Text(36978));
            dicCountry.Add(Text(32916), Text(36981));
            dicCountry.Add(Text(32950), Text(36984));
            dicCountry.Add(Text(32990), Text(36981));
            dicCountry.Add(Text(33038), Text(36987));
            dicCountry.Add(Text(33074), Text(36981));
            dicCountry.Add(Text(33112), Text(36981));
            dicCountry.Add(Text(33146), Text(36994));
            dicCountry.Add(Text(33180), Text(36999));
            dicCountry.Add(Text(33216), Text(36981));
            dicCountry.Add(Text(33258), Text(37006));
            // Some values come from ids outside the block the keys use, such as 16024 here. They
            // are read through the same StringTable call.
            dicCountry.Add(Text(33346), Text(16024));
            dicCountry.Add(Text(33380), Text(37011));
            dicCountry.Add(Text(33412), Text(37014));
            dicCountry.Add(Text(33442), Text(37019));
            dicCountry.Add(Text(33498), Text(36981));
            dicCountry.Add(Text(33532), Text(37024));
            dicCountry.Add(Text(33566), Text(36981));
            dicCountry.Add(Text(33616), Text(36981));
            dicCountry.Add(Text(33644), Text(36981));
            dicCountry.Add(Text(33690), Text(37027));
            dicCountry.Add(Text(33724), Text(36981));
            dicCountry.Add(Text(33764), Text(37030));
            dicCountry.Add(Text(33796), Text(37033));
            dicCountry.Add(Text(33822), Text(37038));
            dicCountry.Add(Text(33872), Text(37041));
            dicCountry.Add(Text(33906), Text(37046));
            dicCountry.Add(Text(33960), Text(37051));
            dicCountry.Add(Text(34010), Text(36981));
            dicCountry.Add(Text(34040), Text(37058));
            dicCountry.Add(Text(34082), Text(36981));
            dicCountry.Add(Text(34116), Text(37046));
            dicCountry.Add(Text(34166), Text(37061));
            dicCountry.Add(Text(34240), Text(37058));
            dicCountry.Add(Text(34270), Text(36981));
            dicCountry.Add(Text(34300), Text(37064));
            dicCountry.Add(Text(34338), Text(37058));
            dicCountry.Add(Text(34380), Text(37067));
            dicCountry.Add(Text(34416), Text(37058));
            dicCountry.Add(Text(34450), Text(36981));
            dicCountry.Add(Text(34490), Text(37070));
            dicCountry.Add(Text(34530), Text(36981));
            dicCountry.Add(Text(34566), Text(37073));
            dicCountry.Add(Text(34600), Text(37046));
            // This key is present with an empty-string value. ContainsKey or TryGetValue succeeds
            // for it, so callers that need a symbol must check the value for emptiness as well.
            dicCountry.Add(Text(34630), "");
            dicCountry.Add(Text(34670), Text(37078));
            dicCountry.Add(Text(34696), Text(37083));
            dicCountry.Add(Text(34738), Text(37058));
            dicCountry.Add(Text(34772), Text(37086));
            dicCountry.Add(Text(34808), Text(37089));
            dicCountry.Add(Text(34834), Text(37027));
            dicCountry.Add(Text(34866), Text(37058));
            dicCountry.Add(Text(34906), Text(37014));
            dicCountry.Add(Text(34948), Text(37094));
            dicCountry.Add(Text(34990), Text(37094));
            dicCountry.Add(Text(35026), Text(37014));
            dicCountry.Add(Text(35050), Text(37097));
            dicCountry.Add(Text(35078), Text(37100));
            dicCountry.Add(Text(35112), Text(37058));
            dicCountry.Add(Text(35148), Text(36981));
            dicCountry.Add(Text(35186), Text(37105));
            dicCountry.Add(Text(35224), Text(37110));
            dicCountry.Add(Text(35264), Text(37117));
            dicCountry.Add(Text(35302), Text(37122));
            dicCountry.Add(Text(35332), Text(36981));
            dicCountry.Add(Text(35372), Text(37125));
            // Another value read from a distant id, 18224, in the same way as row 176.
            dicCountry.Add(Text(35416), Text(18224));
            dicCountry.Add(Text(35452), Text(36981));
            dicCountry.Add(Text(35482), Text(37122));
            dicCountry.Add(Text(35546), Text(36984));
            dicCountry.Add(Text(35590), Text(36981));
            dicCountry.Add(Text(35632), Text(37128));
            dicCountry.Add(Text(35666), Text(37133));
            dicCountry.Add(Text(35698), Text(37046));
            dicCountry.Add(Text(35724), Text(37083));
            dicCountry.Add(Text(35760), Text(37122));
            dicCountry.Add(Text(35794), Text(37136));
            dicCountry.Add(Text(35834), Text(37143));
            dicCountry.Add(Text(35870), Text(37148));
            dicCountry.Add(Text(35910), Text(37038));
            dicCountry.Add(Text(35942), Text(37155));
            dicCountry.Add(Text(35972), Text(37083));
            dicCountry.Add(Text(36010), Text(37160));
            dicCountry.Add(Text(36042), Text(37167));
            dicCountry.Add(Text(36086), Text(37058));
            dicCountry.Add(Text(36130), Text(37083));
            dicCountry.Add(Text(36162), Text(37174));
            dicCountry.Add(Text(36202), Text(37122));
            dicCountry.Add(Text(36242), Text(36981));
            // First of the four keys not reached from Countryname. It can be found only by a
            // direct lookup on CountrySymbol.
            dicCountry.Add(Text(37183), Text(36981));
            dicCountry.Add(Text(37190), Text(37197));
            // The value here comes from id 30435, outside the main value block, like rows 176 and
            // 231.
            dicCountry.Add(Text(37200), Text(30435));
            dicCountry.Add(Text(36280), Text(37122));
            dicCountry.Add(Text(36312), Text(37046));
            // Key and value use the same id 36354, so the lookup returns its own key string.
            dicCountry.Add(Text(36354), Text(36354));
            dicCountry.Add(Text(36392), Text(36981));
            dicCountry.Add(Text(36422), Text(37058));
            dicCountry.Add(Text(36464), Text(37207));
            dicCountry.Add(Text(36498), Text(37214));
            dicCountry.Add(Text(36558), Text(37217));
            // The second empty-string value, handled the same way as the row at id 34630.
            dicCountry.Add(Text(36588), "");
            // The last of the four extra keys, placed among the chained rows and not at the end.
            dicCountry.Add(Text(37224), Text(37231));
            dicCountry.Add(Text(36622), Text(36981));
            dicCountry.Add(Text(36658), Text(37234));
            dicCountry.Add(Text(36706), Text(37058));
            dicCountry.Add(Text(36754), Text(36981));
            dicCountry.Add(Text(36786), Text(37237));
            dicCountry.Add(Text(36822), Text(37014));
            dicCountry.Add(Text(36864), Text(37242));
            dicCountry.Add(Text(36898), Text(37247));
            dicCountry.Add(Text(36926), Text(37083));
            // Closes the chain. Id 36964, the last value in Countryname, maps here, so every
            // Countryname value has a matching key in this table.
            dicCountry.Add(Text(36964), Text(37250));
            return dicCountry;
        }
    }
}
