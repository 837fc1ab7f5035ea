using System;

namespace JalviNo.eShop.BusinessApp.Core.BaseModel
{
	/// <summary>
	/// 汇总模型
	/// </summary>
	public class ReportSumDTO<TReportDTO> where TReportDTO : BaseReportDTO, new()
	{
		public ReportSumDTO()
		{
			row = new TReportDTO();
		}

		/// <summary>
		/// 记录总数
		/// </summary>
		public int total { get; set; }

		/// <summary>
		/// 汇总行
		/// </summary>
		public TReportDTO row { get; set; }

		/// <summary>
		///  查询时间: 用于倒计时 汇总报表的显示
		/// </summary>
		public DateTime time { get; set; }
	}
}
