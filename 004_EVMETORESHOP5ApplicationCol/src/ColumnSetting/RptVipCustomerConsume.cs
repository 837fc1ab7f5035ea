/*
 * Supplies the default column layout for a member (VIP) consumption report grid. The columns cover
 * total transaction count and average ticket, new members, member ticket price, count and share,
 * and member shopper count. They go on to average repurchase rate, total sales, member sales and
 * member spending share. Get builds eleven entries on every call, with no shared state.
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
	public class RptVipCustomerConsume : IColumnSettings
	{
	    /// <summary>
	    /// Returns a new list per call, so editing it cannot affect later callers. orderIndex
	    /// begins at 3 rather than 0 and rises with list position, skipping 10.
	    /// </summary>
	    public List<t_sys_grid_column_setting> Get()
	    {
	        // Every column here is right aligned, sortable, visible and printed. Each sets
	        // checkbox to "0" and gives styler and editable explicit empty strings.
	        var result = new List<t_sys_grid_column_setting>
	        {
	            new t_sys_grid_column_setting
				{
					// Count columns such as sum_qty, vip_add_qty, vip_pos_qty and vip_people_count
					// have an empty formatter. The per-ticket prices use "price", money totals use
					// "amount", and the share and repurchase columns use "percent". All eleven
					// share width 100.
					flag = "RptVipCustomerConsume",
					field = "sum_qty",
					title = "总客单量",
					width = 100,
					align = "right",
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
				     flag = "RptVipCustomerConsume",
				     field = "sum_avg_price",
				     title = "总客单价",
				     width = 100,
				     align = "right",
				     halign = "center",
				     formatter = "price",
				     editor = "",
				     sortable = "1",
				     hidden = "0",
				     checkbox = "0",
				     isPrint = "1",
				     styler = "",
				     orderIndex = 4,
				     editable = "",
				     operId = ""
				 }, new t_sys_grid_column_setting
				 {
				     flag = "RptVipCustomerConsume",
				     field = "vip_add_qty",
				     title = "新增会员数",
				     width = 100,
				     align = "right",
				     halign = "center",
				     formatter = "",
				     editor = "",
				     sortable = "1",
				     hidden = "0",
				     checkbox = "0",
				     isPrint = "1",
				     styler = "",
				     orderIndex = 5,
				     editable = "",
				     operId = ""
				 }, new t_sys_grid_column_setting
				 {
				     flag = "RptVipCustomerConsume",
				     field = "vip_pos_price",
				     title = "会员客单价",
				     width = 100,
				     align = "right",
				     halign = "center",
				     formatter = "price",
				     editor = "",
				     sortable = "1",
				     hidden = "0",
				     checkbox = "0",
				     isPrint = "1",
				     styler = "",
				     orderIndex = 6,
				     editable = "",
				     operId = ""
				 }, new t_sys_grid_column_setting
				 {
				     flag = "RptVipCustomerConsume",
				     field = "vip_pos_qty",
				     title = "会员客单量",
				     width = 100,
				     align = "right",
				     halign = "center",
				     formatter = "",
				     editor = "",
				     sortable = "1",
				     hidden = "0",
				     checkbox = "0",
				     isPrint = "1",
				     styler = "",
				     orderIndex = 7,
				     editable = "",
				     operId = ""
				 }, new t_sys_grid_column_setting
				 {
				     flag = "RptVipCustomerConsume",
				     field = "vip_sum_rate",
				     title = "会员客单占比",
				     width = 100,
				     align = "right",
				     halign = "center",
				     formatter = "percent",
				     editor = "",
				     sortable = "1",
				     hidden = "0",
				     checkbox = "0",
				     isPrint = "1",
				     styler = "",
				     orderIndex = 8,
				     editable = "",
				     operId = ""
				 }, new t_sys_grid_column_setting
				 {
				     flag = "RptVipCustomerConsume",
				     field = "vip_people_count",
				     title = "会员消费人数",
				     width = 100,
				     align = "right",
				     halign = "center",
				     formatter = "",
				     editor = "",
				     sortable = "1",
				     hidden = "0",
				     checkbox = "0",
				     isPrint = "1",
				     styler = "",
				     orderIndex = 9,
				     editable = "",
				     operId = ""
				 }, new t_sys_grid_column_setting
				 {
				     flag = "RptVipCustomerConsume",
				     field = "vip_people_pay_rate",
				     title = "会员平均复购率",
				     width = 100,
				     align = "right",
				     halign = "center",
				     formatter = "percent",
				     editor = "",
				     sortable = "1",
				     hidden = "0",
				     checkbox = "0",
				     isPrint = "1",
				     styler = "",
				     orderIndex = 11,
				     editable = "",
				     operId = ""
				 }, new t_sys_grid_column_setting
				 {
				     flag = "RptVipCustomerConsume",
				     field = "sum_amt",
				     title = "销售额",
				     width = 100,
				     align = "right",
				     halign = "center",
				     formatter = "amount",
				     editor = "",
				     sortable = "1",
				     hidden = "0",
				     checkbox = "0",
				     isPrint = "1",
				     styler = "",
				     orderIndex = 12,
				     editable = "",
				     operId = ""
				 }, new t_sys_grid_column_setting
				 {
				     flag = "RptVipCustomerConsume",
				     field = "vip_pos_amt",
				     title = "会员销售额",
				     width = 100,
				     align = "right",
				     halign = "center",
				     formatter = "amount",
				     editor = "",
				     sortable = "1",
				     hidden = "0",
				     checkbox = "0",
				     isPrint = "1",
				     styler = "",
				     orderIndex = 13,
				     editable = "",
				     operId = ""
				 }, new t_sys_grid_column_setting
				 {
				     flag = "RptVipCustomerConsume",
				     field = "vip_amt_sum_rate",
				     title = "会员消费占比",
				     width = 100,
				     align = "right",
				     halign = "center",
				     formatter = "percent",
				     editor = "",
				     sortable = "1",
				     hidden = "0",
				     checkbox = "0",
				     isPrint = "1",
				     styler = "",
				     orderIndex = 13,
				     editable = "",
				     operId = ""
				 }
	        };
	        // The last two entries, vip_pos_amt and vip_amt_sum_rate, both carry orderIndex 13, so
	        // only their position in this list places vip_pos_amt first. The list is returned as
	        // built.
	        return result;
	    }
	}
}
