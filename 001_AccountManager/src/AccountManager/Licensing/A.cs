/*
 * Holds plain data for the licensing flow: a license's active and expired state with its key, a
 * validation outcome with its message, and a fixed set of edition tiers. LicenseTier objects come
 * only from its four static properties. Each property pairs an Edition value with a sort value and
 * a seat count, and fills every display text from StringResources by numeric id.
 */
using System.Windows.Forms;
using QlmLicenseLib;
using IXVANORLocalization;

using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.DocObjects.Tables;
using Rhino.Geometry;
using Rhino.UI;
using Rhino.Input.Custom;


namespace AccountManager.Licensing
{
    class LicenseInfo
    {
        internal bool IsActive;
        /// <summary>
        /// Stores the three values as given, with no checks, so a null key stays null.
        /// </summary>
        public LicenseInfo(bool isActive, string licenseKey, bool isExpired)
        {
            IsActive = isActive;
            LicenseKey = licenseKey;
            IsExpired = isExpired;
        }

        internal string LicenseKey;
        internal bool IsExpired;
    }
    class ValidationResult
    {
        internal bool IsValid;
        /// <summary>
        /// Stores the message as given; nothing here ties its text to IsValid.
        /// </summary>
        internal ValidationResult(bool isValid, string message)
        {
            IsValid = isValid;
            Message = message;
        }

        internal string Message;
    }
    class LicenseTier
    {
        internal string Title;
        internal string Code;
        internal string Summary;
        internal string Description;
        /// <summary>
        /// The values are 0x13 for Standard, 0x14 for Professional, 0x15 for Enterprise and 0x17
        /// for Trial.
        /// </summary>
        internal int SortOrder;
        internal string PriceLabel;
        internal string Unit;
        internal int Seats;
        internal int Discount;
        internal string Footer;
        internal Edition Edition;
        internal string Subtitle;

        /// <summary>
        /// Private, so instances come only from the static properties below.
        /// </summary>
        private LicenseTier()
        {
        }

        /// <summary>
        /// Expression-bodied, so each read builds a new object and calls ReadString again. Changing
        /// a returned tier never affects the next read. Trial shares PriceLabel 1419 with Standard,
        /// and shares Unit 1438 and Footer 1451 with all four tiers.
        /// </summary>
        internal static LicenseTier Trial => new LicenseTier { Edition = Edition.Trial, Title = StringResources.ReadString(1151), Subtitle = StringResources.ReadString(1200), Summary = StringResources.ReadString(1309), Description = StringResources.ReadString(1386), SortOrder = 0x17, PriceLabel = StringResources.ReadString(1419), Unit = StringResources.ReadString(1438), Seats = 0x6, Discount = 0x0, Footer = StringResources.ReadString(1451) };

        internal static LicenseTier Standard => new LicenseTier { Edition = Edition.Standard, Title = StringResources.ReadString(1528), Subtitle = StringResources.ReadString(1565), Summary = StringResources.ReadString(1672), Description = StringResources.ReadString(1749), SortOrder = 0x13, PriceLabel = StringResources.ReadString(1419), Unit = StringResources.ReadString(1438), Seats = 0x5, Discount = 0x0, Footer = StringResources.ReadString(1451) };

        /// <summary>
        /// Only Professional and Enterprise have their own PriceLabel ids. Discount is 0 in all
        /// four tiers.
        /// </summary>
        internal static LicenseTier Professional => new LicenseTier { Edition = Edition.Pro, Title = StringResources.ReadString(1782), Subtitle = StringResources.ReadString(1817), Summary = StringResources.ReadString(1926), Description = StringResources.ReadString(2003), SortOrder = 0x14, PriceLabel = StringResources.ReadString(2036), Unit = StringResources.ReadString(1438), Seats = 0x2, Discount = 0x0, Footer = StringResources.ReadString(1451) };

        internal static LicenseTier Enterprise => new LicenseTier { Edition = Edition.Enterprise, Title = StringResources.ReadString(2049), Subtitle = StringResources.ReadString(2086), Summary = StringResources.ReadString(2195), Description = StringResources.ReadString(2272), SortOrder = 0x15, PriceLabel = StringResources.ReadString(2305), Unit = StringResources.ReadString(1438), Seats = 0x4, Discount = 0x0, Footer = StringResources.ReadString(1451) };
    }
}
