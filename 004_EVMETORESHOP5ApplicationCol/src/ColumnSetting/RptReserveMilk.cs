/*
 * Supplies the grid column layout for the reserved milk report. Its columns are member id, card
 * number and name, item number and name, unit price, amount, total, delivered and remaining
 * quantities, start and end dates, and a status column. Get returns a new 13-entry list built from
 * literals, each entry tagged with the flag RptReserveMilk.
 */
using Newtonsoft.Json;
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings, the same contract as the other report layouts in this folder.
    /// </summary>
    public class RptReserveMilk : IColumnSettings
    {
        /// <summary>
        /// Field keys here are PascalCase (VipCardId, ItemNo, PlanState and so on), unlike the
        /// snake_case keys of the other layouts in this folder. Every entry is sortable ("1"),
        /// visible ("0" hidden) and printable.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Formatters follow the kind of value: price for UnitPrice, amount for TotalPrice, qty
            // for the three quantity columns, and date for BeginDate and EndDate. The two dates
            // and PlanState are centred and the numbers are right aligned. orderIndex runs 0 to
            // 11, then jumps to 13 for PlanState, leaving 12 unused.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>{
new t_sys_grid_column_setting(){flag="RptReserveMilk",field="VipCardId",title="会员ID",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReserveMilk",field="VipCardNo",title="会员卡号",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReserveMilk",field="VipName",title="会员名称",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReserveMilk",field="ItemNo",title="货号",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReserveMilk",field="ItemName",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReserveMilk",field="UnitPrice",title="单价",width=80,align="right",halign="center",formatter="price",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReserveMilk",field="TotalPrice",title="金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReserveMilk",field="ItemQuantity",title="总数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReserveMilk",field="UsedQuantity",title="已送数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReserveMilk",field="LeftQuantity",title="剩余数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReserveMilk",field="BeginDate",title="开始日期",width=120,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReserveMilk",field="EndDate",title="结束日期",width=120,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReserveMilk",field="PlanState",title="状态",width=75,align="center",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
            };

            // Returns the 13 entries in declaration order, which is also ascending orderIndex.
            return list;
        }
    }
}
