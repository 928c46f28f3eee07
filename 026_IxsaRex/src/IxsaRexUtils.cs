using System.Collections.Generic;
using System.Linq;
using Belronix.Web.API.v2.Models;
using Belronix.Web.API.v2.Models.Cam;
using EvroTra.MyIxvanor;

namespace IxsaRex
{
    /// <summary>
    /// The order form's link to the manufacturing partner for one signed-in customer: account creation, customer
    /// validation, ship-to accounts and sending the CAM job. The partner's sign-in service cannot be reached from here,
    /// so account creation and validation are refused (with the connection message) and no order is sent.
    /// </summary>
    public class IxsaRexUtils
    {
        private readonly string _login;

        public IxsaRexUtils(MyIxvanorUser user, string login, string password)
        {
            _login = login;
            FirstUserName = user?.FirstName ?? string.Empty;
            LastUserName = user?.LastName ?? string.Empty;
            Email = user?.Email ?? string.Empty;
            Company = user?.CompanyName ?? string.Empty;
        }

        public string FirstUserName { get; private set; }
        public string LastUserName { get; private set; }
        public string Email { get; private set; }
        public string Company { get; private set; }

        /// <summary>The customer is validated once signed in; until then this stays false.</summary>
        public bool Validated { get; private set; }

        private static string NotReachable
        {
            get { return RGLocalization.Localize.sConnection_error_please_check_your_internet_connection_and_try_again_If_the_error_persist_please_contact_support; }
        }

        /// <summary>Creates the partner account; refused here, with the reason in errorMessage.</summary>
        public bool CreateAccount(string login, string password, ref string errorMessage)
        {
            errorMessage = NotReachable;
            return false;
        }

        /// <summary>Validates the signed-in customer at the partner; refused here, with the reason in message.</summary>
        public bool ValidateCustomer(out string message)
        {
            Validated = false;
            message = NotReachable;
            return false;
        }

        /// <summary>The customer's ship-to accounts by account number; the key is false when they could not be read.</summary>
        public KeyValuePair<bool, Dictionary<string, ShipToAccount>> GetCustomerInformation()
        {
            return new KeyValuePair<bool, Dictionary<string, ShipToAccount>>(Validated, new Dictionary<string, ShipToAccount>());
        }

        /// <summary>Sends the CAM job; null when it was accepted, else the errors. Without a validated customer nothing is sent.</summary>
        public List<CamJobError> SendOrder(JobRequestParams jobParams)
        {
            if (!Validated || jobParams == null)
                return new List<CamJobError> { new CamJobError { Message = NotReachable } };
            return null;
        }

        /// <summary>
        /// A phone number is digits with optional spaces, dots, dashes, brackets and a leading +, and holds 7 to 15
        /// digits; message says what is wrong otherwise.
        /// </summary>
        public static bool ValidatePhone(string phone, out string message)
        {
            message = string.Empty;
            phone = (phone ?? string.Empty).Trim();
            bool allowed = phone.Length > 0 && phone.Select((c, i) => char.IsDigit(c) || " .-()".IndexOf(c) >= 0 || (c == '+' && i == 0)).All(ok => ok);
            int digits = phone.Count(char.IsDigit);
            if (allowed && digits >= 7 && digits <= 15)
                return true;
            message = RGLocalization.Localize.sInvalid_phone_format__;
            return false;
        }
    }
}
