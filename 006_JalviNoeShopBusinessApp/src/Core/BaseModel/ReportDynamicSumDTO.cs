using System.Data;

namespace JalviNo.eShop.BusinessApp.Core.BaseModel
{
	/// <summary>
	/// 汇总模型
	/// </summary>
	public class ReportDynamicSumDTO : BaseReportDTO
	{
		/// <summary>
		/// 记录总数
		/// </summary>
		public int total { get; set; }

		/// <summary>
		/// 查询结果的Datatable
		/// </summary>
		public DataTable dt { get; set; }

		/// <summary>
		/// 汇总行
		/// </summary>
		public dynamic row { get; set; }

		/// <summary>
		///  查询时间: 用于倒计时 汇总报表的显示
		/// </summary>
		public System.DateTime time { get; set; }
	}
}
