/*
 * Describes the column layout of a detail report over DM promotion sheets, flagged
 * RptDMSheetSaleDetail, as twenty-eight setting rows built by a single method. The columns start
 * with sheet and branch identity, then item identity and prices. Sold quantity and amount,
 * discount and gross figures follow, then per-sheet limit, expected and actual sell-through,
 * supplier rate, stock, status and validity dates. They end with brand, category and supplier
 * names. orderIndex counts 0 to 27 in list order, so the list position and the display sequence
 * agree.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless implementation of IColumnSettings with nothing cached, so separate instances and
    /// separate calls yield equal but distinct objects.
    /// </summary>
    public class RptDMSheetSaleDetail : IColumnSettings
    {
        /// <summary>
        /// Has no inputs, branches or failure paths, so every call returns the same twenty-eight
        /// rows in the same order. Each call builds a new list, so changes a caller makes to it are
        /// never seen by later callers.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every row sets sortable "1", hidden "0", checkbox "0" and isPrint "1", so these
            // flags are strings holding "1" or "0". To hide a column or leave it off the printout,
            // change its string rather than deleting the row, since deleting it leaves a gap in
            // orderIndex. The formatter key is the only per-column value hint. The three price
            // columns use price, the sold, discount and gross money columns use amount,
            // grossprofit and sale_rate use percent, and the two validity dates use date. Several
            // count-like columns use qty, and plain text columns leave it empty.
            var col = new List<t_sys_grid_column_setting>
            {
                 new  t_sys_grid_column_setting{ flag = "RptDMSheetSaleDetail", field = "sheet_no", title = "DM促销单号", width = 160,align = "left",halign = "center", formatter = "",editor = "",sortable = "1",hidden ="0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptDMSheetSaleDetail", field = "branch_no", title = "门店编号", width = 120,align = "left",halign = "center", formatter = "",editor = "",sortable = "1",hidden ="0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptDMSheetSaleDetail", field = "branch_name", title = "门店名称", width = 120,align = "left",halign = "center", formatter = "",editor = "",sortable = "1",hidden ="0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptDMSheetSaleDetail", field = "item_no", title = "货号", width = 120,align = "left",halign = "center", formatter = "",editor = "",sortable = "1",hidden ="0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptDMSheetSaleDetail", field = "item_name", title = "品名", width = 120,align = "left",halign = "center", formatter = "",editor = "",sortable = "1",hidden ="0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptDMSheetSaleDetail", field = "item_subno", title = "自编码", width = 100,align = "left",halign = "center", formatter = "",editor = "",sortable = "1",hidden ="0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 5,editable = "",operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptDMSheetSaleDetail", field = "item_size", title = "规格", width = 90,align = "left",halign = "center", formatter = "",editor = "",sortable = "1",hidden ="0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 6,editable = "",operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptDMSheetSaleDetail", field = "unit_no", title = "单位", width = 90,align = "right",halign = "center", formatter = "",editor = "",sortable = "1",hidden ="0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 7,editable = "",operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptDMSheetSaleDetail", field = "old_saleprice", title = "原价", width = 100,align = "right",halign = "center", formatter = "price",editor = "",sortable = "1",hidden ="0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 8,editable = "",operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptDMSheetSaleDetail", field = "spec_saleprice", title = "特价", width = 100,align = "right",halign = "center", formatter = "price",editor = "",sortable = "1",hidden ="0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 9,editable = "",operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptDMSheetSaleDetail", field = "price", title = "进价", width = 100,align = "right",halign = "center", formatter = "price",editor = "",sortable = "1",hidden ="0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 10,editable = "",operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptDMSheetSaleDetail", field = "sale_qty", title = "已销售数量", width = 100,align = "right",halign = "center", formatter = "qty",editor = "",sortable = "1",hidden ="0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 11,editable = "",operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptDMSheetSaleDetail", field = "sale_amt", title = "已销售金额", width = 100,align = "right",halign = "center", formatter = "amount",editor = "",sortable = "1",hidden ="0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 12,editable = "",operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptDMSheetSaleDetail", field = "specamt", title = "让利金额", width = 100,align = "right",halign = "center", formatter = "amount",editor = "",sortable = "1",hidden ="0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 13,editable = "",operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptDMSheetSaleDetail", field = "grossamt", title = "毛利", width = 100,align = "right",halign = "center", formatter = "amount",editor = "",sortable = "1",hidden ="0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 14,editable = "",operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptDMSheetSaleDetail", field = "grossprofit", title = "毛利率", width = 90,align = "right",halign = "center", formatter = "percent",editor = "",sortable = "1",hidden ="0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 15,editable = "",operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptDMSheetSaleDetail", field = "limit_qty", title = "每单限量", width = 100,align = "right",halign = "center", formatter = "qty",editor = "",sortable = "1",hidden ="0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 16,editable = "",operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptDMSheetSaleDetail", field = "pre_saleqty", title = "预期销量", width = 100,align = "right",halign = "center", formatter = "qty",editor = "",sortable = "1",hidden ="0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 17,editable = "",operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptDMSheetSaleDetail", field = "sale_rate", title = "已销比率", width = 90,align = "right",halign = "center", formatter = "percent",editor = "",sortable = "1",hidden ="0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 18,editable = "",operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptDMSheetSaleDetail", field = "sup_rate", title = "联营/代销扣率", width = 100,align = "right",halign = "center", formatter = "qty",editor = "",sortable = "1",hidden ="0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 19,editable = "",operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptDMSheetSaleDetail", field = "stock_qty", title = "库存数量", width = 100,align = "right",halign = "center", formatter = "qty",editor = "",sortable = "1",hidden ="0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 20,editable = "",operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptDMSheetSaleDetail", field = "stop_flag", title = "是否已终止", width = 90,align = "left",halign = "center", formatter = "",editor = "",sortable = "1",hidden ="0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 21,editable = "",operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptDMSheetSaleDetail", field = "item_sup_flag", title = "经营方式", width = 90,align = "left",halign = "center", formatter = "",editor = "",sortable = "1",hidden ="0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 22,editable = "",operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptDMSheetSaleDetail", field = "start_date", title = "有效开始日期", width = 120,align = "center",halign = "center", formatter = "date",editor = "",sortable = "1",hidden ="0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 23,editable = "",operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptDMSheetSaleDetail", field = "end_date", title = "有效结束日期", width = 120,align = "center",halign = "center", formatter = "date",editor = "",sortable = "1",hidden ="0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 24,editable = "",operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptDMSheetSaleDetail", field = "item_brandname", title = "品牌", width = 90,align = "left",halign = "center", formatter = "",editor = "",sortable = "1",hidden ="0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 25,editable = "",operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptDMSheetSaleDetail", field = "item_clsname", title = "类别", width = 90,align = "left",halign = "center", formatter = "",editor = "",sortable = "1",hidden ="0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 26,editable = "",operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptDMSheetSaleDetail", field = "sup_name", title = "供应商", width = 90,align = "left",halign = "center", formatter = "",editor = "",sortable = "1",hidden ="0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 27,editable = "",operId = ""}
            };

            // The sheet number gets width 160. Identity and date columns mostly get 120, most
            // numeric columns 100, and short text and the two percent columns 90. A new column
            // should be appended with this flag and orderIndex 28.
            return col;
        }
    }
}
