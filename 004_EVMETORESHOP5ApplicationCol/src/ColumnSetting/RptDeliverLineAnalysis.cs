/*
 * Supplies the default grid column definitions for the delivery-route statistics report. Get
 * builds six t_sys_grid_column_setting rows, each tagged with the flag "RptDeliverLineAnalysis",
 * and returns them through the IColumnSettings contract.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 配送线路统计表
    /// </summary>
    public class RptDeliverLineAnalysis : IColumnSettings
    {
        /// <summary>
        /// Builds new row objects and a new list on every call, so a caller may change or reorder
        /// what it gets back without affecting later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Rows appear in orderIndex order 0 to 5: category number and name, item number and
            // product name, then total_qty with the "qty" formatter and real_total (actual
            // arrival) with "none". All six are left-aligned, sortable ("1"), shown (hidden "0")
            // and printable, with checkbox set to "0".
            var t = new List<t_sys_grid_column_setting>() 
            { 
                new t_sys_grid_column_setting() { flag = "RptDeliverLineAnalysis", field="item_clsno", title="类别编号", width = 100, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint = "1", styler = "", orderIndex = 0, editable="", operId=""},
                 new t_sys_grid_column_setting() { flag = "RptDeliverLineAnalysis", field="item_clsname", title="类别名称", width = 130, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint = "1", styler = "", orderIndex = 1, editable="", operId=""},
                 new t_sys_grid_column_setting() { flag = "RptDeliverLineAnalysis", field="item_no", title="货号", width = 110, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint = "1", styler = "", orderIndex = 2, editable="", operId=""},
                 new t_sys_grid_column_setting() { flag = "RptDeliverLineAnalysis", field="item_name", title="商品名称", width = 130, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint = "1", styler = "", orderIndex = 3, editable="", operId=""},
                 new t_sys_grid_column_setting() { flag = "RptDeliverLineAnalysis", field="total_qty", title="合计", width = 50, align="left", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint = "1", styler = "", orderIndex = 4, editable="", operId=""},
                 new t_sys_grid_column_setting() { flag = "RptDeliverLineAnalysis", field="real_total", title="实际到货", width = 80, align="left", halign="center", formatter="none", editor="", sortable="1", hidden="0", checkbox="0", isPrint = "1", styler = "", orderIndex = 5, editable="", operId=""}
            };
            return t;
        }
    }
}
