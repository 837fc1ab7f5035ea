/*
 * Supplies the grid columns for the branch and supplier detail view of the item purchase-mode
 * query. It lists ten column definitions, all tagged "RptPurchaseItemQueryBranchSupply". First
 * come branch and supplier codes and names, then a reference tax rate, then quantity columns and
 * the tax amount. The class has no state, and each call builds the definitions from scratch.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 商品进货模式查询-门店供应商明细表
    /// </summary>
    public class RptPurchaseItemQueryBranchSupply : IColumnSettings
    {
        /// <summary>
        /// Takes no parameters and reads nothing external. The result depends only on the literals
        /// below, so repeated calls give equal but separate lists.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The orderIndex values are 0, 1, 2, 3, 4, 5, 7, 9, 13 and 14. They rise in list order
            // but skip numbers. All ten columns are sortable, visible and printable, and checkbox
            // is "0" on each. Text columns are left-aligned and numeric columns right-aligned. The
            // tax column uses formatter "rate", quantities use "qty" and the tax amount uses
            // "amount".
            List<t_sys_grid_column_setting> optionlist = new List<t_sys_grid_column_setting>
            {
				new t_sys_grid_column_setting() { field = "branch_no", title = "门店编码", width=90, flag= "RptPurchaseItemQueryBranchSupply", align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=0, editable = "" },
				new t_sys_grid_column_setting() { field = "branch_name", title = "门店名称", width=160, flag= "RptPurchaseItemQueryBranchSupply", align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=1, editable = "" },
				new t_sys_grid_column_setting() { field = "supcust_no", title = "供应商编码", width=90, flag= "RptPurchaseItemQueryBranchSupply", align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=2, editable = "" },
				new t_sys_grid_column_setting() { field = "sup_name", title = "供应商名称", width=160, flag= "RptPurchaseItemQueryBranchSupply", align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=3, editable = "" },
				new t_sys_grid_column_setting() { field = "tax", title = "参考税率", width=80, flag= "RptPurchaseItemQueryBranchSupply", align = "right", halign = "center", formatter = "rate", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=4, editable = "" },
				new t_sys_grid_column_setting() { field = "sub_qty", title = "小计数量", width=80, flag= "RptPurchaseItemQueryBranchSupply", align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=5, editable = "" },
				new t_sys_grid_column_setting() { field = "pi_qty", title = "进货数量", width=80, flag= "RptPurchaseItemQueryBranchSupply", align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=7, editable = "" },
				new t_sys_grid_column_setting() { field = "return_qty", title = "退货数量", width=80, flag= "RptPurchaseItemQueryBranchSupply", align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=9, editable = "" },
				
				new t_sys_grid_column_setting() { field = "give_qty", title = "赠送数量", width=80, flag= "RptPurchaseItemQueryBranchSupply", align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=13, editable = "" },
				new t_sys_grid_column_setting() { field = "sub_amt_tax", title = "税额", width=80, flag= "RptPurchaseItemQueryBranchSupply", align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=14, editable = "" },
            };
            // Hands back the freshly built list of ten entries, so the caller owns it.
            return optionlist;
        }
    }
}
