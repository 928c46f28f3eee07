namespace Belronix.Web.API.v2.Models
{
	/// <summary>
	/// LineConverter reads every Line as a new Item.
	/// </summary>
	public abstract class Line : BaseItem
	{
	}
}
