/*
 * Supplies the fixed column layout for a log of item sale-flag changes. Get returns a new
 * seven-column list keyed by the flag RptItemSaleFlagRecordQuery, showing item, branch, operation
 * type, operator and operation time.
 */
using System.Collections.Generic;

using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class RptItemSaleFlagRecordQuery : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 6 with no gaps, matching list order. All columns are
            // left-aligned, visible, sortable and printable. oper_date has no formatter, unlike
            // the RptDayProfitAnalysisClassSum date column, which uses "date", so its value is
            // shown as received. Its width of 150 is the largest in this list.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting> {
               new t_sys_grid_column_setting(){flag="RptItemSaleFlagRecordQuery",field="item_no",title="货号",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
 new t_sys_grid_column_setting(){flag="RptItemSaleFlagRecordQuery",field="item_name",title="品名",width=140,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
 new t_sys_grid_column_setting(){flag="RptItemSaleFlagRecordQuery",field="branch_no",title="分店编码",width=70,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
 new t_sys_grid_column_setting(){flag="RptItemSaleFlagRecordQuery",field="branch_name",title="分店名称",width=140,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},    
new t_sys_grid_column_setting(){flag="RptItemSaleFlagRecordQuery",field="trans_no",title="操作类型",width=70,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
 new t_sys_grid_column_setting(){flag="RptItemSaleFlagRecordQuery",field="oper_name",title="操作员",width=70,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
 new t_sys_grid_column_setting(){flag="RptItemSaleFlagRecordQuery",field="oper_date",title="操作时间",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""}
            };

            // Returns a newly built list, so no call sees changes made to an earlier result.
            return list;
        }
    }
}
