/*
 * Lists the currencies the API accepts or reports. Each currency is a named member with a fixed
 * integer value and a CurrencyOptionMetaData attribute whose Currency text is the same three
 * letters as the member name. The DataContract and EnumMember attributes let
 * DataContractSerializer write and read a member by its name, so CAD crosses the wire as the text
 * CAD rather than the number 2. The explicit numbers run from 0 through 95 without gaps and matter
 * wherever the enum is cast to or from an integer. The first five members stand apart, and from
 * AED at 5 onward the members run in alphabetical order of their codes.
 */
using System.Runtime.Serialization;
using Belronix.Web.API.v2.Models.Attributes;

namespace Belronix.Web.API.v2.Models {
    /// <summary>
    /// An empty Namespace places the contract in no XML namespace, so serialized values of this
    /// type carry no namespace URI, and changing it would change the XML that clients must send and
    /// accept.
    /// </summary>
    [DataContract(Namespace = "")]
    public enum CurrencyOption {

        /// <summary>
        /// USD holds 0, so default(CurrencyOption), a field never assigned, and an integer 0 cast
        /// to this type all mean USD; a currency left out of a request is therefore read the same
        /// as an explicit USD.
        /// </summary>
        [EnumMember]
        [CurrencyOptionMetaData(Currency = "USD")]
        USD = 0,

        /// <summary>
        /// Each member repeats EnumMember because DataContractSerializer only accepts members of a
        /// DataContract enum that carry it; a member added without it cannot be serialized.
        /// </summary>
        [EnumMember]
        [CurrencyOptionMetaData(Currency = "GBP")]
        GBP = 1,

        /// <summary>
        /// The Currency text in each CurrencyOptionMetaData matches the member name letter for
        /// letter, so code that reads the attribute and code that reads the enum name get the same
        /// three letters; keeping a new member's attribute and name equal keeps it in line with the
        /// rest.
        /// </summary>
        [EnumMember]
        [CurrencyOptionMetaData(Currency = "CAD")]
        CAD = 2,

        /// <summary>
        /// EUR is 3 and sits outside the alphabetical run, so ordering members by number does not
        /// order them by code.
        /// </summary>
        [EnumMember]
        [CurrencyOptionMetaData(Currency = "EUR")]
        EUR = 3,

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "AUD")]
        AUD = 4,

        /// <summary>
        /// AED starts the alphabetical run that covers values 5 to 95; USD, GBP, CAD, EUR and AUD
        /// hold 0 to 4 and do not appear in that run.
        /// </summary>
        [EnumMember]
        [CurrencyOptionMetaData(Currency = "AED")]
        AED = 5, //UAE

        /// <summary>
        /// No EnumMember here sets Value, so the serialized text is the member name itself;
        /// renaming a member changes what clients send and receive, and DataContractSerializer
        /// matches the name exactly, so lowercase usd is not read as USD.
        /// </summary>
        [EnumMember]
        [CurrencyOptionMetaData(Currency = "AFN")]
        AFN = 6, //Afghan_Afghani

        /// <summary>
        /// The member ALL is a currency code like its neighbours; this enum has no member that
        /// stands for every currency.
        /// </summary>
        [EnumMember]
        [CurrencyOptionMetaData(Currency = "ALL")]
        ALL = 7, //Albanian_Lek

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "AMD")]
        AMD = 8, //Armenia_Dram

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "ARS")]
        ARS = 9, //Argentina_Peso

        /// <summary>
        /// The values follow declaration order one by one, so a member's value equals its position
        /// counted from zero: BAM is the eleventh member and holds 10.
        /// </summary>
        [EnumMember]
        [CurrencyOptionMetaData(Currency = "BAM")]
        BAM = 10, //Bosnia

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "BDT")]
        BDT = 11, //Bangladeshi_Taka

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "BOB")]
        BOB = 12, //Bolivian_Boliviano

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "BRL")]
        BRL = 13, //Brazil_Real

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "BZD")]
        BZD = 14, //Belize

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "CHF")]
        CHF = 15, //Swiss_Franc

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "CLP")]
        CLP = 16, //Chile

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "CNY")]
        CNY = 17, //China_Yuan

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "COP")]
        COP = 18, //Colombia_Peso

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "CRC")]
        CRC = 19, //Costa_Rica_Colon

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "CZK")]
        CZK = 20, //Czech_Koruna

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "DKK")]
        DKK = 21, //Denmark_Krone	

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "DOP")]
        DOP = 22, //Dominican Rep.

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "DZD")]
        DZD = 23, //Dinar

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "EEK")]
        EEK = 24, //Estonian_Kroon

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "EGP")]
        EGP = 25, //Egypt

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "ETB")]
        ETB = 26, //Ethiopian_Birr

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "GEL")]
        GEL = 27, //Georgia

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "GTQ")]
        GTQ = 28, //Guatemala

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "HKD")]
        HKD = 29, //Hong_Kong_Dollar	

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "HNL")]
        HNL = 30, //Honduras_Lempira

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "HRK")]
        HRK = 31, //Croatian_Kuna

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "HUF")]
        HUF = 32, //Hungary_G

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "IDR")]
        IDR = 33, //Indonesia

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "ILS")]
        ILS = 34, //Israeli_New_Shekel

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "INR")]
        INR = 35, //Indian_Rupee	

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "IQD")]
        IQD = 36, //Iraq

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "IRR")]
        IRR = 37, //Iran	

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "ISK")]
        ISK = 38, //Iceland

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "JMD")]
        JMD = 39, //Jamaican_Dollar

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "JOD")]
        JOD = 40, //Jordanian_Dinar

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "JPY")]
        JPY = 41, //Japan	

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "KES")]
        KES = 42, //Kenyan_Shilling

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "KGS")]
        KGS = 43, //Kyrgyzstan

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "KHR")]
        KHR = 44, //Cambodian_Riels

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "KRW")]
        KRW = 45, //Korea	

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "KWD")]
        KWD = 46, //Kuwaiti_Dinar

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "KZT")]
        KZT = 47, //Kazakhstan

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "LAK")]
        LAK = 48, //Laos

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "LBP")]
        LBP = 49, //Lebanon

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "LKR")]
        LKR = 50, //Sri_Lankan_Rupee

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "LTL")]
        LTL = 51, //Lithuanian_Litas

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "LVL")]
        LVL = 52, //Latvian_Lats

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "LYD")]
        LYD = 53, //Libyan Arab

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "MAD")]
        MAD = 54, //Morocco

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "MKD")]
        MKD = 55, //Macedonian_Denar

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "MNT")]
        MNT = 56, //Mongolia

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "MOP")]
        MOP = 57, //Macau	

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "MVR")]
        MVR = 58, //Maldives

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "MXN")]
        MXN = 59, //Mexico_Peso

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "MYR")]
        MYR = 60, //Malaysian_Ringgit

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "NIO")]
        NIO = 61, //Nicaragua

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "NOK")]
        NOK = 62, //Norwegian_Krone	

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "NPR")]
        NPR = 63, //Nepal

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "NZD")]
        NZD = 64, //New_Zealand_DOLLAR	

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "OMR")]
        OMR = 65, //Oman

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "PAB")]
        PAB = 66, //Panama

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "PEN")]
        PEN = 67, //Peru 

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "PHP")]
        PHP = 68, //Phillipines

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "PKR")]
        PKR = 69, //Pakistani_Rupee

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "PLN")]
        PLN = 70, //Poland_Zloty

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "PYG")]
        PYG = 71, //Paraguay

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "QAR")]
        QAR = 72, //Qatari_Riyal

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "RSD")]
        RSD = 73, //Serbia

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "RUB")]
        RUB = 74, //Russia_Fed	

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "RWF")]
        RWF = 75, //Rwandan_Franc

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "SAR")]
        SAR = 76, //Saudi_Riyal

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "SEK")]
        SEK = 77, //Sweden	

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "SGD")]
        SGD = 78, //Singapore

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "SYP")]
        SYP = 79, //Syria

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "THB")]
        THB = 80, //Thailand

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "TJS")]
        TJS = 81, //Tajikistan

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "TMT")]
        TMT = 82, //Turkmenistan

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "TND")]
        TND = 83, //Tunisia

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "TRY")]
        TRY = 84, //Turkey

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "TTD")]
        TTD = 85, //Trinidad_Tobago

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "TWD")]
        TWD = 86, //Taiwan_Dollar_NT

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "UAH")]
        UAH = 87, //Ukraine_Hryvnia

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "UYU")]
        UYU = 88, //Uruguay	

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "UZS")]
        UZS = 89, //Uzbekistan

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "VEB")]
        VEB = 90, //Venezuela

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "VND")]
        VND = 91, //Vietnam

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "XOF")]
        XOF = 92, //CFA_Franc_BCEAO

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "YER")]
        YER = 93, //Yemen

        [EnumMember]
        [CurrencyOptionMetaData(Currency = "ZAR")]
        ZAR = 94, //South_Africa

        /// <summary>
        /// ZWD at 95 is the highest value; an integer above 95 cast to this type gives an unnamed
        /// value that no EnumMember covers, which DataContractSerializer rejects. Because the
        /// numbers are set explicitly, a new member needs an unused number, and renumbering would
        /// change the meaning of any stored or cast integer.
        /// </summary>
        [EnumMember]
        [CurrencyOptionMetaData(Currency = "ZWD")]
        ZWD = 95, //Zimbabwe_Dollar
    }
}
