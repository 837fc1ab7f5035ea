using System;

namespace JalviNo.eShop.BusinessApp.Core.BaseModel
{
	public class ItemBarcodeDTO
	{
		/// <summary>
		///商品生产日期
		/// </summary>
		public DateTime? produce_date { get; set; }

		/// <summary>
		/// 商品过期日期
		/// </summary>
		public DateTime? valid_date { get; set; }

		/// <summary>
		/// 商品条码
		/// </summary>
		public string item_barcode { get; set; }

		/// <summary>
		/// 租户下门店
		/// </summary>
		public string branch_no { get; set; }

		/// <summary>
		/// 商品编号
		/// </summary>
		public string item_no { get; set; }

		/// <summary>
		/// 库存数量
		/// </summary>
		public decimal? stock_qty { get; set; }

		/// <summary>
		/// 销售单价
		/// </summary>
		public decimal? price { get; set; }

		/// <summary>
		/// 调价单编号
		/// </summary>
		public string pi_sheet_no { get; set; }
	}
}
