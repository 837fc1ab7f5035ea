/*
 * Builds the fixed grid column layout for the per-item sales statistics and stock query, flagging
 * every entry RptSalesAndStoreQueryGrid. Get creates twenty-eight entries in one collection
 * initializer and returns them, with no inputs, no shared state and no call order to respect.
 * Unlike the summary analysis layouts, it sets no groupId or cellCss and leaves every formatter
 * empty. orderIndex runs from 0 to 27 in steps of one, matching each entry's position in the list.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 销售统计和库存查询（按商品）
    /// </summary>
    public class RptSalesAndStoreQueryGrid : IColumnSettings
    {
        /// <summary>
        /// A new list and new entries are built on every call, so callers may change the result
        /// freely without affecting later calls. There are no parameters, so nothing about empty,
        /// null or duplicate input applies, and the output is the same twenty-eight columns each
        /// time.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting { flag = "RptSalesAndStoreQueryGrid", field = "item_no", title = "货号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSalesAndStoreQueryGrid", field = "item_barcode", title = "批次号", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSalesAndStoreQueryGrid", field = "item_subno", title = "自编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSalesAndStoreQueryGrid", field = "item_rem", title = "助记码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSalesAndStoreQueryGrid", field = "item_name", title = "商品名称", width = 200, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSalesAndStoreQueryGrid", field = "branch_name", title = "分店名称", width = 200, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSalesAndStoreQueryGrid", field = "pm_sup_name", title = "采购供应商", width = 200, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSalesAndStoreQueryGrid", field = "sup_name", title = "档案供应商", width = 200, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSalesAndStoreQueryGrid", field = "item_clsname", title = "类别", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSalesAndStoreQueryGrid", field = "item_brandname", title = "品牌", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSalesAndStoreQueryGrid", field = "sale_qty", title = "销售数量", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSalesAndStoreQueryGrid", field = "price", title = "进价", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSalesAndStoreQueryGrid", field = "pri_amt", title = "进价合计", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSalesAndStoreQueryGrid", field = "sale_price", title = "零售价(系统定价)", width = 120, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSalesAndStoreQueryGrid", field = "sale_amt", title = "零售合计", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSalesAndStoreQueryGrid", field = "pos_price", title = "销售单价(POS销售价)", width = 120, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSalesAndStoreQueryGrid", field = "pos_amt", title = "销售合计", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSalesAndStoreQueryGrid", field = "ret_qty", title = "退货数量", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSalesAndStoreQueryGrid", field = "ret_amt", title = "退货金额", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 18, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSalesAndStoreQueryGrid", field = "send_amt", title = "赠送金额", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 19, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSalesAndStoreQueryGrid", field = "qty_sum", title = "数量小计", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 20, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSalesAndStoreQueryGrid", field = "amt_sum", title = "金额小计", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 21, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSalesAndStoreQueryGrid", field = "stock_qty", title = "当前库存数量", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 22, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSalesAndStoreQueryGrid", field = "stock_amt", title = "库存金额", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 23, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSalesAndStoreQueryGrid", field = "stock_cost_amt", title = "库存成本金额", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 24, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSalesAndStoreQueryGrid", field = "sale_tax", title = "税率", width = 60, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 25, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSalesAndStoreQueryGrid", field = "no_sale_tax_amt", title = "不含税金额", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 26, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSalesAndStoreQueryGrid", field = "sale_tax_amt", title = "税额", width = 80, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 27, editable = "", operId = "" }
            };
            // The list is returned as built, already in orderIndex order from 0 to 27.
            return list;
        }
    }
}
