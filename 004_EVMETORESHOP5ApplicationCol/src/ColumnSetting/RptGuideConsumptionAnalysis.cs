/*
 * Defines the six-column layout, flagged RptGuideConsumptionAnalysis, of a report listing
 * per-branch reception records with their receipt number, sheet amount and guide names. A single
 * stateless Get builds the rows, and orderIndex 0 to 5 matches the list order.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 导购消费统计
    /// </summary>
    public class RptGuideConsumptionAnalysis : IColumnSettings
    {
        /// <summary>
        /// Takes no input and builds a new list on every call, so the result never varies and
        /// callers may change their copy freely.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // record_no is the only column that uses the sheetNo formatter, and sheet_amt uses
            // amount; the other four leave formatter empty. guide_name gets width 400, the widest
            // here, while the record and receipt number columns get 180. Every column is sortable,
            // visible and printed.
            var col = new List<t_sys_grid_column_setting>
            {
                 new  t_sys_grid_column_setting{ flag = "RptGuideConsumptionAnalysis", field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptGuideConsumptionAnalysis", field = "branch_name", title = "分店名称", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptGuideConsumptionAnalysis", field = "record_no", title = "接待记录号", width = 180, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptGuideConsumptionAnalysis", field = "flow_no", title = "小票号", width = 180, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptGuideConsumptionAnalysis", field = "sheet_amt", title = "单据金额", width = 120, align = "left", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptGuideConsumptionAnalysis", field = "guide_name", title = "导游信息", width = 400, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = ""}
            };
            return col;
        }
    }
}
