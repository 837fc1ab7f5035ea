/*
 * Supplies the 26-column layout of the "WMGrid" grid, whose titles describe outbound stock lines.
 * The columns cover line and product identifiers, warehouse, outbound prices, quantities and
 * amounts, batch, barcode, units, volume and weight totals, brand, cost figures, production date,
 * pack size and remark. Get builds the whole list in one initializer and returns it unchanged.
 * List order and orderIndex (0 through 25, one per row in sequence) therefore agree.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Every row has hidden = "0" and isPrint = "0", and no row names an editor or styler. The
    /// columns therefore differ only in width, alignment, formatter and the sortable and editable
    /// strings. A new column appended at the end takes the next orderIndex, 26, to keep the
    /// one-per-row sequence.
    /// </summary>
    public class WMGrid : IColumnSettings
    {
        /// <summary>
        /// Nothing is read from storage or parameters; the layout is fixed in code. A new list is
        /// allocated on every call, so a caller that changes widths or drops columns from one
        /// result leaves the next call's result untouched.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Only the line-number and product-number columns carry editable = "1"; the rest leave
            // it empty. Sortable is "1" on those two and on the first product interface-code
            // column, and "0" on all others. Numeric columns are right-aligned and pick a
            // formatter by kind: "price" for the outbound and cost unit prices, "qty" for outbound
            // quantity and the volume and weight totals, "amount" for outbound and cost amounts.
            // The units-per-box column is right-aligned with no formatter, while the box-count
            // column stays left-aligned like text. Widths run from 70 to 200, the widest being the
            // product name.
            var result = new List<t_sys_grid_column_setting>
{ 
                            new t_sys_grid_column_setting(){ flag = "WMGrid", field = "mxbh", title = "明细编号", width = 70, align = "left", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 0,editable="1",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMGrid", field = "cpbh", title = "产品编号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 1,editable="1",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMGrid", field = "cpmc", title = "产品名称", width = 200, align = "left", halign = "center", formatter = "", editor = "", sortable="0", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 2,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMGrid", field = "cpjkbm1", title = "产品接口编码1", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 3,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMGrid", field = "ggxh", title = "规格型号", width = 70, align = "left", halign = "center", formatter = "", editor = "", sortable="0", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 4,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMGrid", field = "ckbh", title = "仓库编号", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable="0", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 5,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMGrid", field = "ckmc", title = "仓库名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable="0", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 6,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMGrid", field = "ckjkbm1", title = "仓库接口编码1", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable="0", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 7,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMGrid", field = "ckdj", title = "出库单价", width = 80, align = "right", halign = "center", formatter = "price", editor = "", sortable="0", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 8,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMGrid", field = "cksl", title = "出库数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable="0", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 9,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMGrid", field = "sldesp", title = "出库箱数", width = 70, align = "left", halign = "center", formatter = "", editor = "", sortable="0", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 10,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMGrid", field = "ckje", title = "出库金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable="0", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 11,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMGrid", field = "ph", title = "批号", width = 70, align = "left", halign = "center", formatter = "", editor = "", sortable="0", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 12,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMGrid", field = "txm", title = "条码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable="0", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 13,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMGrid", field = "jldw", title = "计量单位", width = 70, align = "left", halign = "center", formatter = "", editor = "", sortable="0", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 14,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMGrid", field = "fzjldw", title = "辅助计量单位", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable="0", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 15,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMGrid", field = "tj", title = "体积合计", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable="0", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 16,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMGrid", field = "zl", title = "重量合计", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable="0", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 17,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMGrid", field = "cphh", title = "货号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable="0", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 18,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMGrid", field = "ppbh", title = "品牌编号", width = 70, align = "left", halign = "center", formatter = "", editor = "", sortable="0", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 19,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMGrid", field = "ppmc", title = "品牌名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable="0", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 20,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMGrid", field = "cbdj", title = "成本单价", width = 80, align = "right", halign = "center", formatter = "price", editor = "", sortable="0", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 21,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMGrid", field = "cbje", title = "成本金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable="0", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 22,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMGrid", field = "scrq", title = "生产日期", width = 70, align = "left", halign = "center", formatter = "", editor = "", sortable="0", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 23,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMGrid", field = "xzl", title = "箱装量", width = 70, align = "right", halign = "center", formatter = "", editor = "", sortable="0", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 24,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "WMGrid", field = "bz", title = "备注", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable="0", hidden = "0", checkbox = "", isPrint = "0", styler = "",orderIndex = 25,editable="",operId=""},

                        };

            // Returns the rows in written order. A caller that lays columns out by orderIndex and
            // one that uses list position get the same sequence here, since the two match row for
            // row.
            return result;
        }
    }
}
