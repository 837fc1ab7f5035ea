/*
 * Supplies fixed grid column definitions for two promotion-plan report views. Each view is a class
 * implementing IColumnSettings, and its Get method builds and returns a list of
 * t_sys_grid_column_setting rows. Every row carries a flag string naming its view, a data field, a
 * display title, a pixel width and an orderIndex, plus display options such as alignment,
 * formatter name and the sortable, hidden and isPrint flags, which are stored as the strings "0"
 * and "1". The two classes share no state and need no call order. Each call to Get constructs a
 * fresh list, so a caller may sort, filter or edit the returned rows without affecting later
 * calls.
 */
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting {
    using System.Collections.Generic;
    using EVMETOR.ESHOP5.Domain;
    using EVMETOR.ESHOP5.Entity;

	/// <summary>
	/// Column layout for the per-branch promotion plan report, with 28 columns: plan, branch, item,
	/// rule and group, retail and promotion price, discount, the buy-threshold quantity and
	/// amounts, overall limit, member type, active weekday, date and time window, category and
	/// brand.
	/// </summary>
	public class RptPromotionPlanBranchQuery : IColumnSettings {

		/// <summary>
		/// Builds the list from literals with no input and no branching, so the result is the same
		/// on every call. orderIndex runs 0 through 27 in list order, one value per row, so list
		/// position and orderIndex agree.
		/// </summary>
		public List<t_sys_grid_column_setting> Get(){
			// Every property is spelled out on every row. The numeric columns (sale_price,
			// specPrice, rate, qty, the four all_*money amounts and Allqty) are right-aligned with
			// the formatter "price", "qty" or "amount", while text columns are left-aligned with
			// an empty formatter, and headers are centred on every row. begin_date and end_date
			// use "dateNotBySetting" rather than the "date" formatter used in
			// RptPromotionPlanQuery. Every row is sortable "1", hidden "0" and isPrint "1".
			// checkbox is "" on branch_no, branch_name and rule_describe and "0" on the rest. The
			// flag literal is repeated in each row, so renaming the view key means editing all 28.
			var x = new List<t_sys_grid_column_setting> { 
new t_sys_grid_column_setting { flag = "RptPromotionPlanBranchQuery", field = "plan_no", title = "方案编号", width = 140, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionPlanBranchQuery", field = "plan_name", title = "方案名称", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionPlanBranchQuery", field = "branch_no", title = "分店编码", width = 140, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionPlanBranchQuery", field = "branch_name", title = "分店名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionPlanBranchQuery", field = "item_no", title = "货号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionPlanBranchQuery", field = "item_subno", title = "自编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionPlanBranchQuery", field = "item_name", title = "品名", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionPlanBranchQuery", field = "rule_describe", title = "促销规则名称", width = 140, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionPlanBranchQuery", field = "group_no", title = "组号", width = 40, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionPlanBranchQuery", field = "sale_price", title = "零售价", width = 80, align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionPlanBranchQuery", field = "specPrice", title = "促销价", width = 80, align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionPlanBranchQuery", field = "rate", title = "折扣", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionPlanBranchQuery", field = "qty", title = "买满数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionPlanBranchQuery", field = "all_salemoney", title = "买满金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionPlanBranchQuery", field = "all_addmoney", title = "买满加金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionPlanBranchQuery", field = "all_sendmoney", title = "买满送金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionPlanBranchQuery", field = "all_jsmoney", title = "买满减金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionPlanBranchQuery", field = "Allqty", title = "全场限量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionPlanBranchQuery", field = "vip_type", title = "会员类型", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 18, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionPlanBranchQuery", field = "week", title = "生效星期", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 19, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionPlanBranchQuery", field = "begin_date", title = "开始日期", width = 75, align = "left", halign = "center", formatter = "dateNotBySetting", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 20, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionPlanBranchQuery", field = "end_date", title = "结束日期", width = 75, align = "left", halign = "center", formatter = "dateNotBySetting", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 21, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionPlanBranchQuery", field = "begin_time", title = "开始时间", width = 55, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 22, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionPlanBranchQuery", field = "end_time", title = "结束时间", width = 55, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 23, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionPlanBranchQuery", field = "item_clsno", title = "类别", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 24, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionPlanBranchQuery", field = "item_clsname", title = "类别名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 25, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionPlanBranchQuery", field = "item_brand", title = "品牌", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 26, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionPlanBranchQuery", field = "item_brandname", title = "品牌名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 27, editable = "", operId = "" }			};
			return x;
		}
}
/// <summary>
/// Column layout for the promotion plan list report: plan number, name, summary, status and whether
/// stopped; rule type and scope; item, category, brand and supplier; threshold amount and quantity;
/// discount or special price; batch range; date and time window; and the branch, member and
/// excluded-item scopes. Some shared fields carry different titles than in the branch view, e.g.
/// rate is shown as discount/special price here.
/// </summary>
public class RptPromotionPlanQuery : IColumnSettings {
	
	
	/// <summary>
	/// Used as the flag on every row built in Get, so the view key is written once. Because it is
	/// readonly and initialised inline, all rows carry "RptPromotionPlanQuery".
	/// </summary>
	private readonly string flag = "RptPromotionPlanQuery";

	/// <summary>
	/// Unlike the branch view, rows here set only field, title, width, orderIndex and whichever
	/// options a column needs. Any property left out keeps the initial value that
	/// t_sys_grid_column_setting itself gives it.
	/// </summary>
	public List<t_sys_grid_column_setting> Get() {
		// The explicit options mark the exceptions. plan_desc has hidden "1" and isPrint "0".
		// approve_flag, parstop, item_barcode and the three scope columns are centre-aligned, and
		// amt, qty and rate are right-aligned. item_barcode, branch, vip_type and except_item set
		// sortable "0" and use the named formatters itemBarcode, branch, vipType and exceptItem,
		// as plan_no, rule_no and range_flag use sheetNo, ruleNo and range. orderIndex is not a
		// list position: item_brandname, supcust_no and sup_name all carry 13, and the values jump
		// from 16 to 19, so anything ordering by orderIndex sees ties and gaps.
		var x = new List<t_sys_grid_column_setting> { 
new t_sys_grid_column_setting { flag = flag, field = "plan_no", title = "方案编号", width = 150, formatter = "sheetNo", orderIndex = 0 },
new t_sys_grid_column_setting { flag = flag, field = "plan_name", title = "方案名称", width = 220,  orderIndex = 1 },
new t_sys_grid_column_setting { flag = flag, field = "plan_desc", title = "促销方案摘要", width = 180, hidden = "1", isPrint = "0",  orderIndex = 2 },
new t_sys_grid_column_setting { flag = flag, field = "approve_flag", title = "方案状态", width = 70, align = "center" ,  orderIndex = 3 },
new t_sys_grid_column_setting { flag = flag, field = "rule_no", title = "促销类型", width = 150, formatter="ruleNo" ,  orderIndex = 4 },
new t_sys_grid_column_setting { flag = flag, field = "range_flag", title = "促销范围", width = 70 , formatter="range",  orderIndex = 5 },
new t_sys_grid_column_setting { flag = flag, field = "parstop", title = "是否已终止", width = 70, align = "center" ,  orderIndex = 6 },
new t_sys_grid_column_setting { flag = flag, field = "item_no", title = "货号", width = 150,  orderIndex = 7 },
new t_sys_grid_column_setting { flag = flag, field = "item_subno", title = "自编码", width = 150,  orderIndex = 8 },
new t_sys_grid_column_setting { flag = flag, field = "item_name", title = "品名", width = 100,  orderIndex = 9 },
new t_sys_grid_column_setting { flag = flag, field = "cls_no", title = "类别", width = 70,  orderIndex = 10 },
new t_sys_grid_column_setting { flag = flag, field = "item_clsname", title = "类别名称", width = 100,  orderIndex = 11 },
new t_sys_grid_column_setting { flag = flag, field = "brand_no", title = "品牌", width = 70,  orderIndex = 12 },
new t_sys_grid_column_setting { flag = flag, field = "item_brandname", title = "品牌名称", width = 100,  orderIndex = 13 },
new t_sys_grid_column_setting { flag = flag, field = "supcust_no", title = "供应商", width = 60,  orderIndex = 13 },
new t_sys_grid_column_setting { flag = flag, field = "sup_name", title = "供应商名称", width = 100 ,  orderIndex = 13 },
new t_sys_grid_column_setting { flag = flag, field = "amt", title = "买满金额", width = 70, align = "right" ,formatter="amount" ,  orderIndex = 14 },
new t_sys_grid_column_setting { flag = flag, field = "qty", title = "买满数量", width = 70, align = "right" ,formatter="qty" ,  orderIndex = 15 },
new t_sys_grid_column_setting { flag = flag, field = "rate", title = "折扣/特价", width = 70, align = "right" ,formatter="rate" ,  orderIndex = 16 },
new t_sys_grid_column_setting { flag = flag, field = "item_barcode", title = "批次范围", width = 70, align = "center",  sortable="0", formatter="itemBarcode",  orderIndex = 19 },
new t_sys_grid_column_setting { flag = flag, field = "begin_date", title = "开始日期", width = 75 , formatter="date", orderIndex = 20 },
new t_sys_grid_column_setting { flag = flag, field = "end_date", title = "结束日期", width = 75 , formatter="date", orderIndex = 21 },
new t_sys_grid_column_setting { flag = flag, field = "begin_time", title = "开始时段", width = 65,  orderIndex = 22 },
new t_sys_grid_column_setting { flag = flag, field = "end_time", title = "结束时段", width = 65,  orderIndex = 23 },
new t_sys_grid_column_setting { flag = flag, field = "branch", title = "促销分店范围", width = 90, align = "center", orderIndex = 24,  sortable="0" ,formatter="branch" },
new t_sys_grid_column_setting { flag = flag, field = "vip_type", title = "促销会员范围", width = 90, align = "center", orderIndex = 25,  sortable="0" ,formatter="vipType" },
new t_sys_grid_column_setting { flag = flag, field = "except_item", title = "不参与商品范围", width = 90, align = "center", orderIndex = 26,  sortable="0",  formatter="exceptItem" }
};
		// The same 27 rows are rebuilt on every call.
		return x;
	}

}
}
