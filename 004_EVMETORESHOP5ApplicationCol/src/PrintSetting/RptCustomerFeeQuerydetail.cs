/*
 * Supplies the export columns for the customer fee detail report through IPrintSettings. Get
 * builds a new list of 12 PrintGridColumnDTO entries on each call. The columns cover branch, sheet
 * number, customer code and name, fee code and name, amount, remark, audit date, auditor,
 * income/expense method and settlement date.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Holds no state; the column set is fixed in code and changes only by editing Get.
    /// </summary>
    public class RptCustomerFeeQuerydetail : IPrintSettings
    {
        /// <summary>
        /// Returns a freshly built list, so any change a caller makes to the entries stays with
        /// that caller.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 11 in written order with no gaps. Inserting a column in the
            // middle means renumbering the later entries if the run is to stay contiguous.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // Every entry shares temp_no -1, hidden false, halign "center" and sum "0".
                    // sub_amt is the only right-aligned column and the only one with a formatter
                    // ("amount"). The two date columns, work_date and settlement_date, keep an
                    // empty formatter, whereas oper_date in the daily profit layout uses "date".
                    // Widths are 80 for the first four columns and 90 for the other eight.
                    temp_no=-1,
                    field="branch_name",
                    title="分店",
                    hidden= false,
                    width= 80,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="sheet_no",
                    title="单号",
                    hidden= false,
                    width= 80,
                    orderIndex=1,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="supcust_no",
                    title="客户编码",
                    hidden= false,
                    width= 80,
                    orderIndex=2,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="sup_name",
                    title="客户名称",
                    hidden= false,
                    width= 80,
                    orderIndex=3,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="charge_no",
                    title="费用代码",
                    hidden= false,
                    width= 90,
                    orderIndex=4,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="pay_name",
                    title="费用名称",
                    hidden= false,
                    width= 90,
                    orderIndex=5,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="sub_amt",
                    title="金额",
                    hidden= false,
                    width= 90,
                    orderIndex=6,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="remark",
                    title="备注",
                    hidden= false,
                    width= 90,
                    orderIndex=7,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="work_date",
                    title="审核日期",
                    hidden= false,
                    width= 90,
                    orderIndex=8,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="confirm_man",
                    title="审核人",
                    hidden= false,
                    width= 90,
                    orderIndex=9,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="szfs",
                    title="收支方式",
                    hidden= false,
                    width= 90,
                    orderIndex=10,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="settlement_date",
                    title="结算日期",
                    hidden= false,
                    width= 90,
                    orderIndex=11,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                }
            };
            // The list is handed back as built, so its position order and orderIndex agree.
            return list;
        }
    }
}
