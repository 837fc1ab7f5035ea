/*
 * Defines the columns of a purchase report grid broken down by branch and item. The columns cover
 * branch, supplier and item identifiers, subtotal, purchase, return and gift quantities and
 * amounts, and area, category and brand descriptors. A single stateless Get method assembles
 * twenty-one column-setting rows and returns them through the IColumnSettings interface. Nothing
 * is cached, so each call allocates new row objects that callers may edit or reorder freely. The
 * rows are listed in the intended left-to-right order, and orderIndex repeats that order.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// As an IColumnSettings implementation, this class can stand in for any other report's column
    /// source wherever the interface is accepted.
    /// </summary>
    public class RptPurchaseItemQueryBranchItem : IColumnSettings
    {
        /// <summary>
        /// Takes no input and touches no shared state; every row is a local literal, so each call
        /// returns an equal but separate list, and concurrent calls work on distinct objects.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex climbs from 0 to 20 with no gaps, so a row's orderIndex equals its index
            // in the list: give_qty is the thirteenth entry and has orderIndex 12. Every column is
            // sortable, visible and printable, with a centred header. The quantity fields sub_qty,
            // pi_qty, return_qty and give_qty use formatter "qty", and the money fields sub_amt,
            // pi_amt and return_amt use "amount". Widths are 80 or 90, except branch_name,
            // main_supcust and item_brandname, which get 160. Inserting a column mid-list means
            // renumbering every later orderIndex to keep position and index in step.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBranchItem", field = "branch_no", title = "门店编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBranchItem", field = "branch_name", title = "门店名称", width = 160, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBranchItem", field = "supcust_no", title = "供应商编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBranchItem", field = "main_supcust", title = "供应商名称", width = 160, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBranchItem", field = "item_no", title = "货号", width = 80, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBranchItem", field = "item_name", title = "品名", width = 80, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBranchItem", field = "sub_qty", title = "小计数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBranchItem", field = "sub_amt", title = "小计金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBranchItem", field = "pi_qty", title = "进货数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBranchItem", field = "pi_amt", title = "进货金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBranchItem", field = "return_qty", title = "退货数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBranchSupply", field = "return_amt", title = "退货金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBranchItem", field = "give_qty", title = "赠送数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBranchItem", field = "item_size", title = "规格", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBranchItem", field = "unit_no", title = "单位", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBranchItem", field = "branch_clsno", title = "区域编码", width = 80, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBranchItem", field = "branch_clsname", title = "区域名称", width = 80, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBranchItem", field = "item_clsno", title = "类别", width = 80, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBranchItem", field = "item_clsname", title = "类别名称", width = 80, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 18, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBranchItem", field = "item_brand", title = "品牌", width = 80, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 19, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBranchItem", field = "item_brandname", title = "品牌名称", width = 160, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 20, editable = "", operId = "" }
            };
            // Hands back the list built above; the method keeps no other reference to it.
            return list;
        }
    }
}
