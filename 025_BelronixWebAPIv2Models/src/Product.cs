using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Belronix.Web.API.v2.Models {

    /// <summary>
    /// The product object.
    /// </summary>
    [DataContract(Namespace = "")]
    public class Product {
        /// <summary>
        ///The unique Belronix product ID.
        /// </summary>        
        [Description("The unique Belronix product ID.")]
        [ActualName("Product Id")]
        [Type("")]

        [DataMember(Order = 1)]
        public int Id { get; set; }

        /// <summary>
        /// The unique identifier for each item. This Sku must be included with any web service request related to product information or ordering.
        /// </summary>
        [DataMember(Order = 2)]
        [ActualName("SKU")]
        [Description(" The unique identifier for each item. This Sku must be included with any web service request related to product information or ordering.")]
        [Type(" B,E")]
        public string SKU { get; set; }

        /// <summary>
        /// The description of the product.
        /// </summary>
        [Description(" The description of the product.")]
        [DataMember(Order = 3)]
        [ActualName("Description ")]
        [Type(" B,E")]
        public string Description { get; set; }

        /// <summary>
        /// The short description for the product that is a combination of Series/ Quality / Size / Polish information.
        /// </summary>
        [Description("The short description for the product that is a combination of Series/ Quality / Size / Polish information.")]
        [Type(" B,E")]
        [ActualName("Short Description ")]
        [DataMember(Order = 4)]
        public string ShortDescription { get; set; }

        /// <summary>
        /// The description for the series (group) for which the item belongs.
        /// </summary>
        [DataMember(Order = 5)]
        [Type(" B,E")]
        [ActualName("Group Description ")]
        [Description("The description for the series (group) for which the item belongs.")]
        public string GroupDescription { get; set; }

        /// <summary>
        /// The html encoded long description for the series (group) for which the item belongs.
        /// </summary>
        [Type(" B,E")]
        [DataMember(Order = 6)]
        [ActualName("Long Group Description ")]
        [Description("The html encoded long description for the series (group) for which the item belongs.")]
        public string LongGroupDescription { get; set; }

        /// <summary>
        /// First category in which the product is included.
        /// </summary>
        [Description("First category in which the product is included.")]
        [Type(" B,E")]
        [DataMember(Order = 7)]
        [ActualName("Merchandising Category 1")]
        public string MerchandisingCategory1 { get; set; }

        /// <summary>
        /// Second category in which the product is included. This is a subcategory of MerchandisingCategory1.    
        /// </summary>
        [Type(" B,E")]
        [ActualName("Merchandising Category 2")]
        [Description("Second category in which the product is included. This is a subcategory of MerchandisingCategory1.")]
        [DataMember(Order = 8)]
        public string MerchandisingCategory2 { get; set; }

        /// <summary>
        /// Third category in which the product is included. This is a subcategory of MerchandisingCategory2.
        /// </summary>
        [ActualName("Merchandising Category 3")]
        [Type(" B,E")]
        [Description("Third category in which the product is included. This is a subcategory of MerchandisingCategory2.")]
        [DataMember(Order = 9)]
        public string MerchandisingCategory3 { get; set; }

        /// <summary>
        /// Fourth category in which the product is included. This is a subcategory of MerchandisingCategory3.
        /// </summary>
        [Type(" B,E")]
        [Description("Fourth category in which the product is included. This is a subcategory of MerchandisingCategory3.")]
        [DataMember(Order = 10)]
        [ActualName("Merchandising Category 4 ")]
        public string MerchandisingCategory4 { get; set; }

        /// <summary>
        /// Fifth category in which the product is included. This is a subcategory of MerchandisingCategory4.
        /// </summary>
        [ActualName("Merchandising Category 5 ")]
        [Type(" B,E")]
        [DataMember(Order = 11)]
        [Description("Fifth category in which the product is included. This is a subcategory of MerchandisingCategory4.")]
        public string MerchandisingCategory5 { get; set; }

        /// <summary>
        /// The list of all web categories of which the product belongs to which includes the Id of the category and its name.
        /// </summary>
        [Type(" E")]
        [Description("The list of all web categories of which the product belongs to which includes the Id of the category and its name.")]
        [DataMember(Order = 12)]
        [ActualName("Web Categories")]
        public List<WebCategory> WebCategories { get; set; }

        /// <summary>
        /// The branded Collection the item belongs to, if applicable.
        /// </summary>
        [Description("The branded Collection the item belongs to, if applicable.")]
        [DataMember(Order = 13)]
        [ActualName("Collection")]
        [Type(" B,E")]
        public string Collection { get; set; }

        /// <summary>
        /// This is the quantity of the item we have in-stock.  If we have more than 10, we will return 10.
        /// </summary>
        [Type(" B,E")]
        [DataMember(Order = 14)]
        [ActualName("OnHand")]
        [Description("This is the quantity of the item we have in-stock.  If we have more than 10, we will return 10.")]
        public decimal? OnHand { get; set; }

        /// <summary>
        /// Value indicating the current status of a product.
        /// </summary>
        [Description("Value indicating the current status of a product.")]
        [DataMember(Order = 15)]
        [ActualName("Status")]
        [Type(" B,E")]
        public string Status { get; set; }

        /// <summary>
        /// Indicates if the product is orderable from Belronix.
        /// </summary>
        [Type("")]
        [Description("Indicates if the product is orderable from Belronix.")]
        [DataMember(Order = 16)]
        [ActualName("Orderable")]
        public bool Orderable { get; set; }

        /// <summary>
        /// A container for the currency code and price of the product.
        /// </summary>
        [Type(" B,E")]
        [DataMember(Order = 17)]
        [Description("A container for the currency code and price of the product.")]
        [ActualName("Price")]
        public Currency Price { get; set; }

        /// <summary>
        /// A container for the currency code and showcase price of the product. Only returned when markups are set for user.
        /// </summary>
        [DataMember(Order = 18)]
        [ActualName("Show Case Price")]
        [Type(" B,E")]
        [Description("A container for the currency code and showcase price of the product. Only returned when markups are set for user.")]
        public Currency ShowcasePrice { get; set; }

        /// <summary>
        /// Indicates if the product is on the price list.
        /// </summary>
        [DataMember(Order = 19)]
        [Description("Indicates if the product is on the price list.")]
        [ActualName("Is On Price List")]
        [Type("")]
        public bool? IsOnPriceList { get; set; }

        /// <summary>
        /// Indicates if the product is sold individually or in a pair. A P followed by a number indicates that it is sold in a pack.
        /// </summary>
        [DataMember(Order = 20)]
        [Description("Indicates if the product is sold individually or in a pair. A P followed by a number indicates that it is sold in a pack.")]
        [ActualName("Unit Of Sale")]
        [Type(" B,E")]
        public string UnitOfSale { get; set; }

        /// <summary>
        /// The weight of product.
        /// </summary>
        [DataMember(Order = 21)]
        [ActualName("Weight")]
        [Description("The weight of product.")]
        [Type(" B,E")]
        public decimal? Weight { get; set; }

        /// <summary>
        /// Unit of measure used to weigh the product.
        /// </summary>
        [Type(" B,E")]
        [ActualName("Weight Unit Of Measure")]
        [DataMember(Order = 22)]
        [Description(" Unit of measure used to weigh the product.")]
        public string WeightUnitOfMeasure { get; set; }

        /// <summary>
        /// Weight of product in grams.
        /// </summary>
        [DataMember(Order = 23)]
        [ActualName("Gram Weight")]
        [Description(" Weight of product in grams.")]
        [Type(" B,E")]
        public decimal? GramWeight { get; set; }

        /// <summary>
        /// Indicates if the product is sizable in Belronix Studio. NOTE: Additional labor charges are applied for sizing a ring.
        /// </summary>        
        [Description("Indicates if the product is sizable in Belronix Studio. NOTE: Additional labor charges are applied for sizing a ring.")]
        [ActualName("Ring Sizable")]
        [DataMember(Order = 24)]
        [Type(" B,E")]
        public bool? RingSizable { get; set; }

        /// <summary>
        /// The default stock size of ring.
        /// </summary>
        [Type(" B,E")]
        [ActualName("Ring Size")]
        [DataMember(Order = 25)]
        [Description("The default stock size of ring.")]
        public decimal? RingSize { get; set; }

        /// <summary>
        ///  Indicates if the ring is exact or approximate size.
        /// </summary>
        [Type(" B,E")]
        [Description("Indicates if the ring is exact or approximate size.")]
        [ActualName("Ring Size Type")]
        [DataMember(Order = 26)]
        public RingSizeType? RingSizeType { get; set; }

        /// <summary>
        /// Maximum time in days of which it could take to fulfill the product if no on-hand inventory is available.
        /// </summary>
        [DataMember(Order = 27)]
        [Description("Maximum time in days of which it could take to fulfill the product if no on-hand inventory is available.")]
        [Type(" B,E")]
        [ActualName("Lead Time")]
        public int? LeadTime { get; set; }

        /// <summary>
        /// The classification of product (ex. Jewelry) that drives the descriptive element attribute variations.
        /// </summary>
        [Type(" B,E")]
        [DataMember(Order = 28)]
        [ActualName("Descriptive Element Group")]
        [Description("The classification of product (ex. Jewelry) that drives the descriptive element attribute variations.")]
        public DescriptiveElementGroup DescriptiveElementGroup { get; set; }

        /// <summary>
        /// A container for a list of the products that the product is set with.
        /// </summary>
        [ActualName("Set With")]
        [DataMember(Order = 29)]
        [Description("A container for a list of the products that the product is set with.")]
        [Type(" E")]
        public List<SetWith> SetWith { get; set; }

        /// <summary>
        /// A container for a list of the products that the product can be set with.
        /// </summary>
        [ActualName("Can Be Set With")]
        [DataMember(Order = 30)]
        [Type("")]
        [Description("A container for a list of the products that the product can be set with.")]
        public List<CanBeSetWith> CanBeSetWith { get; set; }

        /// <summary>
        /// A container for a list of the products that the product is made with.
        /// </summary>
        [ActualName("Made With")]
        [Type(" E")]
        [Description("A container for a list of the products that the product is made with.")]
        [DataMember(Order = 31)]
        public List<MadeWith> MadeWith { get; set; }

        /// <summary>
        /// Full URL to the Stone map image if applicable.
        /// </summary>
        [Description("Full URL to the Stone map image if applicable.")]
        [Type("")]
        [DataMember(Order = 32)]
        [ActualName("Stone Map Image")]
        public string StoneMapImage { get; set; }

        /// <summary>
        /// A container for a list of all the product’s images.
        /// </summary>
        [Type(" E")]
        [Description("A container for a list of all the product’s images.")]
        [DataMember(Order = 33)]
        [ActualName("Item Images")]
        public List<Image> Images { get; set; }

        /// <summary>
        /// A container for a list of all the product’s group images.
        /// </summary>
        [Description("A container for a list of all the product’s group images.")]
        [Type(" E")]
        [DataMember(Order = 34)]
        [ActualName("Group Images")]
        public List<Image> GroupImages { get; set; }

        /// <summary>
        /// A container for a list of all the item videos for the product.
        /// </summary>
        [DataMember(Order = 35)]
        [ActualName("Item Videos")]
        [Description("A container for a list of all the item videos for the product.")]
        [Type(" E")]
        public List<Video> Videos { get; set; }

        /// <summary>
        ///  A container for a list of all the group videos that are associated with the product.
        /// </summary>
        [Type(" E")]
        [Description("A container for a list of all the group videos that are associated with the product.")]
        [DataMember(Order = 36)]
        [ActualName("Group Videos")]
        public List<Video> GroupVideos { get; set; }

        /// <summary>
        ///  A container for a list of all the product’s configurations, if applicable.
        /// </summary>
        [Type(" E")]
        [ActualName("Configuration Model")]
        [DataMember(Order = 37)]
        [Description("A container for a list of all the product’s configurations, if applicable.")]
        public ConfigurationModel ConfigurationModel { get; set; }

        /// <summary>
        ///  A the product’s configurations model id, if applicable.
        /// </summary>
        [ActualName("Configuration Model Id")]
        [DataMember(Order = 38)]
        [Description("A the product’s configurations model id, if applicable.")]
        [Type(" E")]
        public int ConfigurationModelId { get; set; }

        /// <summary>
        /// Date the product was added/created in Belronix’s inventory.
        /// </summary>
        [Description(" Date the product was added/created in Belronix’s inventory.")]
        [Type(" B,E")]
        [DataMember(Order = 39)]
        [ActualName("Creation Date")]
        public DateTime CreationDate { get; set; }

        /// <summary>
        ///  A flag that indicates if a Belronix employee has specifically flagged the item as ready to wear.
        /// </summary>
        [ActualName("Ready To Wear")]
        [Type(" B,E")]
        [Description("A flag that indicates if a Belronix employee has specifically flagged the item as ready to wear.")]
        [DataMember(Order = 40)]
        public bool ReadyToWear { get; set; }

        /// <summary>
        /// A decimal value that indicates that the price of this product can be discounted by this percentage.
        /// </summary>
        [Type(" B,E")]
        [ActualName("Discount Percentage")]
        [Description("A decimal value that indicates that the price of this product can be discounted by this percentage.")]
        [DataMember(Order = 41)]
        public decimal DiscountPercent { get; set; }

        /// <summary>
        /// The AGTA code for the product.
        /// </summary>
        [DataMember(Order = 42)]
        [ActualName("AGTA Code")]
        [Description(" The AGTA code for the product.")]
        [Type(" B,E")]
        public string AGTA { get; set; }

        /// <summary>
        /// Indicates earring post type of the item.
        /// </summary>
        [Type(" B,E")]
        [Description("Indicates earring post type of the item.")]
        [ActualName("Is Earring Post")]
        [DataMember(Order = 43)]
        public string EarringPostType { get; set; }

        /// <summary>
        /// Indicates the high level product type of the item.
        /// </summary>
        [DataMember(Order = 44)]
        [Type(" B,E")]
        [ActualName("Product Type")]
        [Description("Indicates the high level product type of the item.")]
        public string ProductType { get; set; }

        /// <summary>
        /// Indicates if product is polished.
        /// </summary>
        [Name("Is Polished")]
        [JsonIgnore]
        [Description("Indicates if product is polished.")]
        [Type("")]
        public bool IsPolished { get; set; }

        /// <summary>
        /// A container for a list of product specifications.
        /// </summary>
        [DataMember(Order = 45)]
        [Type(" E")]
        [ActualName("Specifications")]
        [Description("A container for a list of product specifications.")]
        public List<Specification> Specifications { get; set; }

        /// <summary>
        /// A container for a list of product publications.
        /// </summary>
        [Type(" E")]
        [Description("A container for a list of product publications.")]
        [ActualName("Publications")]
        [DataMember(Order = 46)]
        public List<Publication> Publications { get; set; }

        /// <summary>
        /// The product filters for a product: Metal type, Karat, Metal color, Product Type, and Price Range
        /// </summary>
        [DataMember(Order = 47)]
        [Description("The product filters for a product: Metal type, Karat, Metal color, Product Type, and Price Range")]
        [ActualName("SearchFilters")]
        [Type("")]
        public List<SearchFilter> SearchFilters { get; set; }

        /// <summary>
        /// Flag that indicates if the product is hazardous.
        /// </summary>
        [Type("")]
        [DataMember(Order = 48)]
        [Description("Flag that indicates if the product is hazardous.")]
        [ActualName("Hazardous")]
        public bool Hazardous { get; set; }

        /// <summary>
        /// Flag that indicates if the product is heavy.
        /// </summary>
        [DataMember(Order = 49)]
        [ActualName("Heavy")]
        [Type("")]
        [Description("Flag that indicates if the product is heavy.")]
        public bool Heavy { get; set; }

        /// <summary>
        /// ID for the default product group.
        /// </summary>
        [Description("ID for the default product group.")]
        [DataMember(Order = 50)]
        [Type("")]
        [ActualName("DefaultProductGroupId")]
        public int? DefaultProductGroupId { get; set; }

        /// <summary>
        /// Country of origin of the product
        /// </summary>
        [Type("")]
        [Description("Country of origin of the product")]
        [ActualName("CountryOfOrigin")]
        [DataMember(Order = 51)]
        public string CountryOfOrigin { get; set; }
    }
}
