/*
 * Defines an eleven-column stock layout with one row per branch and item. It shows branch code and
 * name, item number, item name, self-assigned code, short name, unit and specification, then three
 * quantities: total stock, stock without consignment, and consignment stock. Get builds every
 * entry from literals on each call with the flag "RptStockQueryWSAnalyze". The orderIndex values
 * run 0 to 10 without gaps, and every column is marked sortable "0".
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// A stateless implementation of IColumnSettings. Get is its only member and it reads no
    /// outside data.
    /// </summary>
    public class RptStockQueryWSAnalyze : IColumnSettings
    {
        /// <summary>
        /// Returns a new list on each call, so a caller that changes widths, hides columns or
        /// reorders entries affects only its own copy. All switch values such as sortable, hidden,
        /// checkbox and isPrint are the strings "0" or "1".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries are listed in orderIndex order. The eight descriptive columns are
            // left-aligned and the three quantity columns at the end are right-aligned with
            // formatter "qty". A column added in the middle means shifting every later orderIndex
            // by one so the values stay unique and gapless.
            var list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{
                    // Of the text columns, only item_no, further down, sets a formatter, "itemNo";
                    // the others leave it empty. The item name is widest at 130, while unit and
                    // specification are the narrowest at 60.
                    flag="RptStockQueryWSAnalyze",
                    field="branch_no",
                    title="分店编码",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting{
                    flag="RptStockQueryWSAnalyze",
                    field="branch_name",
                    title="分店名称",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=1,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting{
                    flag="RptStockQueryWSAnalyze",
                    field="item_no",
                    title="货号",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="itemNo",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=2,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting{
                    flag="RptStockQueryWSAnalyze",
                    field="item_name",
                    title="品名",
                    width=130,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=3,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting{
                    flag="RptStockQueryWSAnalyze",
                    field="item_subno",
                    title="自编码",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=4,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting{
                    flag="RptStockQueryWSAnalyze",
                    field="item_subname",
                    title="简称",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=5,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting{
                    flag="RptStockQueryWSAnalyze",
                    field="unit_no",
                    title="单位",
                    width=60,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=6,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting{
                    flag="RptStockQueryWSAnalyze",
                    field="item_size",
                    title="规格",
                    width=60,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=7,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting{
                    flag="RptStockQueryWSAnalyze",
                    field="stock_qty",
                    title="库存数量",
                    width=90,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=8,
                    editable="",
                    operId="",
                    cellCss="stockQty"
                },
                new t_sys_grid_column_setting{
                    flag="RptStockQueryWSAnalyze",
                    field="njcstock_qty",
                    title="无寄存库存",
                    width=90,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=9,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting{
                    flag="RptStockQueryWSAnalyze",
                    field="jcstock_qty",
                    title="寄存库存",
                    width=90,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=10,
                    editable="",
                    operId=""
                }
            };
            // Of the three quantity columns, only stock_qty carries cellCss "stockQty";
            // njcstock_qty and jcstock_qty have no cellCss. The list always ends with these two
            // stock quantities at orderIndex 9 and 10.
            return list;
        }
    }
}
