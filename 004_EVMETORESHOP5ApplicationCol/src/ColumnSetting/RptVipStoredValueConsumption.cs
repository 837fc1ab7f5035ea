/*
 * Produces the fourteen column definitions for the RptVipStoredValueConsumption grid. Get builds
 * every t_sys_grid_column_setting row inline and returns the list, with no parameters, no
 * branching and no state kept on the class.
 */
using System.Collections.Generic;


namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// The class holds no fields, so concurrent callers never share data through it.
    /// </summary>
    public class RptVipStoredValueConsumption : IColumnSettings
    {
        /// <summary>
        /// Each call constructs a fresh list, so changing one result, such as editing a row's
        /// width, does not carry over to the next call.
        /// </summary>
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // The rows fall into two groups. The first nine, card_type through oper_id, are
            // left-aligned with no formatter and a width of 100, except vip_name and vip_tel at
            // 110. The last five (opening_amt, consum_amt, cons_amt, settle_amt and real_amt) are
            // right-aligned, 90 wide, and all use formatter "amount". Every row has sortable "1",
            // isPrint "1", and hidden and checkbox "0". orderIndex equals list position, from 0 to
            // 13. The widths sum to 1370: 7×100 + 2×110 + 5×90.
            List<Entity.t_sys_grid_column_setting> list = new List<Entity.t_sys_grid_column_setting>() {
                new Entity.t_sys_grid_column_setting() { flag="RptVipStoredValueConsumption", field="card_type", title="会员等级", width= 100, align="left",  halign="center", formatter="", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 0, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptVipStoredValueConsumption", field="card_id", title="会员ID", width= 100, align="left",  halign="center", formatter="", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 1, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptVipStoredValueConsumption", field="card_no", title="会员卡号", width= 100, align="left",  halign="center", formatter="", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 2, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptVipStoredValueConsumption", field="card_status", title="卡状态", width= 100, align="left",  halign="center", formatter="", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 3, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptVipStoredValueConsumption", field="branch_no", title="发卡门店", width= 100, align="left",  halign="center", formatter="", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 4, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptVipStoredValueConsumption", field="branch_name", title="发卡门店名称", width= 100, align="left",  halign="center", formatter="", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 5, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptVipStoredValueConsumption", field="vip_name", title="会员姓名", width= 110, align="left",  halign="center", formatter="", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 6, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptVipStoredValueConsumption", field="vip_tel", title="电话", width= 110, align="left",  halign="center", formatter="", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 7, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptVipStoredValueConsumption", field="oper_id", title="发卡人编码", width= 100, align="left",  halign="center", formatter="", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 8, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptVipStoredValueConsumption", field="opening_amt", title="期初金额", width= 90, align="right",  halign="center", formatter="amount", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 9, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptVipStoredValueConsumption", field="consum_amt", title="充值金额", width= 90, align="right",  halign="center", formatter="amount", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 10, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptVipStoredValueConsumption", field="cons_amt", title="消费金额", width= 90, align="right",  halign="center", formatter="amount", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 11, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptVipStoredValueConsumption", field="settle_amt", title="结存金额", width= 90, align="right",  halign="center", formatter="amount", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 12, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptVipStoredValueConsumption", field="real_amt", title="实付金额", width= 90, align="right",  halign="center", formatter="amount", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 13, editable="", operId=""}
            };

            // The list is returned as built, so callers receive the two groups in the order above,
            // with a Count of 14 on every call.
            return list;
        }
    }
}
