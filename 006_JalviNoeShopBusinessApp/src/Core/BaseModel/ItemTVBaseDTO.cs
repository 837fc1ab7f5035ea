namespace JalviNo.eShop.BusinessApp.Core.BaseModel
{
	/// <summary>
	///  商品检索
	/// </summary>
	public class ItemTVBaseDTO : BaseItemDTO
	{
		/// <summary>
		/// 会员价
		/// </summary>
		public decimal vip_price { get; set; }

		/// <summary>
		/// 会员价2
		/// </summary>
		public decimal vip_price2 { get; set; }

		/// <summary>
		/// 会员价3
		/// </summary>
		public decimal vip_price3 { get; set; }

		/// <summary>
		/// 会员价4
		/// </summary>
		public decimal vip_price4 { get; set; }

		/// <summary>
		/// 会员价5
		/// </summary>
		public decimal vip_price5 { get; set; }
	}
}
