using System.ComponentModel;

namespace JalviNo.eShop.BusinessApp.Core.BaseModel
{
	/// <summary>
	///  提供导出商品的基础字段
	/// </summary>
	public class ExportItemNoDTO
	{
		/// <summary>
		/// 商品编码
		/// </summary>
		[Description("货号")]
		public string item_no { get; set; }

		/// <summary>
		/// 实际数量
		/// </summary>
		[Description("数量")]
		public decimal? real_qty { get; set; }
	}
}
