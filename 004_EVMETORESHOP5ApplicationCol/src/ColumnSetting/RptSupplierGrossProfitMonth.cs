/*
 * Supplies the default column layout for a monthly supplier gross-profit grid. The columns are
 * month, branch code and name, main supplier code and name, sales quantity, kb_sale_amt and gross
 * margin, followed by separate quantity and margin columns for POS and for wholesale sales. Get
 * builds twelve entries on every call and keeps no state between calls.
 */
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
	using System.Collections.Generic;
	using System.Web;
	using EVMETOR.ESHOP5.Entity;
	using EVMETOR.ESHOP5.Application;
	using EVMETOR.ESHOP5.Domain;


	/// <summary>
	/// Exposes the layout through IColumnSettings.Get. Every entry carries flag
	/// "RptSupplierGrossProfitMonth".
	/// </summary>
	public class RptSupplierGrossProfitMonth : IColumnSettings
	{
	    /// <summary>
	    /// A new list is returned on each call, so callers may edit it freely. orderIndex rises
	    /// with list position but skips values: 0 to 5, then 9, 10, 11, 15, 16 and 20. The result
	    /// is a pair of a quantity column and a margin column for each sales channel: overall, POS
	    /// and wholesale.
	    /// </summary>
	    public List<t_sys_grid_column_setting> Get()
	    {
	        // The three channel blocks follow the same pattern. The quantity columns use the "qty"
	        // formatter, the rate columns use "percent", and kb_sale_amt uses "amount". All of
	        // them are right aligned, sortable, visible and printed.
	        var result = new List<t_sys_grid_column_setting>
	        {
	           new t_sys_grid_column_setting
				{
					// The month and branch entries, and the margin, POS and wholesale entries, set
					// checkbox to "" and leave styler and editable unassigned, so those keep the
					// entity's initial values. The supplier, sale_qty and kb_sale_amt entries set
					// checkbox to "0" and give styler and editable explicit empty strings. Text
					// columns such as rpt_month and branch_name are left aligned with no
					// formatter. branch_name is the widest column, at 120.
					flag = "RptSupplierGrossProfitMonth",
					field = "rpt_month",
					title = "月份",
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
					flag = "RptSupplierGrossProfitMonth",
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
					orderIndex = 1,
					operId = ""
				},
				new t_sys_grid_column_setting
				{
					flag = "RptSupplierGrossProfitMonth",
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
					orderIndex = 2,
					operId = ""
				},
				new t_sys_grid_column_setting
				{
					flag = "RptSupplierGrossProfitMonth",
					field = "supcust_no",
					title = "主供应商",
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
					flag = "RptSupplierGrossProfitMonth",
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
					orderIndex = 4,
					editable = "",
					operId = ""
				},
				 new t_sys_grid_column_setting
				{
					flag = "RptSupplierGrossProfitMonth",
					field = "sale_qty",
					title = "销售数量",
					width = 80,
					align = "right",
					halign = "center",
					formatter = "qty",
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
					flag = "RptSupplierGrossProfitMonth",
					field = "kb_sale_amt",
					title = "销售扣补金额",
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
					orderIndex = 9,
					editable = "",
					operId = ""
				},
				 new t_sys_grid_column_setting
				{
					flag = "RptSupplierGrossProfitMonth",
					field = "sale_profit_rate",
					title = "毛利率",
					width = 90,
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
				},
				new t_sys_grid_column_setting
				{
					flag = "RptSupplierGrossProfitMonth",
					field = "pos_qty",
					title = "POS销售数量",
					width = 100,
					align = "right",
					halign = "center",
					formatter = "qty",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					orderIndex = 11,
					operId = ""
				}, new t_sys_grid_column_setting
				{
					flag = "RptSupplierGrossProfitMonth",
					field = "pos_profit_rate",
					title = "POS毛利率",
					width = 100,
					align = "right",
					halign = "center",
					formatter = "percent",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					orderIndex = 15,
					operId = ""
				},
	           new t_sys_grid_column_setting
				{
					flag = "RptSupplierGrossProfitMonth",
					field = "so_qty",
					title = "批发销售数量",
					width = 90,
					align = "right",
					halign = "center",
					formatter = "qty",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					orderIndex = 16,
					operId = ""
				}, new t_sys_grid_column_setting
				{
					flag = "RptSupplierGrossProfitMonth",
					field = "so_profit_rate",
					title = "批发毛利率",
					width = 90,
					align = "right",
					halign = "center",
					formatter = "percent",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					orderIndex = 20,
					operId = ""
				}
	        };
	        // Nothing is filtered or looked up before the list is returned.
	        return result;
	    }
	}
}
