using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models.Cam
{
    /// <summary>
    /// Specifies the type of data requried to pass the MoreThanARing catalog information.
    /// </summary>
    [DataContract(Namespace = "")]
    public enum CamJobMoreThanARingOption
    {
        /// <summary>
        /// Does not provide any catalog number to the CamJob.
        /// </summary>
        [EnumMember]
        None,

        /// <summary>
        /// Applies a book id to the CamJob.
        /// </summary>
        [EnumMember]
        Book,

        /// <summary>
        /// A link between the <see cref="CamJob.BookId"/> and <see cref="CamJob.CatalogNumber"/> to retrieve a complete serial number.
        /// </summary>
        [EnumMember]
        Digital
    }
}
