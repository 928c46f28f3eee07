/*
 * Defines the JSON reader for BaseItem and the order submission response. When Json.NET reads a
 * value typed as BaseItem, LineConverter creates a new Item and fills it from the incoming JSON,
 * so every such value comes back as an Item whatever its shape. OrderResponse reports the
 * confirmation number, a created flag and any errors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

public class LineConverter : Newtonsoft.Json.JsonConverter
{
	public override void WriteJson(Newtonsoft.Json.JsonWriter writer, object value, Newtonsoft.Json.JsonSerializer serializer)
	{
		serializer.Serialize(writer, value);
	}

	public override object ReadJson(Newtonsoft.Json.JsonReader reader, Type objectType, object existingValue, Newtonsoft.Json.JsonSerializer serializer)
	{
		// objectType and existingValue are ignored; Populate then copies each matching JSON member
		// onto this fresh object.
		Belronix.Web.API.v2.Models.Item item = new Belronix.Web.API.v2.Models.Item();
		serializer.Populate(reader, item);
		return item;
	}

	/// <summary>
	/// Consulted when the converter sits in a serializer's converter list; the JsonConverter
	/// attribute on BaseItem applies it without this check.
	/// </summary>
	public override bool CanConvert(Type objectType)
	{
		return objectType == typeof(Belronix.Web.API.v2.Models.Line);
	}
}

namespace Belronix.Web.API.v2.Models
{
	[DataContract(Namespace="")]
	public class OrderResponse
	{
		/// <summary>
		/// Nullable, so it can be sent as null instead of a number.
		/// </summary>
		[DataMember(Order=1)]
		[TypeAttribute("No")]
		[Description("Confirmation number of the order. ")]
		public int? ConfirmationNumber { get; set; }
		[DataMember(Order=2)]
		[Description("When the order was created ")]
		[TypeAttribute("No")]
		public bool Created { get; set; }
		[ActualName("Product Id")]
		[DataMember(Order=3)]
		[TypeAttribute("No")]
		public List<Error> Errors { get; set; }
	}
}
