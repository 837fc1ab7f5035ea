/*
 * Supplies the fixed column layout for a profit analysis grid keyed by branch and item brand, with
 * one t_sys_grid_column_setting per column. Get builds and returns a fresh list on each call, so
 * no state is shared between calls and a caller may change or reorder the returned rows without
 * affecting later calls.
 */
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    using EVMETOR.ESHOP5.Application.Col;
    using EVMETOR.ESHOP5.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// Implements IColumnSettings with Get as its only member and holds no fields.
    /// </summary>
    public class RptProfitAnalysisBrandNoGroup : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Nine columns, each with flag equal to the class name, hidden "0" and isPrint "1", so
            // none is hidden and all are marked for printing. These flag-like fields are the
            // strings "0" and "1", not booleans, and new rows must keep that form. Only the two
            // region columns have sortable "0". orderIndex runs 0 to 7 and then jumps to 11 for
            // profit_rate, so the indexes are not contiguous. Text columns align left. The
            // quantity and rate columns align right and use the qty and percent formatters. Every
            // header is centred.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting> {
                new t_sys_grid_column_setting { flag="RptProfitAnalysisBrandNoGroup", field="branch_clsno", title="区域编码", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisBrandNoGroup", field="branch_clsname", title="区域名称", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisBrandNoGroup", field="branch_no", title="分店编码", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisBrandNoGroup", field="branch_name", title="分店名称", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisBrandNoGroup", field="item_brand", title="品牌编码", width=80, align="left", halign="center", formatter="item_brand", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisBrandNoGroup", field="item_brandname", title="品牌名称", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisBrandNoGroup", field="sale_way", title="经营方式", width=60, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisBrandNoGroup", field="so_qty", title="销售数量", width=90, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=7, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisBrandNoGroup", field="profit_rate", title="毛利率", width=90, align="right", halign="center", formatter="percent", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=11, editable="",operId=""}
             };
            return list;
        }

        
    }
}
