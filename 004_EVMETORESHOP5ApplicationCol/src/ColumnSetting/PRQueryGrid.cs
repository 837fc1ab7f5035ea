/*
 * Defines the nine columns of the goods receipt query grid, each tagged PRQueryGrid and all
 * visible and printable. Only sheet_no, approved and oper_date are marked sortable, and memo is
 * the only column that names an editor.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class PRQueryGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // List order and orderIndex differ. Sorted by orderIndex, the sequence is sheet_no 0,
            // approved 1, confirm_manName 5, work_date 6, audit_status 7, oper_name 8, oper_date
            // 9, sheet_amt 10, memo 25, while the list itself puts sheet_amt third. Which order
            // appears therefore depends on which of the two a consumer goes by. The two status
            // columns, approved and audit_status, are centered and use the approved and
            // auditStatus formatters.
            var column = new List<t_sys_grid_column_setting>()
                {
                    new t_sys_grid_column_setting(){flag="PRQueryGrid",field = "sheet_no",title = "单号",width = 139,align ="left",halign ="center",formatter = "sheetNo",editor = "",sortable ="1",hidden ="0",checkbox ="",isPrint ="1",styler ="",orderIndex = 0, editable = "", operId = "" },
                    new t_sys_grid_column_setting(){flag="PRQueryGrid",field = "approved",title = "审核状态",width = 68,align ="center",halign ="center",formatter = "approved",editor = "",sortable ="1",hidden ="0",checkbox ="",isPrint ="1",styler ="",orderIndex = 1, editable = "", operId = "" },
                    new t_sys_grid_column_setting(){flag="PRQueryGrid",field = "sheet_amt",title = "单据金额",width = 86,align ="right",halign ="center",formatter = "amount",editor = "",sortable ="",hidden ="0",checkbox ="",isPrint ="1",styler ="",orderIndex = 10, operId = "" },
                    new t_sys_grid_column_setting(){flag="PRQueryGrid",field = "oper_name",title = "操作员",width = 58,align ="left",halign ="center",formatter = "",editor = "",sortable ="",hidden ="0",checkbox ="",isPrint ="1",styler ="",orderIndex = 8, editable = "", operId = "" },
                    new t_sys_grid_column_setting(){flag="PRQueryGrid",field = "oper_date",title = "操作日期",width = 84,align ="left",halign ="center",formatter = "date",editor = "",sortable ="1",hidden ="0",checkbox ="",isPrint ="1",styler ="",orderIndex = 9, editable = "", operId = "" },
                    new t_sys_grid_column_setting(){flag="PRQueryGrid",field = "work_date",title = "审核日期",width = 84,align ="left",halign ="center",formatter = "date",editor = "",sortable ="",hidden ="0",checkbox ="",isPrint ="1",styler ="",orderIndex = 6, editable = "", operId = "" },
                    new t_sys_grid_column_setting(){flag="PRQueryGrid",field = "confirm_manName",title = "审核人",width = 64,align ="left",halign ="center",formatter = "",editor = "",sortable ="",hidden ="0",checkbox ="",isPrint ="1",styler ="",orderIndex = 5, editable = "", operId = "" },
                    new t_sys_grid_column_setting(){flag="PRQueryGrid",field = "audit_status",title = "审批状态",width = 75,align ="center",halign ="center",formatter = "auditStatus",editor = "",sortable ="",hidden ="0",checkbox ="",isPrint ="1",styler ="",orderIndex = 7, editable = "", operId = "" },
                   new t_sys_grid_column_setting() {
                        flag = "PRQueryGrid",field = "memo",title = "备注",width =120,align = "left",halign = "center",formatter = "",editor ="edMemoText",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex =25,editable = "", operId = ""
                   }
                };
            // Each call returns a new list, so callers may change the returned rows without
            // affecting later calls.
            return column;
        }
     }
}
