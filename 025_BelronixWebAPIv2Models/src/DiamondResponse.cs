using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Belronix.Web.API.v2.Models
{
	/// <summary>
	/// PageSize and TotalNumberOfDiamonds are plain ints and serialize as 0 when unset.
	/// </summary>
	[DataContract(Namespace = "")]
	public class DiamondResponse
	{

		[DataMember]
		[Name("Diamonds")]
		[Description("")]
		public List<Diamond> Diamonds { get; set; }

		/// <summary>
		/// Used for paging the results. Stores which page the results are currently on.
		/// </summary>
		[Name("Next Page")]
		[DataMember]
		[Description("Used for paging the results. Stores which page the results are currently on.")]
		public string NextPage { get; set; }

		/// <summary>
		/// The max amount of results to be on each page
		/// </summary>
		[DataMember]
		[Description("The max amount of results to be on each page")]
		[Name("Page Size")]
		public int PageSize { get; set; }

		/// <summary>
		/// The total number of diamonds the result is returning.
		/// </summary>
		[DataMember]
		[Description("The total number of diamonds the result is returning.")]
		[Name("Total Number of Diamonds")]
		public int TotalNumberOfDiamonds { get; set; }

        /// <summary>
        /// Diamonds starts empty, so a search with no matches returns an empty list rather than
        /// null. The data contract serializer skips this constructor when reading.
        /// </summary>
        public DiamondResponse()
        {
            Diamonds = new List<Diamond>();
        }
	}
}
