/*
 * Supplies the default column layout for an SR entry grid. The columns are voucher number, voucher
 * type, receivable, received and outstanding amounts, the actual received amount, a discount
 * amount, review date, memo and salesperson. Get builds ten entries on every call and keeps no
 * state between calls.
 */
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
	using System.Collections.Generic;
	using System.Web;
	using EVMETOR.ESHOP5.Entity;
	using EVMETOR.ESHOP5.Application;
	using EVMETOR.ESHOP5.Domain;


	/// <summary>
	/// Exposes the layout through IColumnSettings.Get. Every entry's flag is "SRGrid".
	/// </summary>
	public class SRGrid : IColumnSettings
	{
	     /// <summary>
	     /// Builds a new list on each call, so the caller owns the returned entities. orderIndex
	     /// runs from 0 to 9 without gaps and matches list position.
	     /// </summary>
	     public List<t_sys_grid_column_setting> Get()
	     {
	         // Every entry sets all properties explicitly, with checkbox, styler and editable as
	         // empty strings and every column visible and printed.
	         var result = new List<t_sys_grid_column_setting>
	         {
	             new t_sys_grid_column_setting
					{
						// voucher_no uses the "sheetNo" formatter and, at width 140, is wider than
						// the other data columns apart from memo, which is 172. sortable varies by
						// column. should_amt, already_amt and other_amt are "0". memo and
						// order_man are empty. The rest are "1". The money columns all use
						// "amount" and are right aligned, and review_date is right aligned as
						// well, with the "date" formatter. Only other_amt and memo name an editor,
						// "edSheetAmt" and "edMemoText"; all other columns leave editor empty.
						flag = "SRGrid",
						field = "voucher_no",
						title = "单号",
						width = 140,
						align = "left",
						halign = "center",
						formatter = "sheetNo",
						editor = "",
						sortable = "1",
						hidden = "0",
						checkbox = "",
						isPrint = "1",
						styler = "",
						orderIndex = 0,
						editable = "",
						operId = ""
					},
	              new t_sys_grid_column_setting
				  {
				      flag = "SRGrid",
				      field = "sheet_name",
				      title = "单据类型",
				      width = 85,
				      align = "left",
				      halign = "center",
				      formatter = "",
				      editor = "",
				      sortable = "1",
				      hidden = "0",
				      checkbox = "",
				      isPrint = "1",
				      styler = "",
				      orderIndex = 1,
				      editable = "",
				      operId = ""
				  },
				  new t_sys_grid_column_setting
				  {
				      flag = "SRGrid",
				      field = "should_amt",
				      title = "应收金额",
				      width = 120,
				      align = "right",
				      halign = "center",
				      formatter = "amount",
				      editor = "",
				      sortable = "0",
				      hidden = "0",
				      checkbox = "",
				      isPrint = "1",
				      styler = "",
				      orderIndex = 2,
				      editable = "",
				      operId = ""
				  },
				  new t_sys_grid_column_setting
				  {
				      flag = "SRGrid",
				      field = "already_amt",
				      title = "已收金额",
				      width = 120,
				      align = "right",
				      halign = "center",
				      formatter = "amount",
				      editor = "",
				      sortable = "0",
				      hidden = "0",
				      checkbox = "",
				      isPrint = "1",
				      styler = "",
				      orderIndex = 3,
				      editable = "",
				      operId = ""
				  },
				  new t_sys_grid_column_setting
				  {
				      flag = "SRGrid",
				      field = "not_amt",
				      title = "未收金额",
				      width = 120,
				      align = "right",
				      halign = "center",
				      formatter = "amount",
				      editor = "",
				      sortable = "1",
				      hidden = "0",
				      checkbox = "",
				      isPrint = "1",
				      styler = "",
				      orderIndex = 4,
				      editable = "",
				      operId = ""
				  },
				  new t_sys_grid_column_setting
				  {
				      flag = "SRGrid",
				      field = "sheet_amt",
				      title = "实收金额",
				      width = 120,
				      align = "right",
				      halign = "center",
				      formatter = "amount",
				      editor = "",
				      sortable = "1",
				      hidden = "0",
				      checkbox = "",
				      isPrint = "1",
				      styler = "",
				      orderIndex = 5,
				      editable = "",
				      operId = ""
				  },
				  new t_sys_grid_column_setting
				  {
				      flag = "SRGrid",
				      field = "other_amt",
				      title = "优惠金额",
				      width = 120,
				      align = "right",
				      halign = "center",
				      formatter = "amount",
				      editor = "edSheetAmt",
				      sortable = "0",
				      hidden = "0",
				      checkbox = "",
				      isPrint = "1",
				      styler = "",
				      orderIndex = 6,
				      editable = "",
				      operId = ""
				  },
				  new t_sys_grid_column_setting
				  {
				      flag = "SRGrid",
				      field = "review_date",
				      title = "审核日期",
				      width = 120,
				      align = "right",
				      halign = "center",
				      formatter = "date",
				      editor = "",
				      sortable = "1",
				      hidden = "0",
				      checkbox = "",
				      isPrint = "1",
				      styler = "",
				      orderIndex = 7,
				      editable = "",
				      operId = ""
				  },
				  new t_sys_grid_column_setting
				  {
				      flag = "SRGrid",
				      field = "memo",
				      title = "备注",
				      width = 172,
				      align = "left",
				      halign = "center",
				      formatter = "",
				      editor = "edMemoText",
				      sortable = "",
				      hidden = "0",
				      checkbox = "",
				      isPrint = "1",
				      styler = "",
				      orderIndex = 8,
				      editable = "",
				      operId = ""
				  },
				  new t_sys_grid_column_setting
				  {
				      flag = "SRGrid",
				      field = "order_man",
				      title = "业务员",
				      width = 120,
				      align = "left",
				      halign = "center",
				      formatter = "",
				      editor = "",
				      sortable = "",
				      hidden = "0",
				      checkbox = "",
				      isPrint = "1",
				      styler = "",
				      orderIndex = 9,
				      editable = "",
				      operId = ""
				  }
	         };
	         // The list is returned as built, with no filtering.
	         return result;
	     }
	}
}
