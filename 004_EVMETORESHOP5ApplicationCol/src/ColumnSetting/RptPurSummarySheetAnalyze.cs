/*
 * Defines the default columns of the purchase and return report grouped by document. Get returns
 * nine t_sys_grid_column_setting rows flagged "RptPurSummarySheetAnalyze": the document number and
 * document type, then purchase, return and gift quantities, purchase and return amounts, tax, and
 * the amount without tax. Each call builds a new list through the IColumnSettings contract.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /** 
     * 采购、退货：采购方式统计报表
     **/
    public class RptPurSummarySheetAnalyze : IColumnSettings
    {
        /// <summary>
        /// Takes no input and constructs new objects every time, so the same nine columns come back
        /// on every call and no instance is shared.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0, 1, then 3 through 9 in list order. Both the list position and the
            // orderIndex value rise together, but the orderIndex value is one higher than the
            // position from the third row on. Unlike the item report, the seven numeric rows here
            // are centre-aligned rather than right-aligned. They still leave sortable empty and
            // use "qty" or "amt" as formatter. purchase_amt, back_amt and send_qty add cellCss
            // "ggCss".
            var t = new List<t_sys_grid_column_setting>() 
            { 
                new t_sys_grid_column_setting() 
                { 
                    // The two text rows are left-aligned and sortable ("1"). sheet_no is 140 wide
                    // and sheet_name is 100 wide. Every row in this list is shown and printable,
                    // with checkbox left empty.
                    flag = "RptPurSummarySheetAnalyze", field = "sheet_no", title = "单号", width = 140, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""
                },
                 new t_sys_grid_column_setting() 
                { 
                    flag = "RptPurSummarySheetAnalyze", field = "sheet_name", title = "单据类型", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""
                }
                ,new t_sys_grid_column_setting() 
                { 
                    flag = "RptPurSummarySheetAnalyze", field = "purchase_qty", title = "采购数量", width = 90, align = "center", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = ""
                }
                ,new t_sys_grid_column_setting() 
                { 
                    flag = "RptPurSummarySheetAnalyze", field = "purchase_amt", title = "采购金额", width = 120, align = "center", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "",cellCss = "ggCss"
                }
                ,new t_sys_grid_column_setting() 
                { 
                    flag = "RptPurSummarySheetAnalyze", field = "back_qty", title = "退货数量", width = 90, align = "center", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = ""
                }
                ,new t_sys_grid_column_setting() 
                { 
                    flag = "RptPurSummarySheetAnalyze", field = "back_amt", title = "退货金额", width = 120, align = "center", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "",cellCss = "ggCss"
                }
                ,new t_sys_grid_column_setting() 
                { 
                    flag = "RptPurSummarySheetAnalyze", field = "send_qty", title = "赠送数量", width = 90, align = "center", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "",cellCss = "ggCss"
                }
                ,new t_sys_grid_column_setting() 
                { 
                    flag = "RptPurSummarySheetAnalyze", field = "tax_amt", title = "税额", width = 120, align = "center", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = ""
                }
                ,new t_sys_grid_column_setting() 
                { 
                    flag = "RptPurSummarySheetAnalyze", field = "without_tax_amt", title = "不含税金额", width = 120, align = "center", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = ""
                }
            };

            // Returned unsorted, so element order is the written order above.
            return t;
        }
    }
}
