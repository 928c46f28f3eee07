namespace Belronix.Web.API.v2.Models
{
	public class Item : Line
	{
	}
}
