/*
 * Supplies the fixed column layout for a member-type sales-summary grid. Get returns 19
 * t_sys_grid_column_setting rows, each with flag "RptSaleSummaryVipTypeAnalyze". The first two
 * rows are type_id and type_name (member type number and name). Three metric blocks follow with
 * groupId 0, 1 and 2, keyed by unprefixed, m2m_ and y2y_ field names. Because each block reuses
 * the same Chinese titles, a row's block is known only from groupId and the field prefix. The list
 * is built from literals on every call, and nothing is shared between calls.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;
/********************************************************
 * 功能：列页面列设置
 *******************************************************/
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
	/// <summary>
	/// Carries no fields; Get is its only member, and the flag written on each row repeats the
	/// class name.
	/// </summary>
	public class RptSaleSummaryVipTypeAnalyze : IColumnSettings
	{
        /// <summary>
        /// Returns a new list on each call, so the caller owns the result and may alter it without
        /// affecting the next call's output.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
			// String flags: sortable is "1" on type_id, type_name and sale_amt only, hidden is "0"
			// and isPrint "1" throughout. orderIndex takes 0, 1 and 2 for the first three rows and
			// 3 for every later row, so list position alone orders those later rows. Formatter
			// names are paired with measures: "amt" for amount and profit, "percentSymbol" for
			// share, "qty" for quantity, "colorLabel" for margin and "incLabel" for growth.
			// "ggCss" is set on sale_profit_percent, m2m_inc_percent and y2y_inc_percent only. The
			// growth column exists only in groups 1 and 2.
			List<t_sys_grid_column_setting> colDefine = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag="RptSaleSummaryVipTypeAnalyze", field="type_id",	             title="会员类型编号",        width=120,           align="left",    halign="center",   formatter="",    editor="",   sortable="1",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=0, editable="",operId="",   },
                new t_sys_grid_column_setting { flag="RptSaleSummaryVipTypeAnalyze", field="type_name" ,	                 title="会员类型名称",        width=140,           align="left",    halign="center",   formatter="",    editor="",   sortable="1",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=1, editable="",operId="",   },
                new t_sys_grid_column_setting { flag="RptSaleSummaryVipTypeAnalyze", field="sale_amt",	             title="销售",               width=110,           align="center",  halign="center",   formatter="amt", editor="",   sortable="1",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=2,    editable="",   operId="",groupId=0, },
                new t_sys_grid_column_setting { flag="RptSaleSummaryVipTypeAnalyze", field="sale_percent",	         title="占比",               width=80,            align="center",  halign="center",   formatter="percentSymbol", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=0, },
                new t_sys_grid_column_setting { flag="RptSaleSummaryVipTypeAnalyze", field="sale_qty",	             title="销量",               width=80,            align="center",  halign="center",   formatter="qty", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=0, },
                new t_sys_grid_column_setting { flag="RptSaleSummaryVipTypeAnalyze", field="sale_profit",	         title="利润",               width=110,           align="center",  halign="center",   formatter="amt", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=0, },
                new t_sys_grid_column_setting { flag="RptSaleSummaryVipTypeAnalyze", field="sale_profit_percent",	     title="毛利率",             width=80,            align="center",  halign="center",   formatter="colorLabel", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=0, cellCss="ggCss"},
                new t_sys_grid_column_setting { flag="RptSaleSummaryVipTypeAnalyze", field="m2m_sale_amt",	         title="销售",               width=110,           align="center",  halign="center",   formatter="amt", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=1, },
                new t_sys_grid_column_setting { flag="RptSaleSummaryVipTypeAnalyze", field="m2m_sale_percent",	     title="占比",               width=80,            align="center",  halign="center",   formatter="percentSymbol", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=1, },
                new t_sys_grid_column_setting { flag="RptSaleSummaryVipTypeAnalyze", field="m2m_sale_qty",	         title="销量",               width=80,            align="center",  halign="center",   formatter="qty", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=1, },
                new t_sys_grid_column_setting { flag="RptSaleSummaryVipTypeAnalyze", field="m2m_sale_profit",	         title="利润",               width=110,           align="center",  halign="center",   formatter="amt", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=1, },
                new t_sys_grid_column_setting { flag="RptSaleSummaryVipTypeAnalyze", field="m2m_sale_profit_percent",	 title="毛利率",             width=80,            align="center",  halign="center",   formatter="colorLabel", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=1, },
                new t_sys_grid_column_setting { flag="RptSaleSummaryVipTypeAnalyze", field="m2m_inc_percent",	     title="增长率",             width=80,            align="center",  halign="center",   formatter="incLabel", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=1, cellCss="ggCss"},
                new t_sys_grid_column_setting { flag="RptSaleSummaryVipTypeAnalyze", field="y2y_sale_amt",	         title="销售",               width=110,           align="center",  halign="center",   formatter="amt", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=2, },
                new t_sys_grid_column_setting { flag="RptSaleSummaryVipTypeAnalyze", field="y2y_sale_percent",	     title="占比",               width=80,            align="center",  halign="center",   formatter="percentSymbol", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=2, },
                new t_sys_grid_column_setting { flag="RptSaleSummaryVipTypeAnalyze", field="y2y_sale_qty",	             title="销量",               width=80,            align="center",  halign="center",   formatter="qty", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=2, },
                new t_sys_grid_column_setting { flag="RptSaleSummaryVipTypeAnalyze", field="y2y_sale_profit",	     title="利润",               width=110,           align="center",  halign="center",   formatter="amt", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=2, },
                new t_sys_grid_column_setting { flag="RptSaleSummaryVipTypeAnalyze", field="y2y_sale_profit_percent",	 title="毛利率",             width=80,            align="center",  halign="center",   formatter="colorLabel", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=2, },
                new t_sys_grid_column_setting { flag="RptSaleSummaryVipTypeAnalyze", field="y2y_inc_percent",	     title="增长率",             width=80,            align="center",  halign="center",   formatter="incLabel", editor="",   sortable="",   hidden="0",  checkbox="",   isPrint="1",   styler="",  orderIndex=3,    editable="",   operId="",groupId=2, cellCss="ggCss"},
            };
            // Returns the rows as written: 2 identifier rows without groupId, then 5 + 6 + 6
            // metric rows.
            return colDefine;
        }
	}
}
