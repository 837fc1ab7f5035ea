/*
 * Defines the default eleven-column layout of the multi-unit price sheet query list. Get returns
 * it as t_sys_grid_column_setting rows tagged "MPQueryGrid". Every column is sortable and none
 * names an editor, so the grid lists sheets read-only: sheet number, approval state, region,
 * operator, reviewer, issuing branch and memo. Sheet numbers, approval state and the two dates are
 * rendered through the "sheetNo", "approved" and "date" formatters.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class MPQueryGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // work_date is the only column with hidden "1" and isPrint "0", so it starts hidden
            // and is left out of prints. orderIndex skips 4, going 0 to 3 and then 5 to 11, so
            // sorting by it keeps the list order. Widths are set column by column, from 58 for
            // oper_name up to 176 for branch_name.
            var columnSettings = new List<t_sys_grid_column_setting>() { new t_sys_grid_column_setting(){ flag = "MPQueryGrid",field = "sheet_no",title = "单号",width = 139,align = "left",halign= "center",formatter= "sheetNo",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 0,editable= "" ,operId=""},new t_sys_grid_column_setting(){ flag = "MPQueryGrid",field = "approved",title = "审核状态",width = 68,align = "center",halign= "center",formatter= "approved",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 1,editable= "" ,operId=""},new t_sys_grid_column_setting(){ flag = "MPQueryGrid",field = "branch_no",title = "区域编码",width = 118,align = "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 2,editable= "" ,operId=""},new t_sys_grid_column_setting(){ flag = "MPQueryGrid",field = "branch_name",title = "区域名称",width = 176,align = "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 3,editable= "" ,operId=""},new t_sys_grid_column_setting(){ flag = "MPQueryGrid",field = "oper_name",title = "操作员",width = 58,align = "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 5,editable= "" ,operId=""},new t_sys_grid_column_setting(){ flag = "MPQueryGrid",field = "oper_date",title = "操作日期",width = 107,align = "center",halign= "center",formatter= "date",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 6,editable= ""  ,operId=""},new t_sys_grid_column_setting(){ flag = "MPQueryGrid",field = "confirm_manName",title = "审核人",width = 64,align = "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 7,editable= "" ,operId=""},new t_sys_grid_column_setting(){ flag = "MPQueryGrid",field = "work_date",title = "审核日期",width = 107,align = "left",halign= "center",formatter= "date",editor= "",sortable= "1",hidden= "1",checkbox= "",isPrint= "0",styler= "",orderIndex= 8,editable= "" ,operId=""},new t_sys_grid_column_setting(){ flag = "MPQueryGrid",field = "branch_flag",title = "制单机构",width = 64,align = "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 9,editable= "" ,operId=""},new t_sys_grid_column_setting(){ flag = "MPQueryGrid",field = "flag_name",title = "机构名称",width = 172,align = "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 10,editable= "" ,operId=""},new t_sys_grid_column_setting(){ flag = "MPQueryGrid",field = "memo",title = "备注",width = 172,align = "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 11,editable= ""  ,operId=""}};

            // The list is returned exactly as built. Every call creates new rows, so a caller that
            // sorts, hides or resizes columns works on its own copy.
            return columnSettings;
        }
    }
}
