using System.Runtime.Serialization;
using System.ComponentModel;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Belronix.Web.API.v2.Models
{
	/// <summary>
	/// Opt-in: JSON and XML both carry only [DataMember] properties, so a property added without it
	/// never leaves the server. No constructor fills the lists, so Products and MetalMarkets are
	/// null until set, while PageSize and TotalNumberOfProducts always go out, as 0 if unset.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	[DataContract(Namespace = "")]
	public class ProductResponse
	{

		/// <summary>
		/// List of products
		/// </summary>
		[DataMember]
		[Name("Products")]
		[Description("List of products")]
		public List<Product> Products { get; set; }

		/// <summary>
		/// Metal Market for the day
		/// </summary>
		[Name("MetalMarkets")]
		[Description("Metal Market for the day")]
		[DataMember]
		public List<MetalMarket> MetalMarkets { get; set; }

		/// <summary>
		/// Currency Exchange Rate for the day
		/// </summary>
		[DataMember]
		[Name("ExchangeRate")]
		[Description("Currency Exchange Rate for the day")]
		public decimal? ExchangeRate { get; set; }

		/// <summary>
		/// Used for paging the results. Stores which page the results are currently on.
		/// </summary>
		[Name("Next Page")]
		[Description("Used for paging the results. Stores which page the results are currently on.")]
		[DataMember]
		public string NextPage { get; set; }

		/// <summary>
		/// The max amount of results to be on each page
		/// </summary>
		[Name("Page Size")]
		[DataMember]
		[Description("The max amount of results to be on each page")]
		public int PageSize { get; set; }

		/// <summary>
		/// The total number of products the result is returning.
		/// </summary>
		[Name("Total Number of Products")]
		[DataMember]
		[Description("The total number of products the result is returning.")]
		public int TotalNumberOfProducts { get; set; }
	}
}
