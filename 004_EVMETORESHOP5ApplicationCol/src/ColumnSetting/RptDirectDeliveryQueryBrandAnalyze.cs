/*
 * Supplies the grid column layout under the flag "RptDirectDeliveryQueryBrandAnalyze". Get returns
 * seven t_sys_grid_column_setting entries: a brand code and brand name, then five quantity
 * columns. The quantity columns match the branch-level layout's field names, titles, formatters
 * and orderIndex values. Each call builds a new list, and nothing is cached.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless IColumnSettings implementation. The layout comes entirely from the literal list in
    /// Get.
    /// </summary>
    public class RptDirectDeliveryQueryBrandAnalyze:IColumnSettings
    {
        /// <summary>
        /// Returns seven columns whose orderIndex values are 1, 2, 4, 5, 8, 9 and 13. They start at
        /// 1, not 0, and skip 3, 6, 7 and 10 to 12. The quantity columns keep the same orderIndex
        /// values as in the branch-level layout. The widths add up to 690: 80 + 80 + 90 + 120 + 90
        /// + 120 + 110.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            //设置查询返回字段
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>() 
            {
                new t_sys_grid_column_setting()
                {
                    // Every entry sets sortable to "1". Only item_brandname sets cellCss to
                    // "ggCss". The two gift quantity columns are 120 wide here, against 100 in the
                    // branch-level layout, and the other quantity columns keep the same widths.
                    flag="RptDirectDeliveryQueryBrandAnalyze",
                    field="item_brand",
                    title="品牌编码",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=1,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptDirectDeliveryQueryBrandAnalyze",
                    field="item_brandname",
                    title="品牌名称",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=2,
                    editable="",
                    operId="",
                    cellCss="ggCss"
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptDirectDeliveryQueryBrandAnalyze",
                    field="mo_qty",
                    title="调出数量",
                    width=90,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=4,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptDirectDeliveryQueryBrandAnalyze",
                    field="send_qty_out",
                    title="调出赠送数量",
                    width=120,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=5,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptDirectDeliveryQueryBrandAnalyze",
                    field="mi_qty",
                    title="调入数量",
                    width=90,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=8,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptDirectDeliveryQueryBrandAnalyze",
                    field="send_qty_in",
                    title="调入赠送数量",
                    width=120,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=9,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptDirectDeliveryQueryBrandAnalyze",
                    field="diff_qty",
                    title="调拨差异数量",
                    width=110,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=13,
                    editable="",
                    operId=""
                }
            };
            // Returned directly. Get has no branch or input, so the same thirteen-field shape
            // comes back for each of the seven entries on every call.
            return list;
        }
    }
}
