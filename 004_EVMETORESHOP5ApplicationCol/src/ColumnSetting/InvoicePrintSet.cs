/*
 * Defines the default five-column layout of the branch invoice-print settings grid. Get returns a
 * new list of t_sys_grid_column_setting rows tagged "InvoicePrintSet", ordered by orderIndex 0 to
 * 4. No column names an editor, so values here are shown through formatters and not edited inline.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class InvoicePrintSet : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // The last column, pay_set, differs from the other four: sortable is "0", isPrint is
            // "0" so it is left out of printing, and it renders through the "paySet" formatter.
            // valid_days, also centered, uses its own "validDays" formatter.
            var columnSettings = new List<t_sys_grid_column_setting>() { new t_sys_grid_column_setting(){  flag= "InvoicePrintSet",field = "branch_no",title = "分店编码",width = 80,align = "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 0,editable= "" ,operId=""},new t_sys_grid_column_setting(){  flag= "InvoicePrintSet",field = "branch_name",title = "分店名称",width = 150,align = "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 1,editable= "" ,operId=""},new t_sys_grid_column_setting(){  flag= "InvoicePrintSet",field = "group_id",title = "税号分组",width = 80,align = "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 2,editable= "" ,operId=""},new t_sys_grid_column_setting(){  flag= "InvoicePrintSet",field = "valid_days",title = "二维码有效天数",width = 110,align = "center",halign= "center",formatter= "validDays",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 3,editable= "" ,operId=""},new t_sys_grid_column_setting(){ flag= "InvoicePrintSet",field = "pay_set",title = "付款方式开票设置",width = 120,align = "center",halign= "center",formatter= "paySet",editor= "",sortable= "0",hidden= "0",checkbox= "0",isPrint= "0",styler= "",orderIndex= 4,editable= ""  ,operId=""}};

            return columnSettings;
        }
    }
}
