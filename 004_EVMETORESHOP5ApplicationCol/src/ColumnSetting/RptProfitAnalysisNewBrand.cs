/*
 * Builds the grid column layout for a profit analysis grouped by branch region, branch and item
 * brand, with a sale way column, sold quantity and gross profit rate. Get has no parameters and no
 * shared state, and each call creates a new list of nine t_sys_grid_column_setting records.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
	/// <summary>
	/// Implements IColumnSettings. Each record's flag is the literal "RptProfitAnalysisNewBrand".
	/// </summary>
	public class RptProfitAnalysisNewBrand : IColumnSettings
	{
		/// <summary>
		/// Returns nine records and cannot produce an empty list.
		/// </summary>
		public List<t_sys_grid_column_setting> Get()
		{
			// profit_rate is the only column with sortable "1"; all others are "0". item_brand
			// uses a formatter key spelled the same as its field name, and profit_rate uses
			// "percent". orderIndex is 0 to 7 for the first eight records, then 14 for
			// profit_rate, so sorting by orderIndex still places it last.
			var settings = new List<t_sys_grid_column_setting>(){
			new t_sys_grid_column_setting{ flag="RptProfitAnalysisNewBrand", field="branch_clsno", title="区域编码", width=80,  align="left", halign ="center", formatter="",editor="",  sortable ="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptProfitAnalysisNewBrand", field="branch_clsname", title="区域名称", width=80,  align="left", halign ="center", formatter="",editor="",  sortable ="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptProfitAnalysisNewBrand", field="branch_no", title="分店编码", width=80,  align="left", halign ="center", formatter="",editor="",  sortable ="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptProfitAnalysisNewBrand", field="branch_name", title="分店名称", width=80,  align="left", halign ="center", formatter="",editor="",  sortable ="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptProfitAnalysisNewBrand", field="item_brand", title="品牌编码", width=80,  align="left", halign ="center", formatter="item_brand",editor="",  sortable ="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptProfitAnalysisNewBrand", field="item_brandname", title="品牌名称", width=80,  align="left", halign ="center", formatter="",editor="",  sortable ="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptProfitAnalysisNewBrand", field="sale_way", title="经营方式", width=60,  align="left", halign ="center", formatter="",editor="",  sortable ="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptProfitAnalysisNewBrand", field="so_qty", title="销售数量", width=90,  align="right", halign ="center", formatter="qty",editor="",  sortable ="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=7, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptProfitAnalysisNewBrand", field="profit_rate", title="毛利率", width=90,  align="right", halign ="center", formatter="percent",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=14, editable="", operId=""},
		};
			// Returned in the order written above.
			return settings;
		}
	}
}
