/*
 * Supplies the fixed column layout for the grid whose flag is RptPromotionSumQueryRuleSummary,
 * built from literals by Get on every call, with no state shared between calls. Nine columns cover
 * the item number, sub-number and name, a sold quantity, category and brand codes and names, and a
 * promotion-rule description. All nine are sortable, visible and printed, with centred headers.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings without fields, so the returned list is the class's only output.
    /// </summary>
    public class RptPromotionSumQueryRuleSummary : IColumnSettings
    {
        /// <summary>
        /// The return type is spelled with full namespaces even though the usings already import
        /// them, and both forms name the same types. Each call returns a new list of nine new
        /// entries.
        /// </summary>
        public System.Collections.Generic.List<EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting> Get()
        {
            // A new list is created per call, so a caller may modify it without affecting others.
            List<t_sys_grid_column_setting> _lstGrid = new List<t_sys_grid_column_setting>();
            // At width 140 the item number is the widest column, and it starts the order at 0.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptPromotionSumQueryRuleSummary",
                field = "item_no",
                title = "货号",
                width = 140,
                align = "left",
                halign = "center",
                formatter = "",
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

            // The sub-number sits at orderIndex 1 with width 110.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptPromotionSumQueryRuleSummary",
                field = "item_subno",
                title = "自编码",
                width = 110,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 1,
                editable = "",
                operId = ""
            });

            // Item name leaves checkbox as an empty string, while every other entry here uses "0".
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptPromotionSumQueryRuleSummary",
                field = "item_name",
                title = "品名",
                width = 150,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 2,
                editable = "",
                operId = ""
            });

            // This is the only numeric column, right-aligned with the qty formatter. orderIndex
            // goes from 3 here to 8 on the next entry.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptPromotionSumQueryRuleSummary",
                field = "sale_qnty",
                title = "数量",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "qty",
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

            // Category code starts the classification columns at orderIndex 8, so values 4 to 7
            // are not used in this list.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptPromotionSumQueryRuleSummary",
                field = "item_clsno",
                title = "类别编码",
                width = 90,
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

            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptPromotionSumQueryRuleSummary",
                field = "item_clsname",
                title = "类别",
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
                orderIndex = 9,
                editable = "",
                operId = ""
            });

            // The brand code is bound to item_brand, and item_brandname follows as its name at
            // orderIndex 11.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptPromotionSumQueryRuleSummary",
                field = "item_brand",
                title = "品牌编码",
                width = 90,
                align = "left",
                halign = "center",
                formatter = "",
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

            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptPromotionSumQueryRuleSummary",
                field = "item_brandname",
                title = "品牌",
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
                orderIndex = 11,
                editable = "",
                operId = ""
            });

            // The rule description closes the list at orderIndex 12, left-aligned at width 100.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptPromotionSumQueryRuleSummary",
                field = "rule_describe",
                title = "促销模式",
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
                orderIndex = 12,
                editable = "",
                operId = ""
            });

            // Returns all nine entries, so the result is never null or empty.
            return _lstGrid;
        }
    }
}
