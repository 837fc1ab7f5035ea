/*
 * Provides the print layout for TDQueryGrid as thirteen PrintGridColumnDTO entries, recreated on
 * each Get call; each has temp_no -1, hidden false and sum "0". Compared with the on-screen
 * TDQueryGrid columns, it adds db_no, moves sheet_amt to third place and right-aligns it, puts
 * work_date before confirm_manName, and uses its own widths. orderIndex here runs 0 to 12 with no
 * gaps, matching list order, so the two query layouts cannot be synchronised by copying orderIndex
 * values.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Same name as the ColumnSetting TDQueryGrid, but the two lists are kept separately and differ
    /// in fields, widths and order.
    /// </summary>
    public class TDQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Parameterless and stateless; returns the literal list exactly as written below.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            //接口数据列，标题, 是否隐藏，宽度 顺序  齐对方方式 对齐方式
            var rvList = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // sum is the string "0" on all thirteen columns, including the sheet_amt
                    // amount column, and temp_no is -1 on all of them. Property order inside each
                    // initializer differs from the TDGrid print layout, but assignment order has
                    // no effect on the values set.
                    temp_no = -1,
                    field = "sheet_no",
                    title = "单号",
                    hidden = false,
                    width = 120,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO{
                    temp_no = -1,
                    field = "approved",
                    title = "审核状态",
                    hidden = false,
                    width = 45,
                    orderIndex = 1,
                    align = "center",
                    halign = "center",
                    formatter = "approved",
                    sum = "0",
                },
                new PrintGridColumnDTO{
                    temp_no = -1,
                    field = "sheet_amt",
                    title = "单据金额",
                    hidden = false,
                    width = 90,
                    orderIndex = 2,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0",
                },
                new PrintGridColumnDTO{
                    temp_no = -1,
                    field = "branch_no",
                    title = "仓库编码",
                    hidden = false,
                    width = 80,
                    orderIndex = 3,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO{
                    temp_no = -1,
                    field = "branch_name",
                    title = "仓库名称",
                    hidden = false,
                    width = 90,
                    orderIndex = 4,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                 new PrintGridColumnDTO{
                    temp_no = -1,
                    field = "db_no",
                    title = "出入库状态",
                    hidden = false,
                    width = 90,
                    orderIndex = 5,
                    align = "left",
                    halign = "center",
                    formatter = "dbno",
                    sum = "0",
                },
                 new PrintGridColumnDTO{
                    temp_no = -1,
                    field = "oper_id",
                    title = "操作员编码",
                    hidden = false,
                    width = 58,
                    orderIndex = 6,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO{
                    temp_no = -1,
                    field = "oper_name",
                    title = "操作员名称",
                    hidden = false,
                    width = 58,
                    orderIndex = 7,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO{
                    temp_no = -1,
                    field = "oper_date",
                    title = "操作日期",
                    hidden = false,
                    width = 107,
                    orderIndex = 8,
                    align = "center",
                    halign = "center",
                    formatter = "date",
                    sum = "0",
                },
                new PrintGridColumnDTO{
                    temp_no = -1,
                    field = "work_date",
                    title = "审核日期",
                    hidden = false,
                    width = 107,
                    orderIndex = 9,
                    align = "center",
                    halign = "center",
                    formatter = "date",
                    sum = "0",
                },
                new PrintGridColumnDTO{
                    temp_no = -1,
                    field = "confirm_manName",
                    title = "审核人",
                    hidden = false,
                    width = 58,
                    orderIndex = 10,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                },
                new PrintGridColumnDTO{
                    temp_no = -1,
                    field = "audit_status",
                    title = "审批状态",
                    hidden = false,
                    width = 75,
                    orderIndex = 11,
                    align = "left",
                    halign = "center",
                    formatter = "auditStatus",
                    sum = "0",
                },
                new PrintGridColumnDTO{
                    temp_no = -1,
                    field = "memo",
                    title = "备注",
                    hidden = false,
                    width = 100,
                    orderIndex = 12,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0",
                }
            };
            // db_no appears only in this print layout, formatted by "dbno". oper_date and
            // work_date use the "date" formatter with centred text and width 107. approved is
            // centred at width 45, and oper_id, oper_name and confirm_manName share width 58.
            return rvList;
        }
    }
}
