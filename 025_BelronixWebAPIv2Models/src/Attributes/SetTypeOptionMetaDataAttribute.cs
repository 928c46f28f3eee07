using System;

namespace Belronix.Web.API.v2.Models.Attributes {
    /// <summary>
    /// Set Type Attribute that stores descriptive element attribute data for a Set Type.
    /// </summary>
    public class SetTypeOptionMetaDataAttribute : Attribute {
        /// <summary>
        /// If not named where the attribute is applied, SetType reads back null.
        /// </summary>
        private string _setType;
        public string SetType {
            get { return _setType; }
            set { _setType = value; }
        }
    }
}
