/*
 * Abstract base whose JSON is always read through LineConverter.
 */
using Newtonsoft.Json;

namespace Belronix.Web.API.v2.Models
{
	[JsonConverter(typeof(LineConverter))]
	public abstract class BaseItem
	{
	}
}
