/*
 * Defines an editable grid for setting item sort order. Item code and name are shown, and the
 * third column, item_order, is the one the user edits.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;


namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 排序设置
    /// </summary>
    public class WmsSortSetting : IColumnSettings
    {
        /// <summary>
        /// Only item_order has editable set to 1 and uses the edOrder editor. item_no names a span
        /// editor, and item_name has none. Every column has sortable set to 0, and orderIndex
        /// follows list order from 0 to 2.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            //列
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag="WmsSortSetting", field="item_no", title="商品编码", width=100,align="left", halign="center", formatter="", editor="span", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0,  editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="WmsSortSetting", field="item_name", title="商品名称", width=120,align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1,  editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="WmsSortSetting", field="item_order", title="排序", width=80,align="left", halign="center", formatter="", editor ="edOrder", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="1",operId=""},
            };
            return list;
        }
    }
}
