/*
 * Provides the print column layout for TDGrid as PrintGridColumnDTO entries, built new on each Get
 * call. It repeats the twelve fields of the on-screen ColumnSetting TDGrid layout with identical
 * titles, widths, alignments, formatters and orderIndex values. It keeps only print-related
 * properties: there is no editor or editable, and hidden is a bool instead of a string. Every
 * entry has temp_no -1 and hidden false, so a width or order change on screen has to be copied
 * here by hand.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings from the Core namespace. It shares its class name with the
    /// ColumnSetting TDGrid, so the namespace tells the two apart.
    /// </summary>
    public class TDGrid : IPrintSettings
    {
        /// <summary>
        /// No input and no state; the result always has exactly twelve entries in the order
        /// written.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            //接口数据列，标题, 是否隐藏，宽度 顺序  齐对方方式 对齐方式
            var rvList = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // temp_no is -1 on every entry. hidden is false on all twelve, including
                    // unit_no and item_size, which the on-screen layout sets to isPrint "0"; the
                    // two layouts disagree on printing those columns.
                    temp_no = -1,
                    field = "item_no",
                    title = "货号",
                    width = 105,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 0
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_subno",
                    title = "自编码",
                    width = 103,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 1
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_barcode",
                    title = "批次",
                    width = 130,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 2
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_name",
                    title = "品名",
                    width = 196,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 3
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "unit_no",
                    title = "单位",
                    width = 44,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 4
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_size",
                    title = "规格",
                    width = 75,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 5
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "large_qty",
                    title = "箱数",
                    width = 87,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    hidden = false,
                    orderIndex = 6
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "real_qty",
                    title = "数量",
                    width = 79,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    hidden = false,
                    orderIndex = 7
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "produce_date",
                    title = "生产日期",
                    width = 120,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 15
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "valid_date",
                    title = "有效日期",
                    width = 103,
                    align = "left",
                    halign = "center",
                    formatter = "outOfDate",
                    hidden = false,
                    orderIndex = 16
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "memo",
                    title = "备注",
                    width = 120,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 26
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "db_no",
                    title = "方式",
                    width = 120,
                    align = "left",
                    halign = "center",
                    formatter = "edDbNoText",
                    hidden = false,
                    orderIndex = 0
                }
            };
            // orderIndex runs 0 to 7, then 15, 16 and 26, and db_no reuses 0 exactly as in the
            // on-screen layout, so the same tie between item_no and db_no exists here. Unlike the
            // TDQueryGrid print layout, no entry here sets sum. db_no keeps edDbNoText as its
            // formatter.
            return rvList;
        }
    }
}
