/*
 * Defines the default columns of the purchase and return report grouped by supplier. Get returns
 * nine t_sys_grid_column_setting rows flagged "RptPurSummarySupAnalyze": the supplier code and
 * name, then quantity, amount and tax columns laid out the same way as in the document-grouped
 * report. A new list is built on each call and returned through IColumnSettings.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /** 
     * 采购、退货：供应商统计报表
     **/
    public class RptPurSummarySupAnalyze : IColumnSettings
    {
        /// <summary>
        /// Has no parameters and shares no state, so it returns an identical, newly created set of
        /// nine columns on every call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex goes 0, 1, then 3 to 9 in list order, so from the third row on the value
            // is one more than the position in the list. The numeric rows are centre-aligned with
            // sortable empty. Counts use the "qty" formatter and money uses "amt". purchase_amt,
            // back_amt and send_qty carry cellCss "ggCss", and quantities are 90 wide while
            // amounts are 120.
            var t = new List<t_sys_grid_column_setting>() 
            { 
                new t_sys_grid_column_setting() 
                { 
                    // The supplier code (120 wide) and name (140 wide) are the only sortable ("1")
                    // and left-aligned rows. All nine rows are shown and printable, with checkbox
                    // empty.
                    flag = "RptPurSummarySupAnalyze", field = "sup_no", title = "供应商编码", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""
                },
                 new t_sys_grid_column_setting() 
                { 
                    flag = "RptPurSummarySupAnalyze", field = "sup_name", title = "供应商名称", width = 140, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""
                }
                ,new t_sys_grid_column_setting() 
                { 
                    flag = "RptPurSummarySupAnalyze", field = "purchase_qty", title = "采购数量", width = 90, align = "center", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = ""
                }
                ,new t_sys_grid_column_setting() 
                { 
                    flag = "RptPurSummarySupAnalyze", field = "purchase_amt", title = "采购金额", width = 120, align = "center", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "",cellCss = "ggCss"
                }
                ,new t_sys_grid_column_setting() 
                { 
                    flag = "RptPurSummarySupAnalyze", field = "back_qty", title = "退货数量", width = 90, align = "center", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = ""
                }
                ,new t_sys_grid_column_setting() 
                { 
                    flag = "RptPurSummarySupAnalyze", field = "back_amt", title = "退货金额", width = 120, align = "center", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "",cellCss = "ggCss"
                }
                ,new t_sys_grid_column_setting() 
                { 
                    flag = "RptPurSummarySupAnalyze", field = "send_qty", title = "赠送数量", width = 90, align = "center", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "",cellCss = "ggCss"
                }
                ,new t_sys_grid_column_setting() 
                { 
                    flag = "RptPurSummarySupAnalyze", field = "tax_amt", title = "税额", width = 120, align = "center", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = ""
                }
                ,new t_sys_grid_column_setting() 
                { 
                    flag = "RptPurSummarySupAnalyze", field = "without_tax_amt", title = "不含税金额", width = 120, align = "center", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = ""
                }
            };

            // Returned without sorting, so callers receive the rows in the order written above.
            return t;
        }
    }
}
