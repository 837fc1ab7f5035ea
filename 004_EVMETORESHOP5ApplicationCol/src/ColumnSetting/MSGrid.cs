/*
 * Describes the columns of the MSGrid grid, which pairs a store with an item. It shows the item's
 * code, name, unit, size, category, brand, origin and original supplier. Get creates a new list of
 * fourteen t_sys_grid_column_setting rows on every call, so a caller may change the returned list
 * without affecting later calls. All rows share flag MSGrid, sortable "0", hidden "0", isPrint
 * "1", left alignment and centred headers.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class MSGrid : IColumnSettings
    {
        /// <summary>
        /// Get takes no input and has no branch, so it cannot return null or an empty list. The
        /// layout changes only by editing the literals below.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Only branch_no and item_no name their own editors, edBranchNo and edItemNo. The
            // other twelve rows all use editor "span", and no row sets a formatter, styler or
            // editable value. Widths range from 80 to 140. orderIndex counts up from 0 to 10 in
            // list order, and the last three rows, product_area, main_supcust and
            // main_supcustname, all carry orderIndex 11. Titles give the store code and name, item
            // code, self code, name, unit, size, category code and name, brand code and name,
            // origin and original supplier code and name.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting{flag="MSGrid", field="branch_no", title="门店编号",  width=100, align="left", halign="center", formatter="", editor="edBranchNo", sortable="0", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=0, editable="", operId=""},
                new t_sys_grid_column_setting{flag="MSGrid", field="branch_name", title="门店名称",  width=140, align="left", halign="center", formatter="", editor="span", sortable="0", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=1, editable="", operId=""},
                new t_sys_grid_column_setting{flag="MSGrid", field="item_no", title="货号",  width=120, align="left", halign="center", formatter="", editor="edItemNo", sortable="0", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=2, editable="", operId=""},
                new t_sys_grid_column_setting{flag="MSGrid", field="item_subno", title="自编码",  width=120, align="left", halign="center", formatter="", editor="span", sortable="0", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=3, editable="", operId=""},
                new t_sys_grid_column_setting{flag="MSGrid", field="item_name", title="品名",  width=130, align="left", halign="center", formatter="", editor="span", sortable="0", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=4, editable="", operId=""},
                new t_sys_grid_column_setting{flag="MSGrid", field="unit_no", title="单位", width=80, align="left", halign="center", formatter="", editor="span", sortable="0", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=5, editable="", operId=""},
                new t_sys_grid_column_setting{flag="MSGrid", field="item_size", title="规格",  width=80, align="left", halign="center", formatter="", editor="span", sortable="0", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=6, editable="", operId=""},
		        new t_sys_grid_column_setting{flag="MSGrid", field="item_clsno", title="类别编号", width=80, align="left", halign="center", formatter="", editor="span", sortable="0", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=7, editable="", operId=""},
		        new t_sys_grid_column_setting{flag="MSGrid", field="item_clsname", title="类别名称", width=100, align="left", halign="center", formatter="", editor="span", sortable="0", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=8, editable="", operId=""},
		        new t_sys_grid_column_setting{flag="MSGrid", field="item_brand", title="品牌编号", width=80, align="left", halign="center", formatter="", editor="span", sortable="0", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=9, editable="", operId=""},
		        new t_sys_grid_column_setting{flag="MSGrid", field="item_brandname", title="品牌名称", width=100, align="left", halign="center", formatter="", editor="span", sortable="0", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=10, editable="", operId=""},
                new t_sys_grid_column_setting{flag="MSGrid", field="product_area", title="产地", width=120, align="left", halign="center", formatter="", editor="span", sortable="0", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=11, editable="", operId=""},
                new t_sys_grid_column_setting{flag="MSGrid", field="main_supcust", title="原供应商编号", width=120, align="left", halign="center", formatter="", editor="span", sortable="0", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=11, editable="", operId=""},
                new t_sys_grid_column_setting{flag="MSGrid", field="main_supcustname", title="原供应商名称", width=120, align="left", halign="center", formatter="", editor="span", sortable="0", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=11, editable="", operId=""}
            };
            // Hands back the list just built; the class keeps no reference to it.
            return list;
        }


    }
}
