/*
 * Builds the 25 columns of the grid whose flag is RptPurchaseDetailQuery, a purchase detail
 * listing. The columns run in this order: sheet number, category code and name, warehouse, buyer,
 * item identity, batch number, production and validity dates, brand, size and unit. After those
 * come right-aligned purchase, tax-rate, return and gift quantities, then the operation and
 * approval dates and two memo fields. Get builds a fresh list from literal initializers on every
 * call and shares no state. orderIndex runs from 0 to 14 without gaps, then jumps through 17–19,
 * 22–23, 32 and 34–37. valid_date is the only column marked hidden and not printed.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields and one parameterless Get, so every instance returns lists with the same
    /// contents.
    /// </summary>
    public class RptPurchaseDetailQuery : IColumnSettings
    {
        /// <summary>
        /// The result order is fixed by the sequence of Add calls below. Each entry's orderIndex is
        /// higher than the one before it, so sorting by orderIndex does not reorder the list.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Each call gets a new list. Changing a returned entry, for example setting hidden to
            // "1", does not affect what the next call returns.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>();
            // sheet_no is the only column here with the sheetNo formatter string. At width 160 it
            // is second only to the 180 used for the four name columns.
            list.Add(new t_sys_grid_column_setting
            {
                flag = "RptPurchaseDetailQuery",
                field = "sheet_no",
                title = "单号",
                width = 160,
                align = "left",
                halign = "center",
                formatter = "sheetNo",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 0,
                editable = "",
                operId = ""
            });
            // This entry is written on one line but sets the same properties as the spread-out
            // entries around it. orderIndex 1 places it right after the sheet number.
            list.Add(new t_sys_grid_column_setting
                {
                    flag = "RptPurchaseDetailQuery",
                    field = "item_clsno",title = "类别编码",width = 90,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""
                });
            // Category name gets width 180, like branch_name, sale_name and item_name below.
            list.Add(new t_sys_grid_column_setting
            {
                flag = "RptPurchaseDetailQuery",
                field = "item_clsname",
                title = "类别名称",
                width = 180,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 2,
                editable = "",
                operId = ""
            });
            // Here branch_no is titled warehouse code. The per-branch summary in
            // RptPurchaseItemQueryBranch titles the same field key store code, so each report sets
            // its own header for a shared key.
            list.Add(new t_sys_grid_column_setting
            {
                flag = "RptPurchaseDetailQuery",
                field = "branch_no",
                title = "仓库编码",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 3,
                editable = "",
                operId = ""
            });
            // Warehouse name follows its code at adjacent orderIndex values, 3 then 4.
            list.Add(new t_sys_grid_column_setting
            {
                flag = "RptPurchaseDetailQuery",
                field = "branch_name",
                title = "仓库名称",
                width = 180,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 4,
                editable = "",
                operId = ""
            });
            // The field key is sale_name but the header reads buyer. The two are independent
            // strings, so editing one leaves the other unchanged.
            list.Add(new t_sys_grid_column_setting
            {
                flag = "RptPurchaseDetailQuery",
                field = "sale_name",
                title = "采购员",
                width = 180,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 5,
                editable = "",
                operId = ""
            });
            // item_no is 100 wide here against 150 in RptPurAnalysis. Widths are set separately in
            // each report and not shared.
            list.Add(new t_sys_grid_column_setting
            {
                flag = "RptPurchaseDetailQuery",
                field = "item_no",
                title = "货号",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                editable = "",
                operId = ""
            });
            // Item name takes orderIndex 7 and width 180, placing it after the item number.
            list.Add(new t_sys_grid_column_setting
            {
                flag = "RptPurchaseDetailQuery",
                field = "item_name",
                title = "品名",
                width = 180,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                editable = "",
                operId = ""
            });
            // item_subno is 80 wide here, compared with 150 in RptPurAnalysis.
            list.Add(new t_sys_grid_column_setting
            {
                flag = "RptPurchaseDetailQuery",
                field = "item_subno",
                title = "自编码",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 8,
                editable = "",
                operId = ""
            });
            // The field key is item_barcode while the header reads batch number. It sits at
            // orderIndex 9, just before the two date columns.
            list.Add(new t_sys_grid_column_setting
            {
                flag = "RptPurchaseDetailQuery",
                field = "item_barcode",
                title = "批次号",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 9,
                editable = "",
                operId = ""
            });
            // produce_date uses the dateNotBySetting formatter string. That differs from the plain
            // "date" string used by oper_date and work_date further down.
            list.Add(new t_sys_grid_column_setting
            {
                flag = "RptPurchaseDetailQuery",
                field = "produce_date",
                title = "生产日期",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "dateNotBySetting",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                editable = "",
                operId = ""
            });
            // valid_date is the only entry in this list with hidden "1" and isPrint "0". All 24
            // others have hidden "0" and isPrint "1".
            list.Add(new t_sys_grid_column_setting
            {
                flag = "RptPurchaseDetailQuery",
                field = "valid_date",
                title = "有效日期",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "dateNotBySetting",
                editor = "",
                sortable = "1",
                hidden = "1",
                checkbox = "0",isPrint = "0",styler = "",orderIndex = 11,editable = "",operId = ""
            });
            // This report reads its brand column from brand_name. RptPurAnalysis and
            // RptPurchaseItemQueryBrand use item_brand and item_brandname instead.
            list.Add(new t_sys_grid_column_setting
            {
                flag = "RptPurchaseDetailQuery",
                field = "brand_name",title = "品牌",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 12,editable = "",operId = ""
            });
            list.Add(new t_sys_grid_column_setting
            {
                flag = "RptPurchaseDetailQuery",
                field = "item_size",
                title = "规格",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 13,
                editable = "",
                operId = ""
            });
            // Unit at orderIndex 14 ends the contiguous run of indexes. Every column up to here is
            // left-aligned.
            list.Add(new t_sys_grid_column_setting
            {
                flag = "RptPurchaseDetailQuery",
                field = "unit_no",
                title = "单位",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 14,
                editable = "",
                operId = ""
            });
            
                // in_qty opens the numeric block at orderIndex 17, after a jump from 14. From here
                // through give_qty, every column is right-aligned and uses the "qty" formatter
                // string.
                list.Add(new t_sys_grid_column_setting
                {
                    flag = "RptPurchaseDetailQuery",
                    field = "in_qty",
                    title = "采购数量",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 17,
                    editable = "",
                    operId = ""
                });
                // The reference tax rate sits between purchase quantity and purchase case count.
                // It uses the "qty" formatter string like its neighbours.
                list.Add(new t_sys_grid_column_setting
                {
                    flag = "RptPurchaseDetailQuery",
                    field = "tax",
                    title = "参考税率",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 18,
                    editable = "",
                    operId = ""
                });
                // Purchase case count takes orderIndex 19. The next entry jumps to 22.
                list.Add(new t_sys_grid_column_setting
                {
                    flag = "RptPurchaseDetailQuery",
                    field = "in_large_qty",
                    title = "采购箱数",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 19,
                    editable = "",
                    operId = ""
                });
            // Return quantity is at orderIndex 22 and return case count at 23, matching the
            // purchase quantity and case count pair above.
            list.Add(new t_sys_grid_column_setting
            {
                flag = "RptPurchaseDetailQuery",
                field = "ret_qty",
                title = "退货数量",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 22,
                editable = "",
                operId = ""
            });
            list.Add(new t_sys_grid_column_setting
            {
                flag = "RptPurchaseDetailQuery",
                field = "ret_large_qty",
                title = "退货箱数",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 23,
                editable = "",
                operId = ""
            });
            // The gift quantity jumps to orderIndex 32 and is the last right-aligned column in the
            // list.
            list.Add(new t_sys_grid_column_setting
            {
                flag = "RptPurchaseDetailQuery",
                field = "give_qty",
                title = "赠送数量",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 32,
                editable = "",
                operId = ""
            });
            // Operation date returns to left alignment and uses the "date" formatter string at
            // orderIndex 34.
            list.Add(new t_sys_grid_column_setting
            {
                flag = "RptPurchaseDetailQuery",
                field = "oper_date",
                title = "操作日期",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "date",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 34,
                editable = "",
                operId = ""
            });
            // The approval date follows at 35 with the same formatter string as the operation
            // date.
            list.Add(new t_sys_grid_column_setting
            {
                flag = "RptPurchaseDetailQuery",
                field = "work_date",
                title = "审核日期",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "date",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 35,
                editable = "",
                operId = ""
            });
            // Item memo at orderIndex 36 is a plain text column with an empty formatter.
            list.Add(new t_sys_grid_column_setting
            {
                flag = "RptPurchaseDetailQuery",
                field = "memo",
                title = "商品备注",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 36,
                editable = "",
                operId = ""
            });
            // The key sheetMemo is mixed case, unlike the underscore-separated keys elsewhere in
            // this list. Any edit must keep that exact spelling for it to remain the same key.
            list.Add(new t_sys_grid_column_setting
            {
                flag = "RptPurchaseDetailQuery",
                field = "sheetMemo",
                title = "单据备注",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 37,
                editable = "",
                operId = ""
            });
            // Returns 25 entries: 24 visible and printable columns plus the hidden, non-printed
            // valid_date.
            return list;
        }
    }
}
