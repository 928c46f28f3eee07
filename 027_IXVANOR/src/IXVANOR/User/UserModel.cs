using System.Collections.Generic;
using System.Runtime.Serialization;
using IXVANOR.Product;

namespace IXVANOR.User
{
    /**
    * Data for get licenses response
    * */
    [DataContract]
    internal class DataGetLicensesResponse
    {
        /// <summary>
        /// The JSON name "products" maps to the licence list. It stays null when the response has
        /// no such field.
        /// </summary>
        [DataMember(Name = "products")]
        internal List<IxvanorLicProduct> LicInfo = null;
    }

    /**
    * Data for request new license
    * */
    [DataContract]
    internal class DataGetLicensesRequest
    {
        /// <summary>
        /// These member names are the JSON keys the service expects, so renaming them changes the
        /// wire format.
        /// </summary>
        [DataMember(Name = "user")]
        internal IXVANOR.User.User User = null;

        [DataMember(Name = "product")]
        internal IxvanorProduct Product = null;
    }


    /**
    * Data for login response
    * */
    [DataContract]
    internal class DataLoginResponse
    {
        [DataMember(Name = "user")]
        internal User User = null;

        [DataMember(Name = "userInfo")]
        internal UserInfo Info = null;

        [DataMember(Name = "products")]
        internal List<IxvanorLicProduct> LicInfo = null;
    }

    /**
    * Data for logout request
    * */
    [DataContract]
    internal class DataLogoutRequest
    {
        [DataMember(Name = "user")]
        internal User User = null;
    }

    /**
     * Data for logout response
     */
    [DataContract]
    internal class DataLogoutResponse
    {
    }

    /**
    * Data for user request
    * */
    [DataContract]
    internal class DataUserRequest
    {
        [DataMember(Name = "user")]
        internal User User = null;
    }

    /**
    * Data for user information response
    * */
    [DataContract]
    internal class DataUserInformationResponse
    {
        /// <summary>
        /// The response key is "userInfo", which differs from the field name Info.
        /// </summary>
        [DataMember(Name = "userInfo")]
        internal UserInfo Info = null;
    }
}
