/*
 * Lists the seven columns of the "RptSupplierSaleRankingBranch" grid. They pair branch and
 * supplier numbers and names with a sales quantity, the sale way name and the kb_sale_amt amount.
 * Get returns a new list on each call. Every entry is sortable, visible and printable, and none
 * names an editor.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings through Get and holds no state.
    /// </summary>
    public class RptSupplierSaleRankingBranch:IColumnSettings
    {
        /// <summary>
        /// Each call allocates a separate list, so callers cannot affect one another's copy.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 4 and then jumps to 7 and 8 for the last two entries, leaving 5
            // and 6 unused while the list itself has no gap. The two numeric columns are
            // right-aligned: sale_qty uses the "qty" formatter and kb_sale_amt uses "amount". All
            // text columns are left-aligned with centred headers.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                {new t_sys_grid_column_setting { flag = "RptSupplierSaleRankingBranch", field = "branch_no", title = "门店编号", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}},
                {new t_sys_grid_column_setting { flag = "RptSupplierSaleRankingBranch", field = "branch_name", title = "门店名称", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =1, editable = "", operId = ""}},
                {new t_sys_grid_column_setting { flag = "RptSupplierSaleRankingBranch", field = "supcust_no", title = "供应商", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = ""}},
                {new t_sys_grid_column_setting { flag = "RptSupplierSaleRankingBranch", field = "sup_name", title = "供应商名称", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = ""}},
                {new t_sys_grid_column_setting { flag = "RptSupplierSaleRankingBranch", field = "sale_qty", title = "销售数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = ""}},               
                {new t_sys_grid_column_setting { flag = "RptSupplierSaleRankingBranch", field = "sale_wayname", title = "经营方式", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =7, editable = "", operId = ""}},      
                {new t_sys_grid_column_setting { flag = "RptSupplierSaleRankingBranch", field = "kb_sale_amt", title = "销售扣补金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =8, editable = "", operId = ""}},      

            };
            // Returns the seven entries in the order written above.
            return list;
        }
    }
}
