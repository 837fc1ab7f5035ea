/*
 * Returns the column layout for the detail view of the card-out query report, a hard-coded list of
 * ten entries all flagged "RptCardOutQueryDetail". Compared with the card-in detail layout, it
 * opens with branch_no and branch_name before the sheet, card, reviewer and amount columns. Each
 * Get call constructs new entries, so a caller can change its result without touching later
 * results.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;


namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no state; Get is its only member and returns the same layout from any instance.
    /// </summary>
    public class  RptCardOutQueryDetail:IColumnSettings
    {
        /// <summary>
        /// 取得列设定
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {

            // Every entry has orderIndex 0, hidden "0", isPrint "1" and an empty editor. No column
            // is hidden, excluded from printing or given an editor, and list position alone orders
            // them. sheet_no has sortable "0" and confirm_manName an empty sortable, while the
            // other eight use "1". confirm_date is formatted with "date". residual_amt,
            // right-aligned with "amount", is the only numeric column here.
            List<t_sys_grid_column_setting> list=new List<t_sys_grid_column_setting>()
                {
                    new t_sys_grid_column_setting() {flag = "RptCardOutQueryDetail", field = "branch_no", title = "分店编号", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardOutQueryDetail", field = "branch_name", title = "分店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardOutQueryDetail", field = "sheet_no", title = "单据号", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardOutQueryDetail", field = "card_id", title = "会员ID", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardOutQueryDetail", field = "card_no", title = "会员卡号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardOutQueryDetail", field = "confirm_man", title = "审核人", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardOutQueryDetail", field = "confirm_manName", title = "审核人姓名", width = 64, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardOutQueryDetail", field = "confirm_date", title = "审核日期", width = 80, align = "left", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardOutQueryDetail", field = "residual_amt", title = "面值", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardOutQueryDetail", field = "memo", title = "备注", width = 200, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}
                };

            // The list goes back as built, with all ten entries in declaration order and none
            // filtered out by hidden or isPrint.
            return list;
        }
    }
}
