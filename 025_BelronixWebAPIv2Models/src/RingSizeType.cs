/*
 * Marks a ring size as approximate or exact; unlike its neighbours, it has no DataContract
 * attribute.
 */
using System.ComponentModel;

namespace Belronix.Web.API.v2.Models {
    public enum RingSizeType {
        [Name("Approximate")]
        [Description("Approximate ring size.")]
        Approximate,
        [Name("Exact")]
        [Description("Exact ring size.")]
        Exact
    }
}
