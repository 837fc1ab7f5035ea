/*
 * Builds the ten-column layout for the grid flagged "SCQueryGrid", anew on each Get call. Every
 * entry shares the flag, centred headers and sortable "1". The columns differ in width, alignment
 * and formatter name: sheet_no uses "sheetNo", approved uses "approved", and oper_date and
 * work_date use "date".
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class SCQueryGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // work_date is the only entry with hidden "1" and isPrint "0"; every other column is
            // visible and printable. checkbox is an empty string here instead of the "0" used in
            // the other layouts. orderIndex runs 0 to 3 and then 5 to 10, following list order.
            // approved and oper_date are the only centred cell alignments.
            List<t_sys_grid_column_setting> li = new List<t_sys_grid_column_setting>() { 
                 new t_sys_grid_column_setting(){flag="SCQueryGrid",field="sheet_no",title="单号",width=139,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
           new t_sys_grid_column_setting(){flag="SCQueryGrid",field="approved",title="审核状态",width=68,align="center",halign="center",formatter="approved",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
           new t_sys_grid_column_setting(){flag="SCQueryGrid",field="branch_clsno",title="区域编码",width=118,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
           new t_sys_grid_column_setting(){flag="SCQueryGrid",field="branch_clsname",title="区域名称",width=176,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
           new t_sys_grid_column_setting(){flag="SCQueryGrid",field="oper_name",title="操作员",width=58,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
           new t_sys_grid_column_setting(){flag="SCQueryGrid",field="oper_date",title="操作日期",width=107,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
           new t_sys_grid_column_setting(){flag="SCQueryGrid",field="confirm_manName",title="审核人",width=64,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
           new t_sys_grid_column_setting(){flag="SCQueryGrid",field="work_date",title="审核日期",width=107,align="left",halign="center",formatter="date",editor="",sortable="1",hidden="1",checkbox="",isPrint="0",styler="",orderIndex=8,editable="",operId=""},
           new t_sys_grid_column_setting(){flag="SCQueryGrid",field="branch_flag",title="制单机构",width=64,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
           new t_sys_grid_column_setting(){flag="SCQueryGrid",field="memo",title="备注",width=172,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId=""}
           };
            // Because a freshly allocated list is returned, callers may add, remove or reorder
            // entries without affecting later calls to Get.
            return li;
        }
    }
}
