/*
 * Supplies the default column layout for an SR query grid. The columns are voucher number,
 * approval status, voucher amount, customer name and a hidden customer code, then operator,
 * operation date, reviewer, memo and an other-information column. Get creates ten entries on every
 * call and holds no state.
 */
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
	using System.Collections.Generic;
	using System.Web;
	using EVMETOR.ESHOP5.Entity;
	using EVMETOR.ESHOP5.Application;
	using EVMETOR.ESHOP5.Domain;


	/// <summary>
	/// Exposes the layout through IColumnSettings.Get. Every entry carries flag "SRQueryGrid".
	/// </summary>
	public class SRQueryGrid : IColumnSettings
	{
	    /// <summary>
	    /// Each call returns a new list. orderIndex starts at 1, and two pairs share a value:
	    /// sup_name and supcust_no both carry 4, and memo and other_data both carry 8. Within each
	    /// pair, only list position puts one entry ahead of the other.
	    /// </summary>
	    public List<t_sys_grid_column_setting> Get()
	    {
	        // Every entry sets all properties explicitly, with checkbox, styler, editable and
	        // editor left empty. Columns that are not sortable (confirm_manName, memo, other_data)
	        // use "" rather than "0".
	        var result = new List<t_sys_grid_column_setting>
	        {
	            new t_sys_grid_column_setting
				{
					// sheet_no uses "sheetNo" and approved uses "approved", centered. sheet_amt
					// uses "amount", oper_date uses "date", also centered, and other_data uses
					// "otherData". The rest are plain left-aligned text. supcust_no is the only
					// entry with hidden "1" and isPrint "0", so it is neither shown nor printed by
					// default. sup_name here is titled as the customer, not the supplier.
					flag = "SRQueryGrid",
					field = "sheet_no",
					title = "单号",
					width = 139,
					align = "left",
					halign = "center",
					formatter = "sheetNo",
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
				      flag = "SRQueryGrid",
				      field = "approved",
				      title = "审核状态",
				      width = 68,
				      align = "center",
				      halign = "center",
				      formatter = "approved",
				      editor = "",
				      sortable = "1",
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
				      flag = "SRQueryGrid",
				      field = "sheet_amt",
				      title = "单据金额",
				      width = 118,
				      align = "right",
				      halign = "center",
				      formatter = "amount",
				      editor = "",
				      sortable = "1",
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
				      flag = "SRQueryGrid",
				      field = "sup_name",
				      title = "客户",
				      width = 176,
				      align = "left",
				      halign = "center",
				      formatter = "",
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
				      flag = "SRQueryGrid",
				      field = "supcust_no",
				      title = "客户编号",
				      width = 100,
				      align = "left",
				      halign = "center",
				      formatter = "",
				      editor = "",
				      sortable = "1",
				      hidden = "1",
				      checkbox = "",
				      isPrint = "0",
				      styler = "",
				      orderIndex = 4,
				      editable = "",
				      operId = ""
				  },
				  new t_sys_grid_column_setting
				  {
				      flag = "SRQueryGrid",
				      field = "oper_name",
				      title = "操作员",
				      width = 58,
				      align = "left",
				      halign = "center",
				      formatter = "",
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
				      flag = "SRQueryGrid",
				      field = "oper_date",
				      title = "操作日期",
				      width = 107,
				      align = "center",
				      halign = "center",
				      formatter = "date",
				      editor = "",
				      sortable = "1",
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
				      flag = "SRQueryGrid",
				      field = "confirm_manName",
				      title = "审核人",
				      width = 64,
				      align = "left",
				      halign = "center",
				      formatter = "",
				      editor = "",
				      sortable = "",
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
				      flag = "SRQueryGrid",
				      field = "memo",
				      title = "备注",
				      width = 172,
				      align = "left",
				      halign = "center",
				      formatter = "",
				      editor = "",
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
				      flag = "SRQueryGrid",
				      field = "other_data",
				      title = "其它信息",
				      width = 100,
				      align = "left",
				      halign = "center",
				      formatter = "otherData",
				      editor = "",
				      sortable = "",
				      hidden = "0",
				      checkbox = "",
				      isPrint = "1",
				      styler = "",
				      orderIndex = 8,
				      editable = "",
				      operId = ""
				  }
	        };
	        // The list goes back exactly as built.
	        return result;
	    }
	}
}
