/*
 * Lists the columns of the MSQueryGrid query grid. It shows sheets that record a move from an old
 * supplier and business mode to a new supplier and mode, together with operator and approval
 * details. Get returns a newly built list of twelve rows on each call and keeps no state. Every
 * row shares flag MSQueryGrid, hidden "0" and isPrint "1", and no row sets an editor or editable
 * value.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class MSQueryGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // sheet_no uses formatter sheetNo and approve_flag uses approved. The two date
            // columns, oper_date and work_date, use date, and the remaining rows have no
            // formatter. Only sheet_no, old_supcustno and new_supcustno have sortable "1"; the
            // rest leave it empty. approve_flag and the two date columns are centre aligned, and
            // the others are left aligned. orderIndex runs 0 to 7 and then 9 to 12, with no row at
            // 8.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting{flag="MSQueryGrid", field="sheet_no", title="单号",  width=150, align="left", halign="center", formatter="sheetNo", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=0, editable="", operId=""},
                new t_sys_grid_column_setting{flag="MSQueryGrid", field="approve_flag", title="审核状态", width=100, align="center", halign="center", formatter="approved", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=1, editable="", operId="" },
                new t_sys_grid_column_setting{flag="MSQueryGrid", field="old_supcustno", title="原供应商编码", width=100, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=2, editable="", operId=""},
                new t_sys_grid_column_setting{flag="MSQueryGrid", field="old_supcustname", title="原供应商名称",  width=120, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=3, editable="", operId=""},
                new t_sys_grid_column_setting{flag="MSQueryGrid", field="old_supflag", title="原经营方式",  width=90, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=4, editable="", operId="" },
                new t_sys_grid_column_setting{flag="MSQueryGrid", field="new_supcustno", title="新供应商编码",  width=100, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=5, editable="", operId=""},
                new t_sys_grid_column_setting{flag="MSQueryGrid", field="new_supcustname", title="新供应商名称",  width=120, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=6, editable="", operId=""},
                new t_sys_grid_column_setting{flag="MSQueryGrid", field="new_supflag", title="新经营方式",  width=90, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=7, editable="", operId="" },
		        new t_sys_grid_column_setting{flag="MSQueryGrid", field="oper_name", title="操作员",  width=100, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=9, editable="", operId=""},
		        new t_sys_grid_column_setting{flag="MSQueryGrid", field="oper_date", title="操作日期",  width=100, align="center", halign="center", formatter="date", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=10, editable="", operId=""},
                new t_sys_grid_column_setting{flag="MSQueryGrid", field="confirm_manName", title="审核人",  width=100, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=11, editable="", operId=""},
                new t_sys_grid_column_setting{flag="MSQueryGrid", field="work_date", title="审核日期", width=100, align="center", halign="center", formatter="date", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=12, editable="", operId=""},
                
            };
            // Returns the fresh list; callers get a separate copy each time.
            return list;
        }


    }
}
