/*
 * Returns the column layout for the summary view of the card-out query report, nine entries all
 * flagged "RptCardOutQuerySummery". It keeps the branch columns of the card-out detail layout but
 * replaces card_id, card_no and residual_amt with the per-sheet totals sheet_amt and card_qty. A
 * fresh list is created on every call, so the caller owns what it receives.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;


namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless implementation of IColumnSettings whose only member is Get.
    /// </summary>
    public class  RptCardOutQuerySummery:IColumnSettings
    {
        /// <summary>
        /// 取得列设定
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {

            // orderIndex is 0 throughout, so the order of this initializer is the only column
            // order the list holds. sheet_amt (formatter "amount") and card_qty (formatter "qty")
            // are the right-aligned numeric columns, and confirm_date uses "date". sortable is "0"
            // for sheet_no, empty for confirm_manName and "1" for the other seven. No entry is
            // hidden or has an editor.
            List<t_sys_grid_column_setting> list=new List<t_sys_grid_column_setting>()
                {
                    new t_sys_grid_column_setting() {flag = "RptCardOutQuerySummery", field = "branch_no", title = "分店编号", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardOutQuerySummery", field = "branch_name", title = "分店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardOutQuerySummery", field = "sheet_no", title = "单据号", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardOutQuerySummery", field = "confirm_man", title = "审核人", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardOutQuerySummery", field = "confirm_manName", title = "审核人姓名", width = 64, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardOutQuerySummery", field = "confirm_date", title = "审核日期", width = 80, align = "left", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardOutQuerySummery", field = "sheet_amt", title = "面值总额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardOutQuerySummery", field = "card_qty", title = "卡数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardOutQuerySummery", field = "memo", title = "备注", width = 200, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}
                };

            // All nine entries are returned, and isPrint is "1" on each, so every column is marked
            // printable.
            return list;
        }
    }
}
