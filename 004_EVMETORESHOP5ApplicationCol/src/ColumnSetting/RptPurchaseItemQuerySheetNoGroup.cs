/*
 * Supplies the grid columns for the view of the item purchase-mode query that lists one row per
 * document number. It returns nineteen definitions tagged "RptPurchaseItemQuerySheetNoGroup". They
 * cover branch and supplier identity, the document number and its approval state, document,
 * sale-price and untaxed amounts, and the referenced document number. Operator, buyer and approver
 * details follow, with the operation and approval dates, a memo and the document type. Each call
 * builds new objects, and nothing is shared between calls.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 商品进货模式查询-按单号，按供应商中汇总
    /// </summary>
    public class RptPurchaseItemQuerySheetNoGroup : IColumnSettings
    {
        /// <summary>
        /// Has no parameters and touches no outside state. The list comes solely from the
        /// initializer below, so every caller gets its own independent copy.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Here orderIndex runs without a gap from 0 to 18, matching list position one for one.
            // Every column is sortable and printable, and checkbox is "0" on each. Memo is the
            // only column with hidden "1", so it starts hidden but still has isPrint "1". Amount
            // columns are right-aligned with formatter "amount". The two date columns are centred,
            // 120 wide and use "date", and the document number uses "sheetNo". All other text
            // columns are left-aligned with an empty formatter, so their values go through without
            // one.
            List<t_sys_grid_column_setting> optionlist = new List<t_sys_grid_column_setting>
            {
				new t_sys_grid_column_setting() { field = "branch_no", title = "分店编号", width=80, flag= "RptPurchaseItemQuerySheetNoGroup", align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=0, editable = "" },
				new t_sys_grid_column_setting() { field = "branch_name", title = "分店名称", width=130, flag= "RptPurchaseItemQuerySheetNoGroup", align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=1, editable = "" },
				new t_sys_grid_column_setting() { field = "supcust_no", title = "供应商编号", width=90, flag= "RptPurchaseItemQuerySheetNoGroup", align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=2, editable = "" },
				new t_sys_grid_column_setting() { field = "sup_name", title = "供应商名称", width=160, flag= "RptPurchaseItemQuerySheetNoGroup", align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=3, editable = "" },
                new t_sys_grid_column_setting() { field = "sheet_no", title = "单号", width=150, flag= "RptPurchaseItemQuerySheetNoGroup", align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=4, editable = "" },
				new t_sys_grid_column_setting() { field = "approve_flag", title = "审核情况", width=60, flag= "RptPurchaseItemQuerySheetNoGroup", align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=5, editable = "" },
				new t_sys_grid_column_setting() { field = "sheet_amt", title = "单据金额", width=80, flag= "RptPurchaseItemQuerySheetNoGroup", align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=6, editable = "" },
				new t_sys_grid_column_setting() { field = "sale_total", title = "售价金额", width=80, flag= "RptPurchaseItemQuerySheetNoGroup", align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=7, editable = "" },
				new t_sys_grid_column_setting() { field = "sub_amt_notax", title = "未税金额", width=80, flag= "RptPurchaseItemQuerySheetNoGroup", align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=8, editable = "" },
				new t_sys_grid_column_setting() { field = "voucher_no", title = "引用单号", width=120, flag= "RptPurchaseItemQuerySheetNoGroup", align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=9, editable = "" },
				new t_sys_grid_column_setting() { field = "oper_date", title = "日期", width=120, flag= "RptPurchaseItemQuerySheetNoGroup", align = "center", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=10, editable = "" },
				new t_sys_grid_column_setting() { field = "sale_name", title = "采购员", width=90, flag= "RptPurchaseItemQuerySheetNoGroup", align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=11, editable = "" },
				new t_sys_grid_column_setting() { field = "oper_id", title = "操作员编号", width=90, flag= "RptPurchaseItemQuerySheetNoGroup", align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=12, editable = "" },
				new t_sys_grid_column_setting() { field = "oper_name", title = "操作员名称", width=90, flag= "RptPurchaseItemQuerySheetNoGroup", align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=13, editable = "" },
				new t_sys_grid_column_setting() { field = "confirm_man", title = "审核人编号", width=90, flag= "RptPurchaseItemQuerySheetNoGroup", align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=14, editable = "" },
				new t_sys_grid_column_setting() { field = "confirm_manname", title = "审核人名称", width=90, flag= "RptPurchaseItemQuerySheetNoGroup", align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=15, editable = "" },
				new t_sys_grid_column_setting() { field = "work_date", title = "审核日期", width=120, flag= "RptPurchaseItemQuerySheetNoGroup", align = "center", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=16, editable = "" },
				new t_sys_grid_column_setting() { field = "memo", title = "备注", width=100, flag= "RptPurchaseItemQuerySheetNoGroup", align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "1", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=17, editable = "" },
				new t_sys_grid_column_setting() { field = "sheet_name", title = "单据类型", width=100, flag= "RptPurchaseItemQuerySheetNoGroup", align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", operId = "", orderIndex=18, editable = "" },
   
            };
            // Returns the nineteen-entry list just built. Changing it does not affect later calls,
            // which rebuild the defaults.
            return optionlist;
        }
    }
}
