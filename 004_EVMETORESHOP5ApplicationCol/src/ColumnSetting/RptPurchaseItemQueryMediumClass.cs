/*
 * Supplies the grid columns for the medium-class summary view of the item purchase-mode query. It
 * returns eight definitions tagged "RptPurchaseItemQueryMediumClass": class code and name,
 * reference tax rate, four quantity columns and tax amount. Nothing is cached or shared, so each
 * call yields a new list.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 商品进货模式查询-中类汇总表
    /// </summary>
    public class RptPurchaseItemQueryMediumClass : IColumnSettings
    {
        /// <summary>
        /// Takes no input, and its output comes entirely from the literals that follow.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The orderIndex values are 0, 1, 2, 3, 5, 7, 11 and 12, which increase with list
            // position but are not contiguous. Every column is sortable, visible and printable.
            // The two text columns are left-aligned and the rest right-aligned, with formatters
            // "rate", "qty" or "amount".
            List<t_sys_grid_column_setting> optionlist = new List<t_sys_grid_column_setting>
            {
				new t_sys_grid_column_setting() { field = "item_clsno", title = "类别编码", width=100, flag= "RptPurchaseItemQueryMediumClass", align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=0, editable = "" },
				new t_sys_grid_column_setting() { field = "item_clsname", title = "类别名称", width=150, flag= "RptPurchaseItemQueryMediumClass", align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=1, editable = "" },
				new t_sys_grid_column_setting() { field = "tax", title = "参考税率", width=80, flag= "RptPurchaseItemQueryMediumClass", align = "right", halign = "center", formatter = "rate", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=2, editable = "" },
				new t_sys_grid_column_setting() { field = "sub_qty", title = "小计数量", width=80, flag= "RptPurchaseItemQueryMediumClass", align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=3, editable = "" },
				new t_sys_grid_column_setting() { field = "pi_qty", title = "进货数量", width=80, flag= "RptPurchaseItemQueryMediumClass", align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=5, editable = "" },
				new t_sys_grid_column_setting() { field = "return_qty", title = "退货数量", width=80, flag= "RptPurchaseItemQueryMediumClass", align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=7, editable = "" },
				
				new t_sys_grid_column_setting() { field = "give_qty", title = "赠送数量", width=80, flag= "RptPurchaseItemQueryMediumClass", align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=11, editable = "" },
				new t_sys_grid_column_setting() { field = "sub_amt_tax", title = "税额", width=80, flag= "RptPurchaseItemQueryMediumClass", align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=12, editable = "" },
            };
            // Returns the new eight-entry list, which is never null.
            return optionlist;
        }
    }
}
