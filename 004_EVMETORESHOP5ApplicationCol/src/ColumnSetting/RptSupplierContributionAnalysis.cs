/*
 * Supplies the default column layout for a supplier contribution analysis grid. The columns are
 * supplier code, supplier name, operating-mode name, sales quantity and kb_sale_amt. Get builds a
 * new five-entry list on every call and keeps no state.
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
	public class RptSupplierContributionAnalysis : IColumnSettings
	{
	    /// <summary>
	    /// Entries are written in ascending orderIndex, but the values run 0, 1, 2, 5, 7 rather
	    /// than 0 through 4, so orderIndex is not the same as list position here.
	    /// </summary>
	    public List<t_sys_grid_column_setting> Get()
	    {
	        var result = new List<t_sys_grid_column_setting>
	        {
	           new t_sys_grid_column_setting
				{
					// All five entries set every property explicitly, including empty styler and
					// editable. The three text columns are left aligned with no formatter;
					// sale_qty uses "qty" and kb_sale_amt uses "amount", both right aligned.
					flag = "RptSupplierContributionAnalysis",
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
					orderIndex = 0,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting
				{
					flag = "RptSupplierContributionAnalysis",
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
					orderIndex = 1,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting
				{
					flag = "RptSupplierContributionAnalysis",
					field = "sale_wayname",
					title = "经营方式",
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
					flag = "RptSupplierContributionAnalysis",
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
					flag = "RptSupplierContributionAnalysis",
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
					orderIndex = 7,
					editable = "",
					operId = ""
				}
	        };
	        // The list goes back as built, with no filtering.
	        return result;
	    }
	}
}
