/*
 * Gives the column layout for a sales analysis grid. Its columns are area and branch, item
 * identity and classification, brand, supplier, sale, return, gift and total quantities, box
 * count, and tax rate. Get, the only member, builds twenty-five column-setting rows from literals
 * and returns them through the IColumnSettings interface. No state is shared between calls: each
 * call constructs a new list and new row objects. Unlike the other layouts shown alongside it,
 * this one marks every column as not sortable.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implementing IColumnSettings lets this layout be requested through the interface in the same
    /// way as the other report layouts.
    /// </summary>
    public class RptTimesSaleAnalysis : IColumnSettings
    {
        /// <summary>
        /// Takes no parameters and reads nothing outside the method, so the returned rows depend
        /// only on the literals below. Changing this grid's default columns means editing them
        /// here.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every row sets sortable to "0", so no column is flagged as sortable. Three columns
            // are hidden ("1"): item_clsno, item_brand and item_supcust. They still keep isPrint
            // "1" like the rest, because the hidden and print flags are separate fields. Name and
            // code columns are left-aligned. The five quantity columns sale_qty, ret_qty, giv_qty,
            // sum_qty and large_qty are right-aligned with formatter "qty". sale_tax is
            // right-aligned with formatter "rate", the only use of that formatter in the shown
            // layouts. Widths range from 60 for unit_no to 130 for item_no and item_name.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag = "RptTimesSaleAnalysis", field = "branch_clsno", title = "区域编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
 new t_sys_grid_column_setting { flag = "RptTimesSaleAnalysis", field = "branch_clsname", title = "区域名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
 new t_sys_grid_column_setting { flag = "RptTimesSaleAnalysis", field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
 new t_sys_grid_column_setting { flag = "RptTimesSaleAnalysis", field = "branch_name", title = "分店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
 new t_sys_grid_column_setting { flag = "RptTimesSaleAnalysis", field = "item_no", title = "货号", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
 new t_sys_grid_column_setting { flag = "RptTimesSaleAnalysis", field = "item_name", title = "品名", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
 new t_sys_grid_column_setting { flag = "RptTimesSaleAnalysis", field = "item_subno", title = "自编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
 new t_sys_grid_column_setting { flag = "RptTimesSaleAnalysis", field = "item_subname", title = "简称", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
 new t_sys_grid_column_setting { flag = "RptTimesSaleAnalysis", field = "unit_no",      title = "单位", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
 new t_sys_grid_column_setting { flag = "RptTimesSaleAnalysis", field = "item_clsno", title = "类别编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "1", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
 new t_sys_grid_column_setting { flag = "RptTimesSaleAnalysis", field = "sale_flag", title = "商品状态", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" },
 new t_sys_grid_column_setting { flag = "RptTimesSaleAnalysis", field = "item_clsname", title = "类别名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" },
 new t_sys_grid_column_setting { flag = "RptTimesSaleAnalysis", field = "item_size", title = "规格", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" },
 new t_sys_grid_column_setting { flag = "RptTimesSaleAnalysis", field = "item_brand", title = "品牌编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "1", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = "" },
 new t_sys_grid_column_setting { flag = "RptTimesSaleAnalysis", field = "item_brandname", title = "品牌名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, editable = "", operId = "" },
 new t_sys_grid_column_setting { flag = "RptTimesSaleAnalysis", field = "combine_sta", title = "商品类型", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, editable = "", operId = "" },
 new t_sys_grid_column_setting { flag = "RptTimesSaleAnalysis", field = "main_supcust", title = "供应商编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, editable = "", operId = "" },
 new t_sys_grid_column_setting { flag = "RptTimesSaleAnalysis", field = "sup_name",      title = "供应商名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, editable = "", operId = "" },
 new t_sys_grid_column_setting { flag = "RptTimesSaleAnalysis", field = "sale_qty", title = "销售数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 22, editable = "", operId = "" },
 new t_sys_grid_column_setting { flag = "RptTimesSaleAnalysis", field = "ret_qty", title = "退货数量", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 23, editable = "", operId = "" },
 new t_sys_grid_column_setting { flag = "RptTimesSaleAnalysis", field = "giv_qty", title = "赠送数量", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 24, editable = "", operId = "" },
 new t_sys_grid_column_setting { flag = "RptTimesSaleAnalysis", field = "sum_qty", title = "数量小计", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 27, editable = "", operId = "" },
 new t_sys_grid_column_setting { flag = "RptTimesSaleAnalysis", field = "large_qty", title = "箱数小计", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 27, editable = "", operId = "" },
 new t_sys_grid_column_setting { flag = "RptTimesSaleAnalysis", field = "sale_tax", title = "税率", width = 80, align = "right", halign = "center", formatter = "rate", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 30, editable = "", operId = "" },
 new t_sys_grid_column_setting { flag = "RptTimesSaleAnalysis", field = "item_supcust", title = "第三方编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "1", checkbox = "0", isPrint = "1", styler = "", orderIndex = 31, editable = "", operId = "" }
            };
            // orderIndex is 0 to 17 for the first eighteen rows, and the quantity and tax rows
            // carry values from 22 up to 31. The value never decreases down the list, so a stable
            // sort by orderIndex leaves the rows in the written order.
            return list;
        }
    }
}
