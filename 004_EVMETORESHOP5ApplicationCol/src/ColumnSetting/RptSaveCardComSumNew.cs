/*
 * Builds the grid column layout for the member account summary report as an IColumnSettings
 * implementation. Get constructs a fresh list of eleven t_sys_grid_column_setting rows, each
 * tagged with the flag "RptSaveCardComSumNew" and numbered by orderIndex from 0 to 10 in list
 * order. Identity and descriptive columns come first and are left-aligned. The five money columns
 * follow, right-aligned with the "amount" formatter. Nothing is cached or shared, so each call
 * returns an independent list that the caller may alter.
 */
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    using EVMETOR.ESHOP5.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// 会员对账汇总
    /// </summary>
    public class RptSaveCardComSumNew : IColumnSettings
    {
        /// <summary>
        /// Boolean-like settings are the strings "0" or "1". Here every row has sortable "1" and
        /// isPrint "1", and remain_amt is the only row marked hidden "1" while still marked for
        /// printing.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex matches list position for all eleven rows: card_id is 0 and remain_amt is
            // 10. Inserting a column therefore means renumbering the rows after it to keep the two
            // in step. Widths are 100 except vip_name, mobile and type_name, which are 110.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() {flag = "RptSaveCardComSumNew", field = "card_id", title = "会员ID", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptSaveCardComSumNew", field = "card_no",title = "会员卡号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptSaveCardComSumNew", field = "vip_name", title = "姓名", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptSaveCardComSumNew", field = "mobile", title = "手机号", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptSaveCardComSumNew", field = "type_name", title = "卡等级", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptSaveCardComSumNew", field = "fakabranch_no", title = "发卡门店", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptSaveCardComSumNew", field = "initial_amt", title = "期初金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptSaveCardComSumNew", field = "recharge_amt", title = "充值金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptSaveCardComSumNew", field = "pay_amt", title = "付款金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptSaveCardComSumNew", field = "end_amt", title = "期末金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptSaveCardComSumNew", field = "remain_amt", title = "剩余余额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "1", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = ""},
            };
            // A new list is built on each call, so changes a caller makes to the returned rows do
            // not carry over to the next Get.
            return columns;
        }
    }
}
