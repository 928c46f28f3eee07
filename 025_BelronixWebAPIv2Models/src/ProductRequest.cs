/*
 * Carries the parameters of a product query: which products to select (by series, SKU, product id
 * or category), the includes and filters to apply, and the paging values. Because the class is a
 * DataContract, only members marked DataMember are read or written.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using Newtonsoft.Json;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Belronix.Web.API.v2.Models
{
	[Serializable]
	[DataContract(Namespace = "")]
	public class ProductRequest
	{
		[DataMember]
		public List<ProductInclude> Include { get; set; }

		[DataMember]
		public List<ProductFilter> Filter { get; set; }

		/// <summary>
		/// List of series names.
		/// </summary>
		[DataMember]
		public List<string> Series { get; set; }
		
		
		[DataMember]
		[Type("Yes (unless the CategoryId, Series or ProductId is used)")]
		public List<string> SKU { get; set; }

		[DataMember]
		[Type("Yes (unless the CategoryId, Series or Sku is used)")]
		[Description("A list of ints that contain Belronix Product Ids.")]
		public List<int> ProductId { get; set; }

		[DataMember]
		[Type("Yes (unless the Sku, series or productid is used)")]
		[Description("The category id of the set of products.")]
		public List<int> CategoryIds { get; set; }

		[DataMember]
		[Description("The extended product filters applied to a set of products.")]
		public List<AdvancedProductFilter> AdvancedProductFilters { get; set; }

		[DataMember]
		[Type("No")]		
		[Description("")]
		public string NextPage { get; set; }

		[DataMember]
		[Type("No")]		
		[Description("")]
		public int? Page { get; set; }

		[DataMember]
		[Type("No")]		
		[Description("")]
		public int? PageSize { get; set; }

		/// <summary>
		/// This property has no DataMember and is JsonIgnore'd, so neither serializer reads or
		/// writes it. It can only be set in code.
		/// </summary>
		[JsonIgnore]
		[Type("No")]		
		[Description("")]
		public int? TotalNumberOfProducts { get; set; }

		/// <summary>
		/// Json.NET calls this constructor, so these six lists start empty rather than null.
		/// DataContractSerializer skips constructors, so any list missing from XML input stays
		/// null. AdvancedProductFilters is not set here and stays null until assigned.
		/// </summary>
		public ProductRequest()
		{
			Series = new List<string>();
			SKU = new List<string>();
			ProductId = new List<int>();
			CategoryIds = new List<int>();
			Include = new List<ProductInclude>();
			Filter = new List<ProductFilter>();
		}
	}
}
