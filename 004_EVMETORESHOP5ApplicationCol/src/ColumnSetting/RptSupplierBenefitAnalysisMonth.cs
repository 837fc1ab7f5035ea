/*
 * Supplies the fixed default column layout for a monthly supplier benefit report grid. The columns
 * are supplier code and name, previous-month stock amount, and this month's order, received, sales
 * and stock amounts, followed by an arrival rate. Get is the only member. Each call builds and
 * returns a new list of eight column-setting entities, with no shared state and no order of calls
 * to keep.
 */
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
	using System.Collections.Generic;
	using System.Web;
	using EVMETOR.ESHOP5.Entity;
	using EVMETOR.ESHOP5.Application;
	using EVMETOR.ESHOP5.Domain;


	/// <summary>
	/// Exposes the layout through the single Get method of IColumnSettings. Every entry sets flag
	/// to this class name, so all eight rows carry the same grid key string.
	/// </summary>
	public class RptSupplierBenefitAnalysisMonth : IColumnSettings
	{
	    /// <summary>
	    /// Builds a new list and new entities on every call, so a caller can change or reorder the
	    /// result without affecting later calls. Entries are written in ascending orderIndex, 0
	    /// through 7, with no gaps.
	    /// </summary>
	    public List<t_sys_grid_column_setting> Get()
	    {
	        // sortable, hidden, checkbox and isPrint are strings holding "1", "0" or empty, not
	        // booleans. Every column here is sortable, visible and printed.
	        var result = new List<t_sys_grid_column_setting>
	        {
	            new t_sys_grid_column_setting
				{
					// The two text columns are left aligned with no formatter. The six numeric
					// columns are right aligned and use "amount", except arrival_rate, which uses
					// "percent". From real_amt onward, entries set checkbox to "" instead of "0"
					// and leave styler and editable unassigned, so those keep the entity's initial
					// values.
					flag = "RptSupplierBenefitAnalysisMonth",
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
					flag = "RptSupplierBenefitAnalysisMonth",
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
					flag = "RptSupplierBenefitAnalysisMonth",
					field = "stock_amt_prev",
					title = "上月库存金额",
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
					orderIndex = 2,
					editable = "",
					operId = ""
				},
				 new t_sys_grid_column_setting
				{
					flag = "RptSupplierBenefitAnalysisMonth",
					field = "sheet_amt",
					title = "本月订单金额",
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
					orderIndex = 3,
					editable = "",
					operId = ""
				},
				 new t_sys_grid_column_setting
				{
					flag = "RptSupplierBenefitAnalysisMonth",
					field = "real_amt",
					title = "本月实收金额",
					width = 90,
					align = "right",
					halign = "center",
					formatter = "amount",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					orderIndex = 4,
					operId = ""
				},
				new t_sys_grid_column_setting
				{
					flag = "RptSupplierBenefitAnalysisMonth",
					field = "sale_amt",
					title = "本月销售金额",
					width = 100,
					align = "right",
					halign = "center",
					formatter = "amount",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					orderIndex = 5,
					operId = ""
				},
				new t_sys_grid_column_setting
				{
					flag = "RptSupplierBenefitAnalysisMonth",
					field = "stock_amt",
					title = "本月库存金额",
					width = 100,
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
					flag = "RptSupplierBenefitAnalysisMonth",
					field = "arrival_rate",
					title = "到货率",
					width = 90,
					align = "right",
					halign = "center",
					formatter = "percent",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					orderIndex = 7,
					operId = ""
				}
	        };
	        // Nothing is filtered or looked up; the list goes back exactly as built.
	        return result;
	    }
	}
}
