/*
 * Describes one column of a print grid template. It holds the template number, bound field and
 * title, hidden flag, optional order and width, formatter, alignment values and sum setting.
 */
namespace JalviNo.eShop.BusinessApp.Core.BaseModel
{
	public class PrintGridColumnDTO
	{
		//模板编号
		public decimal temp_no { get; set; }

		//隐藏列
		public bool hidden { get; set; }

		// 排序
		public int? orderIndex { get; set; }

		//宽度
		public int? width { get; set; }

		// 绑定字段
		public string field { get; set; }

		// 显示标题
		public string title { get; set; }

		// 格式化
		public string formatter { get; set; }

		// 对齐
		public string align { get; set; }
		public string halign { get; set; }

		// 合计
		public string sum { get; set; }
	}
}
