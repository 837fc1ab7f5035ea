/*
 * Returns the column layout for the summary view of the card-sale query report, thirteen entries
 * all flagged "RptCardSaleQuerySummery". It has the most columns of the card report layouts here.
 * Besides the branch, customer, reviewer and sheet_amt/card_qty columns, it adds real_amt and
 * pay_name, which no other layout in this set has. Every call constructs a new list and new
 * entries, so changes a caller makes stay in the list it got.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;


namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless IColumnSettings implementation; Get is its only member.
    /// </summary>
    public class  RptCardSaleQuerySummery:IColumnSettings
    {
        /// <summary>
        /// 取得列设定
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {

            // orderIndex is 0 for all thirteen entries, so their order in this initializer is the
            // only column order carried. Three columns are right-aligned numbers: sheet_amt and
            // real_amt use formatter "amount", and card_qty uses "qty". confirm_date uses "date",
            // and the rest have no formatter. sortable is "0" on sheet_no, empty on
            // confirm_manName and "1" on the other eleven. No column is hidden or has an editor.
            List<t_sys_grid_column_setting> list=new List<t_sys_grid_column_setting>()
                {
                    new t_sys_grid_column_setting() {flag = "RptCardSaleQuerySummery", field = "branch_no", title = "分店编号", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardSaleQuerySummery", field = "branch_name", title = "分店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardSaleQuerySummery", field = "sheet_no", title = "单据号", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardSaleQuerySummery", field = "supcust_no", title = "客户编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardSaleQuerySummery", field = "sup_name", title = "客户名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardSaleQuerySummery", field = "confirm_man", title = "审核人", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardSaleQuerySummery", field = "confirm_manName", title = "审核人姓名", width = 64, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardSaleQuerySummery", field = "confirm_date", title = "审核日期", width = 80, align = "left", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardSaleQuerySummery", field = "sheet_amt", title = "面值总额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardSaleQuerySummery", field = "card_qty", title = "卡数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardSaleQuerySummery", field = "real_amt", title = "实收金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardSaleQuerySummery", field = "pay_name", title = "付款方式", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}, 
	new t_sys_grid_column_setting() {flag = "RptCardSaleQuerySummery", field = "memo", title = "备注", width = 200, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}
                };

            // All thirteen entries are returned, each marked printable with isPrint "1" and
            // visible with hidden "0".
            return list;
        }
    }
}
