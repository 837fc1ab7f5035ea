/*
 * Returns the column layout for the detail view of the card-in query report, as a hard-coded list
 * whose eight entries all carry flag "RptCardInQueryDetail". Each Get call builds new objects, so
 * changes a caller makes are not seen by the next call. Every column is visible (hidden "0"),
 * printable (isPrint "1") and has no editor.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;


namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless implementation of IColumnSettings; Get is its only member.
    /// </summary>
    public class  RptCardInQueryDetail:IColumnSettings
    {
        /// <summary>
        /// 取得列设定
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {

            // Every orderIndex is 0, so declaration order is the only ordering the list carries.
            // sheet_no is the one column with sortable "0", confirm_manName leaves sortable empty,
            // and the other six use "1". confirm_date uses formatter "date", and the right-aligned
            // residual_amt uses "amount". checkbox is empty on the three confirm_* rows and "0" on
            // the rest.
            List<t_sys_grid_column_setting> list=new List<t_sys_grid_column_setting>()
                {
                    new t_sys_grid_column_setting() {flag = "RptCardInQueryDetail", field = "sheet_no", title = "单据号", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardInQueryDetail", field = "card_id", title = "会员ID", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardInQueryDetail", field = "card_no", title = "会员卡号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardInQueryDetail", field = "confirm_man", title = "审核人", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardInQueryDetail", field = "confirm_manName", title = "审核人姓名", width = 64, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardInQueryDetail", field = "confirm_date", title = "审核日期", width = 80, align = "left", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardInQueryDetail", field = "residual_amt", title = "面值", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardInQueryDetail", field = "memo", title = "备注", width = 200, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}
                };

            return list;
        }
    }
}
