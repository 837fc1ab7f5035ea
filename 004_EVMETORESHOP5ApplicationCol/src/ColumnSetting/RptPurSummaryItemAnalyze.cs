/*
 * Defines the default columns of the purchase and return summary by item, broken down by branch
 * and supplier. Get assembles 21 t_sys_grid_column_setting rows, all with the flag
 * "RptPurSummaryItemAnalyze", and returns them through IColumnSettings. The first fourteen rows
 * are descriptive text: branch, supplier, item code and name, custom code, short name, unit, size,
 * category and brand. The last seven rows hold quantities and amounts for purchases, returns,
 * gifts and tax. Nothing is read from storage, so the result depends only on this code.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /**
     * 采购、退货：货号统计表(按仓库、供应商统计)
     **/
    public class RptPurSummaryItemAnalyze : IColumnSettings
    {
        /// <summary>
        /// Creates fresh row objects and a fresh list on each call, so the returned list is never
        /// shared between callers. It takes no arguments, so every call yields the same 21 columns
        /// in the same order.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The position of a row in this list matches its orderIndex, from 0 for branch_no to
            // 20 for without_tax_amt. Inserting a column in the middle means renumbering every row
            // after it to keep the two in step. The seven numeric rows (orderIndex 14 to 20)
            // differ from the text rows. They are right-aligned and leave sortable empty. Their
            // formatter is "qty" for counts and "amt" for money. Only purchase_amt, back_amt and
            // send_qty also set cellCss to "ggCss"; no other row in this list sets cellCss at all.
            var t = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // Text rows such as this one are left-aligned with centred headers, sortable
                    // ("1"), shown (hidden "0") and printable (isPrint "1"). Their widths range
                    // from 60 for the unit column to 140 for the branch and supplier names. Unlike
                    // the delivery-route report, checkbox is an empty string here rather than "0".
                    // The remaining string properties (formatter, editor, styler, editable,
                    // operId) are left empty on every text row.
                    flag = "RptPurSummaryItemAnalyze", field = "branch_no", title = "分店编号", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""
                },
                 new t_sys_grid_column_setting()
                {
                    flag = "RptPurSummaryItemAnalyze", field = "branch_name", title = "分店名称", width = 140, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""
                }
                ,new t_sys_grid_column_setting()
                {
                    flag = "RptPurSummaryItemAnalyze", field = "sup_no", title = "供应商编号", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = ""
                }
                ,new t_sys_grid_column_setting()
                {
                    flag = "RptPurSummaryItemAnalyze", field = "sup_name", title = "供应商名称", width = 140, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = ""
                }
                ,new t_sys_grid_column_setting()
                {
                     flag = "RptPurSummaryItemAnalyze", field = "item_no", title = "货号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = ""
                }
                ,new t_sys_grid_column_setting()
                {
                    flag = "RptPurSummaryItemAnalyze", field = "item_name", title = "品名", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = ""
                }
                ,new t_sys_grid_column_setting()
                {
                    flag = "RptPurSummaryItemAnalyze", field = "item_subno", title = "自编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = ""
                }
                ,new t_sys_grid_column_setting()
                {
                    flag = "RptPurSummaryItemAnalyze", field = "item_subname", title = "简称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = ""
                }
                ,new t_sys_grid_column_setting()
                {
                    flag = "RptPurSummaryItemAnalyze", field = "unit_no", title = "单位", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = ""
                }
               ,new t_sys_grid_column_setting()
               {
                   flag = "RptPurSummaryItemAnalyze", field = "item_size", title = "规格", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = ""
               }
               ,new t_sys_grid_column_setting()
               {
                   flag = "RptPurSummaryItemAnalyze", field = "item_clsno", title = "类别编号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = ""
               }
               ,new t_sys_grid_column_setting()
               {
                   flag = "RptPurSummaryItemAnalyze", field = "item_clsname", title = "类别名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = ""
               }
               ,new t_sys_grid_column_setting()
               {
                   flag = "RptPurSummaryItemAnalyze", field = "item_brand", title = "品牌编号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = ""
               }
               ,new t_sys_grid_column_setting()
               {
                   flag = "RptPurSummaryItemAnalyze", field = "item_brandname", title = "品牌名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = ""
               }
               ,new t_sys_grid_column_setting()
               {
                   flag = "RptPurSummaryItemAnalyze", field = "purchase_qty", title = "采购数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 14, editable = "", operId = ""
               }
               ,new t_sys_grid_column_setting()
               {
                   flag = "RptPurSummaryItemAnalyze", field = "purchase_amt", title = "采购金额", width = 80, align = "right", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 15, editable = "", operId = "",cellCss = "ggCss"
               }
               ,new t_sys_grid_column_setting()
               {
                   flag = "RptPurSummaryItemAnalyze", field = "back_qty", title = "退货数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 16, editable = "", operId = ""
               }
               ,new t_sys_grid_column_setting()
               {
                   flag = "RptPurSummaryItemAnalyze", field = "back_amt", title = "退货金额", width = 80, align = "right", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 17, editable = "", operId = "",cellCss = "ggCss"
               }
               ,new t_sys_grid_column_setting()
               {
                   flag = "RptPurSummaryItemAnalyze", field = "send_qty", title = "赠送数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 18, editable = "", operId = "",cellCss = "ggCss"
               }
               ,new t_sys_grid_column_setting()
               {
                   flag = "RptPurSummaryItemAnalyze", field = "tax_amt", title = "税额", width = 80, align = "right", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 19, editable = "", operId = ""
               }
               ,new t_sys_grid_column_setting()
               {
                   flag = "RptPurSummaryItemAnalyze", field = "without_tax_amt", title = "不含税金额", width = 90, align = "right", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 20, editable = "", operId = ""
               }
            };

            // The list goes back exactly as built, with no sorting or filtering. A caller
            // therefore sees the element order written above, which is also ascending orderIndex.
            return t;
        }
    }
}
