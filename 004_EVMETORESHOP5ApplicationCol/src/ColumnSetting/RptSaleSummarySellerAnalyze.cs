/*
 * Supplies the fixed column layout for a salesperson sales-summary grid. Get builds and returns 19
 * t_sys_grid_column_setting rows, each with flag "RptSaleSummarySellerAnalyze". The rows start
 * with two identifier columns, sale_id and sale_name. Three blocks of metric columns follow, with
 * groupId 0, 1 and 2 and with field names that carry no prefix, the m2m_ prefix or the y2y_
 * prefix. The metric titles (销售, 占比, 销量, 利润, 毛利率) repeat in every block, so within the list only
 * groupId and the field prefix tell the blocks apart. Nothing is kept between calls, and every
 * call rebuilds the list from literals.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;
/********************************************************
 * 功能：列页面列设置
 *******************************************************/
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
	/// <summary>
	/// The class has no fields and its only member is Get, so any instance gives the same result
	/// and Get needs no setup. The flag string inside equals the class name and is written out on
	/// every row rather than derived.
	/// </summary>
	public class RptSaleSummarySellerAnalyze : IColumnSettings
	{
        /// <summary>
        /// Builds new row objects on each call. A caller that changes a width, hidden flag or order
        /// on the returned list changes only its own copy, and the next call again yields the
        /// literal values. There is no input, so no empty or null case arises.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
			// Flags are strings, not booleans. sortable is "1" only on sale_id, sale_name and
			// sale_amt and "" on the rest, while hidden is "0" and isPrint "1" on every row.
			// orderIndex is 0, 1 and 2 for the first three columns and 3 for all sixteen after
			// them, so among those sixteen only list position orders them here. Widths follow the
			// content: 120 for identifiers, 110 for amount and profit, 80 for percent and
			// quantity. Group 0 has five metric columns; groups 1 and 2 each add an inc_percent
			// column with formatter "incLabel", making six. cellCss "ggCss" is set only on
			// sale_profit_percent, m2m_inc_percent and y2y_inc_percent.
			List<t_sys_grid_column_setting> colDefine = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag="RptSaleSummarySellerAnalyze", field="sale_id",                              title="营业员编号",        width=120,           align="left",    halign="center",   formatter="",         editor="",   sortable="1",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=0, editable="",operId="",   },
                new t_sys_grid_column_setting { flag="RptSaleSummarySellerAnalyze", field="sale_name" ,                           title="营业员名称",        width=120,           align="left",    halign="center",   formatter="",         editor="",   sortable="1",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=1, editable="",operId="",   },
                new t_sys_grid_column_setting { flag="RptSaleSummarySellerAnalyze", field="sale_amt",                              title="销售",             width=110,           align="center",  halign="center",   formatter="amt",       editor="",   sortable="1",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=2,    editable="",   operId="",groupId=0, },
                new t_sys_grid_column_setting { flag="RptSaleSummarySellerAnalyze", field="sale_percent",                         title="占比",             width=80,            align="center",  halign="center",   formatter="percentSymbol",      editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=0, },
                new t_sys_grid_column_setting { flag="RptSaleSummarySellerAnalyze", field="sale_qty",                             title="销量",             width=80,            align="center",  halign="center",   formatter="qty",       editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=0, },
                new t_sys_grid_column_setting { flag="RptSaleSummarySellerAnalyze", field="sale_profit",                          title="利润",             width=110,           align="center",  halign="center",   formatter="amt",       editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=0, },
                new t_sys_grid_column_setting { flag="RptSaleSummarySellerAnalyze", field="sale_profit_percent",                  title="毛利率",           width=80,            align="center",  halign="center",   formatter="colorLabel", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=0, cellCss="ggCss"},
                new t_sys_grid_column_setting { flag="RptSaleSummarySellerAnalyze", field="m2m_sale_amt",                         title="销售",             width=110,           align="center",  halign="center",   formatter="amt",       editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=1, },
                new t_sys_grid_column_setting { flag="RptSaleSummarySellerAnalyze", field="m2m_sale_percent",                     title="占比",             width=80,            align="center",  halign="center",   formatter="percentSymbol",      editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=1, },
                new t_sys_grid_column_setting { flag="RptSaleSummarySellerAnalyze", field="m2m_sale_qty",                         title="销量",             width=80,            align="center",  halign="center",   formatter="qty",       editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=1, },
                new t_sys_grid_column_setting { flag="RptSaleSummarySellerAnalyze", field="m2m_sale_profit",                      title="利润",             width=110,           align="center",  halign="center",   formatter="amt",       editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=1, },
                new t_sys_grid_column_setting { flag="RptSaleSummarySellerAnalyze", field="m2m_sale_profit_percent",              title="毛利率",           width=80,            align="center",  halign="center",   formatter="colorLabel", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=1, },
                new t_sys_grid_column_setting { flag="RptSaleSummarySellerAnalyze", field="m2m_inc_percent",                      title="增长率",           width=80,            align="center",  halign="center",   formatter="incLabel", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=1, cellCss="ggCss"},
                new t_sys_grid_column_setting { flag="RptSaleSummarySellerAnalyze", field="y2y_sale_amt",                         title="销售",             width=110,           align="center",  halign="center",   formatter="amt",       editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=2, },
                new t_sys_grid_column_setting { flag="RptSaleSummarySellerAnalyze", field="y2y_sale_percent",                     title="占比",             width=80,            align="center",  halign="center",   formatter="percentSymbol",      editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=2, },
                new t_sys_grid_column_setting { flag="RptSaleSummarySellerAnalyze", field="y2y_sale_qty",                         title="销量",             width=80,            align="center",  halign="center",   formatter="qty",       editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=2, },
                new t_sys_grid_column_setting { flag="RptSaleSummarySellerAnalyze", field="y2y_sale_profit",                      title="利润",             width=110,           align="center",  halign="center",   formatter="amt",       editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=2, },
                new t_sys_grid_column_setting { flag="RptSaleSummarySellerAnalyze", field="y2y_sale_profit_percent",              title="毛利率",           width=80,            align="center",  halign="center",   formatter="colorLabel", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=2, },
                new t_sys_grid_column_setting { flag="RptSaleSummarySellerAnalyze", field="y2y_inc_percent",                      title="增长率",           width=80,            align="center",  halign="center",   formatter="incLabel", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=2, cellCss="ggCss"},
            };
            // Returns the 19 rows in the order written, without sorting or filtering. The two
            // identifier rows leave groupId unset. A new metric column needs this flag, the
            // groupId of its block and the matching field prefix, so that it lines up with its
            // siblings.
            return colDefine;
        }
	}
}
