/*
 * Returns the column layout for a profit analysis grid keyed by branch and item class. It matches
 * RptProfitAnalysisClass row for row except for flag and which columns are sortable. Get creates a
 * new list on each call and the class keeps no state.
 */
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    using EVMETOR.ESHOP5.Application.Col;
    using EVMETOR.ESHOP5.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// Implements IColumnSettings with Get as its only member.
    /// </summary>
    public class RptProfitAnalysisClassNoGroup : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Here only the region columns branch_clsno and branch_clsname have sortable "0". The
            // branch, class, quantity and rate columns all have "1", whereas the grouped class
            // layout allows sorting on so_qty and profit_rate alone. Widths, formatters and
            // orderIndex values (0 to 5, 7 and 14) are the same as in that layout. Because each
            // class builds its own rows, a change made in one of the two layouts is not picked up
            // by the other.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting> {
                new t_sys_grid_column_setting { flag="RptProfitAnalysisClassNoGroup", field="branch_clsno", title="区域编码", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisClassNoGroup", field="branch_clsname", title="区域名称", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisClassNoGroup", field="branch_no", title="分店编码", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisClassNoGroup", field="branch_name", title="分店名称", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisClassNoGroup", field="item_clsno", title="类别编码", width=80, align="left", halign="center", formatter="item_clsno", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisClassNoGroup", field="item_clsname", title="类别名称", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisClassNoGroup", field="so_qty", title="销售数量", width=90, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=7, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisClassNoGroup", field="profit_rate", title="毛利率", width=90, align="right", halign="center", formatter="percent", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=14, editable="",operId=""}
             };
            // Each call returns this newly built list, so callers never share row objects.
            return list;
        }

       
    }
}
