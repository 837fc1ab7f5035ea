/*
 * Holds one saved print template: flow id, page id, name and type, and creator and modifier ids.
 * It also keeps separate print and display contents, a settings string, a default flag, and
 * nullable create and modify times.
 */
using System;

namespace JalviNo.eShop.BusinessApp.Core.BaseModel
{
	public class PrintTemplateDTO
	{
		public decimal flow_id { get; set; }

		public string page_id { get; set; }

		public string temp_name { get; set; }

		public string temp_type { get; set; }

		public string oper_id { get; set; }

		public string modify_id { get; set; }

		public string temp_content_print { get; set; }

		public string temp_content_display { get; set; }

		public string setting { get; set; }

		/// <summary>
		/// As a plain bool this is false unless set.
		/// </summary>
		public bool isDefault { get; set; }

		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime? create_date { get; set; }

		/// <summary>
		/// 更新时间
		/// </summary>
		public DateTime? modify_date { get; set; }

	}

}
