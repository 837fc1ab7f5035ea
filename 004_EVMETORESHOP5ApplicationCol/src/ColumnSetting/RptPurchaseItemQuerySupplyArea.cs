/*
 * Supplies the grid columns for the supplier-area summary view of the item purchase-mode query. It
 * returns seven definitions tagged "RptPurchaseItemQuerySupplyArea": area code and name, four
 * quantity columns and tax amount. No state is kept, so each call builds a separate list.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 商品进货模式查询-供应商区域汇总表
    /// </summary>
    public class RptPurchaseItemQuerySupplyArea : IColumnSettings
    {
        /// <summary>
        /// Takes no input, and its result depends only on the literals below.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The orderIndex values are 0, 1, 3, 5, 7, 11 and 12, rising in list order with
            // skipped numbers. Every column is sortable, visible and printable. Quantities use
            // "qty" and the tax amount uses "amount".
            List<t_sys_grid_column_setting> optionlist = new List<t_sys_grid_column_setting>
            {
				new t_sys_grid_column_setting() { field = "supcust_clsno", title = "供应商区域编码", width=90, flag= "RptPurchaseItemQuerySupplyArea", align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=0, editable = "" },
				new t_sys_grid_column_setting() { field = "supcust_clsname", title = "供应商区域名称", width=160, flag= "RptPurchaseItemQuerySupplyArea", align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=1, editable = "" },
				new t_sys_grid_column_setting() { field = "sub_qty", title = "小计数量", width=80, flag= "RptPurchaseItemQuerySupplyArea", align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=3, editable = "" },
				new t_sys_grid_column_setting() { field = "pi_qty", title = "进货数量", width=80, flag= "RptPurchaseItemQuerySupplyArea", align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=5, editable = "" },
				new t_sys_grid_column_setting() { field = "return_qty", title = "退货数量", width=80, flag= "RptPurchaseItemQuerySupplyArea", align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=7, editable = "" },
				
				new t_sys_grid_column_setting() { field = "give_qty", title = "赠送数量", width=80, flag= "RptPurchaseItemQuerySupplyArea", align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=11, editable = "" },
				new t_sys_grid_column_setting() { field = "sub_amt_tax", title = "税额", width=80, flag= "RptPurchaseItemQuerySupplyArea", align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=12, editable = "" },
            };
            // Returns the seven-entry list, which is never null.
            return optionlist;
        }
    }
}
