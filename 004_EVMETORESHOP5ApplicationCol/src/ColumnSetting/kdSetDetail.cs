/*
 * Column layout for the kdSetDetail grid of deduction-rate bands. Each row shows a greater-than
 * bound, a less-than-or-equal bound and a deduction rate in percent. The class has no access
 * modifier, so it is internal to its assembly. Get builds four rows on each call.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 返回
    /// </summary>
    class kdSetDetail:IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // flow_id is the only row with hidden "1". It and val1 both carry orderIndex 2,
            // followed by val2 at 3 and kd_rate at 4. Every row has sortable "1" and left
            // alignment.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
            
                
                    new t_sys_grid_column_setting() { flag="kdSetDetail", field="flow_id", title="流水号", width=100, align="left", halign="center", formatter="", sortable="1", hidden="1", checkbox="", isPrint="1", editor="", editable="", styler="", orderIndex=2, operId=""},
                    new t_sys_grid_column_setting() { flag="kdSetDetail", field="val1", title="大于值", width=100, align="left", halign="center", formatter="", sortable="1", hidden="0", checkbox="", isPrint="1", editor="", editable="", styler="", orderIndex=2, operId=""},
                    new t_sys_grid_column_setting() { flag="kdSetDetail", field="val2", title="小于等于值", width=120, align="left", halign="center", formatter="", sortable="1", hidden="0", checkbox="", isPrint="1", editor="", editable="", styler="", orderIndex=3, operId=""},
                    new t_sys_grid_column_setting() { flag="kdSetDetail", field="kd_rate", title="扣点（%）", width=100, align="left", halign="center", formatter="", sortable="1", hidden="0", checkbox="", isPrint="1", editor="", editable="", styler="", orderIndex=4, operId=""}

                    
                
                
            };
            return list;
        }
    }
}
