/*
 * Defines the columns of a report grid of card transactions: order number, member and branch
 * details, amounts, operator, time, payment method and note. The single Get method builds nineteen
 * column-setting rows from literals and returns them through the IColumnSettings interface. The
 * class holds no state, so each call allocates a new list and new row objects. A caller can edit,
 * filter or reorder the result without changing what the next call returns.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implementing IColumnSettings lets a caller hold this class as the interface and ask for its
    /// columns through Get, so the concrete report type only has to be chosen once.
    /// </summary>
    public class RptOldSaveComsumSave : IColumnSettings
    {
        /// <summary>
        /// The list comes from a single collection initializer with no parameters and no outside
        /// reads, so the result never depends on user, database or call order, and it always
        /// contains the same nineteen rows.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Each row repeats the same flag, and orderIndex runs from 0 to 18 in list order, so
            // position and orderIndex agree: card_no is the third entry and carries orderIndex 2.
            // Every column is sortable ("1"), visible (hidden "0"), has no checkbox ("0") and is
            // printable (isPrint "1"), and every header is centred. The four money fields
            // consum_amt, real_amt, send_amt and remain_amt are right-aligned with formatter
            // "amount". oper_date alone uses "datetime" and is centred at width 150, matching
            // flow_no. A new column should take the next orderIndex (19) and the same flag to keep
            // this pattern.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag = "RptOldSaveComsumSave", field = "flow_no", title = "单号", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptOldSaveComsumSave", field = "card_id", title = "会员ID", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptOldSaveComsumSave", field = "card_no", title = "会员卡号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptOldSaveComsumSave", field = "vip_name", title = "姓名", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptOldSaveComsumSave", field = "sale_name", title = "发卡营业员", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptOldSaveComsumSave", field = "type_name", title = "卡类等级", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptOldSaveComsumSave", field = "branch_no", title = "分店编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptOldSaveComsumSave", field = "branch_name", title = "分店名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptOldSaveComsumSave", field = "consum_amt", title = "充值金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptOldSaveComsumSave", field = "real_amt", title = "实收金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptOldSaveComsumSave", field = "send_amt", title = "优惠金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptOldSaveComsumSave", field = "remain_amt", title = "剩余金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptOldSaveComsumSave", field = "oper_des", title = "业务说明", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptOldSaveComsumSave", field = "oper_name", title = "操作员", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptOldSaveComsumSave", field = "oper_date", title = "操作时间", width = 150, align = "center", halign = "center", formatter = "datetime", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptOldSaveComsumSave", field = "pay_name", title = "付款方式", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptOldSaveComsumSave", field = "memo", title = "备注", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptOldSaveComsumSave", field = "fakabranch_no", title = "发卡门店", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptOldSaveComsumSave", field = "recharge_sale_name", title = "充值营业员", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 18, editable = "", operId = "" }
            };
            // Returns the list built above; no field keeps a reference to it, so the caller is its
            // only holder.
            return list;
        }
    }
}
