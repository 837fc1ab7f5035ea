/*
 * Defines the columns of a member card summary grid: card number, holder, card level and ID,
 * recharge, payment and remaining balance, and issuing branch. The single stateless Get call
 * builds eight column-setting rows and returns them through IColumnSettings. Each call creates a
 * new list.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Exposes its columns only through the IColumnSettings Get method.
    /// </summary>
    public class RptSaveCardComSum : IColumnSettings
    {
        /// <summary>
        /// Needs no input; the rows are fixed literals, so every call returns the same content.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every column is sortable, visible and printable, with a centred header. recharge_amt
            // and pay_amt are right-aligned with formatter "amount". remain_amt uses the same
            // formatter but is left-aligned. The comma after the last row is allowed in a C#
            // collection initializer and adds no entry.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag = "RptSaveCardComSum", field = "card_no", title = "会员卡号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptSaveCardComSum", field = "vip_name", title = "姓名", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptSaveCardComSum", field = "type_name", title = "卡等级", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptSaveCardComSum", field = "card_id", title = "会员ID", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptSaveCardComSum", field = "recharge_amt", title = "充值金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptSaveCardComSum", field = "pay_amt", title = "付款金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptSaveCardComSum", field = "remain_amt", title = "剩余余额", width = 110, align = "left", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptSaveCardComSum", field = "fakabranch_no", title = "发卡门店", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
            };
            // Returns the list as built, holding eight rows.
            return list;
        }

    }
}
