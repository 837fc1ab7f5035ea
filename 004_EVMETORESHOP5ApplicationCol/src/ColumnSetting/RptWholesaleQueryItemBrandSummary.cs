/*
 * Builds the default column layout for the report grid tagged "RptWholesaleQueryItemBrandSummary"
 * through IColumnSettings. It has two left-aligned brand columns with no formatter, followed by
 * six right-aligned numeric columns. Quantity columns use the "qty" formatter and money columns
 * use "amount". From sml_real_qty onward the entries match RptWholesaleSupQuerySummary in field,
 * title, width, formatter, sortable, checkbox and orderIndex, so a change to one layout does not
 * carry over to the other.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields. Get is its only member and builds a new list each time it is called.
    /// </summary>
    public class RptWholesaleQueryItemBrandSummary : IColumnSettings
    {
        /// <summary>
        /// Returns eight columns with orderIndex values 0, 1, 8, 10, 11, 12, 14, 16. The gaps do
        /// not change the order: ascending orderIndex matches list order from item_brand through
        /// send_qty.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // New objects are created on every call, so edits a caller makes stay in that caller's
            // copy.
            var cols = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // All eight entries carry this flag. sortable is "0" on item_brand,
                    // item_brandname, sub_tax_amt and return_qty, and "1" on the other four
                    // columns. checkbox is "0" everywhere except sml_real_qty, where it is an
                    // empty string.
                    flag= "RptWholesaleQueryItemBrandSummary",
                    field= "item_brand",
                    title="品牌编码",
                    width=90,
                    align="left",
                    halign="center",
                    formatter= "",
                    editor= "",
                    sortable=  "0",
                    hidden= "0",
                    checkbox= "0",
                    isPrint= "1",
                    styler= "",
                    orderIndex=0,
                    editable="",
                    operId="",
                },
                new t_sys_grid_column_setting()
                {
                    flag= "RptWholesaleQueryItemBrandSummary",
                    field= "item_brandname",
                    title="品牌名称",
                    width=110,
                    align="left",
                    halign="center",
                    formatter= "",
                    editor= "",
                    sortable=  "0",
                    hidden= "0",
                    checkbox= "0",
                    isPrint= "1",
                    styler= "",
                    orderIndex=1,
                    editable="",
                    operId="",
                },
                new t_sys_grid_column_setting()
                {
                    flag= "RptWholesaleQueryItemBrandSummary",
                    field= "sml_real_qty",
                    title="小计数量",
                    width=90,
                    align="right",
                    halign="center",
                    formatter= "qty",
                    editor= "",
                    sortable=  "1",
                    hidden= "0",
                    checkbox= "",
                    isPrint= "1",
                    styler= "",
                    orderIndex=8,
                    editable="",
                    operId="",
                },
                new t_sys_grid_column_setting()
                {
                    flag= "RptWholesaleQueryItemBrandSummary",
                    field= "sub_tax_amt",
                    title="不含税售价金额",
                    width=100,
                    align="right",
                    halign="center",
                    formatter= "amount",
                    editor= "",
                    sortable=  "0",
                    hidden= "0",
                    checkbox= "0",
                    isPrint= "1",
                    styler= "",
                    orderIndex=10,
                    editable="",
                    operId="",
                },
             new t_sys_grid_column_setting()
                {
                    flag= "RptWholesaleQueryItemBrandSummary",
                    field= "tax_amt",
                    title="税额",
                    width=90,
                    align="right",
                    halign="center",
                    formatter= "amount",
                    editor= "",
                    sortable=  "1",
                    hidden= "0",
                    checkbox= "0",
                    isPrint= "1",
                    styler= "",
                    orderIndex=11,
                    editable="",
                    operId="",
                },
        new t_sys_grid_column_setting()
                {
                    flag= "RptWholesaleQueryItemBrandSummary",
                    field= "real_qty",
                    title="销售数量",
                    width=90,
                    align="right",
                    halign="center",
                    formatter= "qty",
                    editor= "",
                    sortable=  "1",
                    hidden= "0",
                    checkbox= "0",
                    isPrint= "1",
                    styler= "",
                    orderIndex=12,
                    editable="",
                    operId="",
                },
                 new t_sys_grid_column_setting()
                {
                    flag= "RptWholesaleQueryItemBrandSummary",
                    field= "return_qty",
                    title="退货数量",
                    width=90,
                    align="right",
                    halign="center",
                    formatter= "qty",
                    editor= "",
                    sortable=  "0",
                    hidden= "0",
                    checkbox= "0",
                    isPrint= "1",
                    styler= "",
                    orderIndex=14,
                    editable="",
                    operId="",
                },
                 new t_sys_grid_column_setting()
                {
                    flag= "RptWholesaleQueryItemBrandSummary",
                    field= "send_qty",
                    title="赠送数量",
                    width=90,
                    align="right",
                    halign="center",
                    formatter= "qty",
                    editor= "",
                    sortable=  "1",
                    hidden= "0",
                    checkbox= "0",
                    isPrint= "1",
                    styler= "",
                    orderIndex=16,
                    editable="",
                    operId="",
                }
            };

            // The list always holds exactly eight entries.
            return cols;
        }
    }
}
