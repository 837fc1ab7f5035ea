/*
 * Provides the six columns, flagged RptItemBranchQuery, for a grid that pairs each item with a
 * branch and a supplier. The columns are item number and name, branch code and name, and supplier
 * code and name. Get builds them in display order, with orderIndex 0 to 5.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 分店商品查询
    /// </summary>
    public class RptItemBranchQuery : IColumnSettings
    {
        /// <summary>
        /// Stateless, and every call constructs new row objects, so edits made by one caller never
        /// reach another.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Unlike the other layouts here, every column sets sortable to "0", so none is marked
            // sortable. All columns are shown and printed and none sets a formatter. Code columns
            // get width 120 and name columns 180.
            var col = new List<t_sys_grid_column_setting>
            {
                 new  t_sys_grid_column_setting{ flag = "RptItemBranchQuery", field = "item_no", title = "货号", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptItemBranchQuery", field = "item_name", title = "品名", width = 180, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptItemBranchQuery", field = "branch_no", title = "分店编码", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptItemBranchQuery", field = "branch_name", title = "分店名称", width = 180, align = "right", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptItemBranchQuery", field = "supcust_no", title = "供应商编码", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = ""},
                 new  t_sys_grid_column_setting{ flag = "RptItemBranchQuery", field = "supcust_name", title = "供应商名称", width = 180, align = "right", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = ""}
            };
            // To make a column sortable, set its sortable string to "1", as the other report
            // layouts in this folder do.
            return col;
        }
    }
}
