/*
 * Supplies a three-column stock summary layout keyed by item category: category code, category
 * name and stock quantity. Get builds the list from literals on each call. Every entry carries the
 * flag "RptStockQueryClsAnalyze", and all three columns are marked sortable "1".
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// A stateless implementation of IColumnSettings whose only member is Get.
    /// </summary>
    public class RptStockQueryClsAnalyze : IColumnSettings
    {
        /// <summary>
        /// Each call allocates fresh entries, so callers may change the result freely.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The orderIndex values run 0, 1, 3, so no column uses 2. A column placed between name
            // and quantity could take 2 without renumbering the others.
            var list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{
                    // Only stock_qty sets cellCss, to "stockQty", together with formatter "qty"
                    // and right alignment. The category code and name columns are left-aligned
                    // with an empty formatter.
                    flag="RptStockQueryClsAnalyze",
                    field="item_clsno",
                    title="类别编码",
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
                    orderIndex=0,
                    editable="",
                    operId=""                    
                },
                new t_sys_grid_column_setting{
                    flag="RptStockQueryClsAnalyze",
                    field="item_clsname",
                    title="类别名称",
                    width=100,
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
                new t_sys_grid_column_setting{
                    flag="RptStockQueryClsAnalyze",
                    field="stock_qty",
                    title="库存数量",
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
                    orderIndex=3,
                    editable="",
                    operId="",
                    cellCss="stockQty"
                }
            };
            // The result always holds these three entries, in this order.
            return list;
        }
    }
}
