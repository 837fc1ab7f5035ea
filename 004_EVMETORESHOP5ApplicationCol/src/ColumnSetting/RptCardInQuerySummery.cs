/*
 * Returns the column layout for the summary view of the card-in query report, with all seven
 * entries tagged "RptCardInQuerySummery". It follows the card-in detail layout but drops card_id,
 * card_no and residual_amt in favour of the per-sheet totals sheet_amt and card_qty. A new list is
 * built on each call, and every column is visible, printable and has no editor.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;


namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless IColumnSettings implementation with Get as its only member.
    /// </summary>
    public class  RptCardInQuerySummery:IColumnSettings
    {
        /// <summary>
        /// 取得列设定
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {

            // All orderIndex values are 0, which leaves declaration order as the column order.
            // sheet_amt uses "amount" and card_qty uses "qty", and both are right-aligned.
            // sortable is "0" for sheet_no, empty for confirm_manName and "1" for the other five.
            List<t_sys_grid_column_setting> list=new List<t_sys_grid_column_setting>()
                {
                    new t_sys_grid_column_setting() {flag = "RptCardInQuerySummery", field = "sheet_no", title = "单据号", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardInQuerySummery", field = "confirm_man", title = "审核人", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardInQuerySummery", field = "confirm_manName", title = "审核人姓名", width = 64, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardInQuerySummery", field = "confirm_date", title = "审核日期", width = 80, align = "left", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardInQuerySummery", field = "sheet_amt", title = "面值总额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardInQuerySummery", field = "card_qty", title = "卡数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardInQuerySummery", field = "memo", title = "备注", width = 200, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}
                };

            return list;
        }
    }
}
