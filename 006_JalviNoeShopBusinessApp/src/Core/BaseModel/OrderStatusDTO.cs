/*
 * A plain id and display name pair for one order status entry.
 */
namespace JalviNo.eShop.BusinessApp.Core.BaseModel
{
	public class OrderStatusDTO
	{
		public string id { get; set; }

		public string name { get; set; }
	}
}
