/*
 * Returns the column layout for a tax group grid, tagged TaxGroupGrid. Its columns are group
 * number and name, merchant number, tax number and a memo, in that order.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;


namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class TaxGroupGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // All five rows are left-aligned text with no formatter, and each is sortable, visible
            // and printable. orderIndex runs 0 to 4 in list order, so a new column appended at the
            // end takes 5.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag="TaxGroupGrid", field="group_id", title="分组号", width=80, align="left", halign="center", formatter="", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="TaxGroupGrid", field="group_name", title="分组名称", width=120, align="left", halign="center", formatter="", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="TaxGroupGrid", field="merchant_no", title="商户号", width=100, align="left", halign="center", formatter="", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="TaxGroupGrid", field="merchant_tin", title="税号", width=150, align="left", halign="center", formatter="", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="TaxGroupGrid", field="memo", title="备注", width=150, align="left", halign="center", formatter="", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="",operId=""},

            };
            // Each call returns new objects, letting a caller change the result without affecting
            // others.
            return list;
        }
    }
}
