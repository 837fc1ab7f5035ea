/*
 * Summary result for a phone report: a total count, one summary row of the report type, and a
 * time.
 */
using System;

namespace JalviNo.eShop.BusinessApp.Core.BaseModel
{
	public class PhoneReportSumDTO<TReportDTO> where TReportDTO : BasePhoneReportDTO, new()
	{
		public PhoneReportSumDTO()
		{
			// The row is created up front, which the new() constraint allows, so a fresh instance
			// never starts with a null row.
			row = new TReportDTO();
		}

		public int total { get; set; }

		public TReportDTO row { get; set; }

		public DateTime time { get; set; }
	}
}
