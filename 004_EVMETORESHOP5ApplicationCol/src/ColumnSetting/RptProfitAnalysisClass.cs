/*
 * Returns the fixed column layout for a profit analysis grid keyed by branch and item class. Each
 * call to Get builds a new list of eight t_sys_grid_column_setting rows, and the class keeps no
 * state between calls.
 */
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    using EVMETOR.ESHOP5.Application.Col;
    using EVMETOR.ESHOP5.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// Implements IColumnSettings. Its flag value, the class name, is repeated on every row it
    /// returns.
    /// </summary>
    public class RptProfitAnalysisClass : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Unlike RptProfitAnalysisClassNoGroup, every column here has sortable "0" except
            // so_qty and profit_rate, which are the only numeric columns. item_clsno uses the
            // item_clsno formatter, so_qty uses qty and profit_rate uses percent, while the other
            // columns have an empty formatter. orderIndex goes 0 to 5, then 7 and 14, leaving
            // gaps. No column is hidden, and all have isPrint "1".
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting> {
                new t_sys_grid_column_setting { flag="RptProfitAnalysisClass", field="branch_clsno", title="区域编码", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisClass", field="branch_clsname", title="区域名称", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisClass", field="branch_no", title="分店编码", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisClass", field="branch_name", title="分店名称", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisClass", field="item_clsno", title="类别编码", width=80, align="left", halign="center", formatter="item_clsno", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisClass", field="item_clsname", title="类别名称", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisClass", field="so_qty", title="销售数量", width=90, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=7, editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptProfitAnalysisClass", field="profit_rate", title="毛利率", width=90, align="right", halign="center", formatter="percent", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=14, editable="",operId=""}
             };
            // The list is returned as built, with rows in the same order as the initializer.
            return list;
        }

        
    }
}
