/*
 * Supplies the fixed column layout for a supplier sales-summary grid. Get returns 19
 * t_sys_grid_column_setting rows, each with flag "RptSaleSummarySupplierAnalyze". First come the
 * supplier number and name columns (supcust_no, sup_name). Three metric blocks follow: groupId 0
 * with unprefixed fields, groupId 1 with m2m_ fields and groupId 2 with y2y_ fields. Titles repeat
 * across the blocks, so groupId and the field prefix are what separate, for example, sale_amt,
 * m2m_sale_amt and y2y_sale_amt, which all carry the title 销售. The class holds no state and
 * rebuilds the list on every call.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;
/********************************************************
 * 功能：列页面列设置
 *******************************************************/
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
	/// <summary>
	/// Has no fields and exposes only Get. The flag value on each row equals the class name and
	/// must stay identical across all rows of this layout.
	/// </summary>
	public class RptSaleSummarySupplierAnalyze : IColumnSettings
	{
        /// <summary>
        /// Each call creates a new list and new row objects, so edits made by one caller to the
        /// returned settings do not carry over to later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
			// sortable is "1" only for supcust_no, sup_name and sale_amt; every row is visible
			// (hidden "0") and printable (isPrint "1"). orderIndex is 0, 1, 2 and then 3 for all
			// sixteen remaining rows, which leaves their relative order to list position. sup_name
			// is 140 wide against 120 for supcust_no; amount and profit columns are 110, and
			// percent and quantity columns are 80. Groups 1 and 2 each end with an inc_percent
			// column using formatter "incLabel", which group 0 lacks. "ggCss" appears on
			// sale_profit_percent and the two inc_percent columns only.
			List<t_sys_grid_column_setting> colDefine = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag="RptSaleSummarySupplierAnalyze", field="supcust_no",	             title="供应商编号",        width=120,           align="left",    halign="center",   formatter="",    editor="",   sortable="1",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=0, editable="",operId="",   },
                new t_sys_grid_column_setting { flag="RptSaleSummarySupplierAnalyze", field="sup_name" ,	                 title="供应商名称",        width=140,           align="left",    halign="center",   formatter="",    editor="",   sortable="1",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=1, editable="",operId="",   },
                new t_sys_grid_column_setting { flag="RptSaleSummarySupplierAnalyze", field="sale_amt",	                 title="销售",              width=110,           align="center",  halign="center",   formatter="amt", editor="",   sortable="1",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=2,    editable="",   operId="",groupId=0, },
                new t_sys_grid_column_setting { flag="RptSaleSummarySupplierAnalyze", field="sale_percent",	             title="占比",              width=80,            align="center",  halign="center",   formatter="percentSymbol", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=0, },
                new t_sys_grid_column_setting { flag="RptSaleSummarySupplierAnalyze", field="sale_qty",	                 title="销量",              width=80,            align="center",  halign="center",   formatter="qty", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=0, },
                new t_sys_grid_column_setting { flag="RptSaleSummarySupplierAnalyze", field="sale_profit",	             title="利润",              width=110,           align="center",  halign="center",   formatter="amt", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=0, },
                new t_sys_grid_column_setting { flag="RptSaleSummarySupplierAnalyze", field="sale_profit_percent",	     title="毛利率",            width=80,            align="center",  halign="center",   formatter="colorLabel", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=0, cellCss="ggCss"},
                new t_sys_grid_column_setting { flag="RptSaleSummarySupplierAnalyze", field="m2m_sale_amt",	             title="销售",              width=110,           align="center",  halign="center",   formatter="amt", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=1, },
                new t_sys_grid_column_setting { flag="RptSaleSummarySupplierAnalyze", field="m2m_sale_percent",	         title="占比",              width=80,            align="center",  halign="center",   formatter="percentSymbol", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=1, },
                new t_sys_grid_column_setting { flag="RptSaleSummarySupplierAnalyze", field="m2m_sale_qty",	             title="销量",              width=80,            align="center",  halign="center",   formatter="qty", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=1, },
                new t_sys_grid_column_setting { flag="RptSaleSummarySupplierAnalyze", field="m2m_sale_profit",	         title="利润",              width=110,           align="center",  halign="center",   formatter="amt", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=1, },
                new t_sys_grid_column_setting { flag="RptSaleSummarySupplierAnalyze", field="m2m_sale_profit_percent",	 title="毛利率",            width=80,            align="center",  halign="center",   formatter="colorLabel", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=1, },
                new t_sys_grid_column_setting { flag="RptSaleSummarySupplierAnalyze", field="m2m_inc_percent",	         title="增长率",            width=80,            align="center",  halign="center",   formatter="incLabel", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=1, cellCss="ggCss"},
                new t_sys_grid_column_setting { flag="RptSaleSummarySupplierAnalyze", field="y2y_sale_amt",	             title="销售",              width=110,           align="center",  halign="center",   formatter="amt", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=2, },
                new t_sys_grid_column_setting { flag="RptSaleSummarySupplierAnalyze", field="y2y_sale_percent",	         title="占比",              width=80,            align="center",  halign="center",   formatter="percentSymbol", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=2, },
                new t_sys_grid_column_setting { flag="RptSaleSummarySupplierAnalyze", field="y2y_sale_qty",	             title="销量",              width=80,            align="center",  halign="center",   formatter="qty", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=2, },
                new t_sys_grid_column_setting { flag="RptSaleSummarySupplierAnalyze", field="y2y_sale_profit",	         title="利润",              width=110,           align="center",  halign="center",   formatter="amt", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=2, },
                new t_sys_grid_column_setting { flag="RptSaleSummarySupplierAnalyze", field="y2y_sale_profit_percent",	 title="毛利率",            width=80,            align="center",  halign="center",   formatter="colorLabel", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=2, },
                new t_sys_grid_column_setting { flag="RptSaleSummarySupplierAnalyze", field="y2y_inc_percent",	         title="增长率",            width=80,            align="center",  halign="center",   formatter="incLabel", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=2, cellCss="ggCss"},
            };
            // Returns 2 identifier rows plus 5, 6 and 6 metric rows for groups 0, 1 and 2, 19 in
            // all, in the written order. The identifier rows set no groupId.
            return colDefine;
        }
	}
}
