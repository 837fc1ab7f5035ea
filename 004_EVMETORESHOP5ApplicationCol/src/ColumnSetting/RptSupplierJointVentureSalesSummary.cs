/*
 * Supplies the default column layout for a joint-venture supplier sales summary grid. The columns
 * are branch code and name, supplier code and name, and sales for the same period last year, last
 * month and this month. They are followed by year-on-year and month-on-month growth, each given
 * both as an amount and as a rate. Get creates eleven entries on every call and holds no state.
 */
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
	using System.Collections.Generic;
	using System.Web;
	using EVMETOR.ESHOP5.Entity;
	using EVMETOR.ESHOP5.Application;
	using EVMETOR.ESHOP5.Domain;


	/// <summary>
	/// Exposes the layout through IColumnSettings.Get. Every entry's flag equals this class name.
	/// </summary>
	public class RptSupplierJointVentureSalesSummary : IColumnSettings
	{
	    /// <summary>
	    /// A new list is built per call, so changes a caller makes do not carry into the next call.
	    /// orderIndex runs from 0 to 10 without gaps and matches list position.
	    /// </summary>
	    public List<t_sys_grid_column_setting> Get()
	    {
	        // The first four entries are left-aligned text columns with no formatter. The branch
	        // entries set checkbox to "" and leave styler and editable unassigned. The supplier
	        // entries set checkbox to "0" and give styler and editable empty strings.
	        var result = new List<t_sys_grid_column_setting>
	        {
	            new t_sys_grid_column_setting
				{
					// The seven sales columns are right aligned and sortable. last_sale_amt,
					// prev_sale_amt, this_sale_amt and the two _growAmt fields use "amount".
					// Despite the Amt suffix, samemonth_ratAmt and thismonth_ratAmt carry
					// growth-rate titles and use the "percent" formatter. Entries from
					// this_sale_amt onward set checkbox to "" and leave styler and editable
					// unassigned, which keeps the entity's initial values for those two
					// properties.
					flag = "RptSupplierJointVentureSalesSummary",
					field = "branch_no",
					title = "分店编码",
					width = 80,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					orderIndex = 0,
					operId = ""
				},
				new t_sys_grid_column_setting
				{
					flag = "RptSupplierJointVentureSalesSummary",
					field = "branch_name",
					title = "分店名称",
					width = 120,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					orderIndex = 1,
					operId = ""
				},
				new t_sys_grid_column_setting
				{
					flag = "RptSupplierJointVentureSalesSummary",
					field = "supcust_no",
					title = "供应商",
					width = 90,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 2,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting
				{
					flag = "RptSupplierJointVentureSalesSummary",
					field = "sup_name",
					title = "供应商名称",
					width = 90,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 3,
					editable = "",
					operId = ""
				},
				 new t_sys_grid_column_setting
				{
					flag = "RptSupplierJointVentureSalesSummary",
					field = "last_sale_amt",
					title = "去年同期销售",
					width = 80,
					align = "right",
					halign = "center",
					formatter = "amount",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 4,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting
				{
					flag = "RptSupplierJointVentureSalesSummary",
					field = "prev_sale_amt",
					title = "上月销售",
					width = 90,
					align = "right",
					halign = "center",
					formatter = "amount",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 5,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting
				{
					flag = "RptSupplierJointVentureSalesSummary",
					field = "this_sale_amt",
					title = "本月销售",
					width = 90,
					align = "right",
					halign = "center",
					formatter = "amount",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					orderIndex = 6,
					operId = ""
				},
				new t_sys_grid_column_setting
				{
					flag = "RptSupplierJointVentureSalesSummary",
					field = "samemonth_growAmt",
					title = "同比销售增长",
					width = 100,
					align = "right",
					halign = "center",
					formatter = "amount",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					orderIndex = 7,
					operId = ""
				},
				new t_sys_grid_column_setting
				{
					flag = "RptSupplierJointVentureSalesSummary",
					field = "samemonth_ratAmt",
					title = "同比销售增长率",
					width = 100,
					align = "right",
					halign = "center",
					formatter = "percent",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					orderIndex = 8,
					operId = ""
				},
				new t_sys_grid_column_setting
				{
					flag = "RptSupplierJointVentureSalesSummary",
					field = "thismonth_growAmt",
					title = "环比销售增长",
					width = 90,
					align = "right",
					halign = "center",
					formatter = "amount",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					orderIndex = 9,
					operId = ""
				},
				new t_sys_grid_column_setting
				{
					flag = "RptSupplierJointVentureSalesSummary",
					field = "thismonth_ratAmt",
					title = "环比销售增长率",
					width = 100,
					align = "right",
					halign = "center",
					formatter = "percent",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					orderIndex = 10,
					operId = ""
				}
	        };
	        // The list goes back unchanged, with no filtering by operator or branch.
	        return result;
	    }
	}
}
