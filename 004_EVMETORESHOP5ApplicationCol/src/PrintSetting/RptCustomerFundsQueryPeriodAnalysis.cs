/*
 * Supplies the fixed column layout for a printable customer receivables grid that splits unpaid
 * amounts by how long they are overdue, through IPrintSettings. Get builds and returns a new list
 * of thirteen PrintGridColumnDTO entries on each call and holds no state.
 */
using System.Collections.Generic;

using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class RptCustomerFundsQueryPeriodAnalysis : IPrintSettings
    {
        /// <summary>
        /// The four descriptive columns (customer code, customer name, salesperson and contract
        /// payment term) are left aligned with no formatter. The nine money columns are right
        /// aligned with formatter "amount". All columns are visible, with temp_no -1 and sum "0".
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 12 in list order, with no gaps or ties, so a column appended at
            // the end would take index 13. Going by their titles, the last four amount columns
            // break overdue receivables into bands: within 30 days, 30 to 60 days, 60 to 365 days,
            // and over one year.
            List<PrintGridColumnDTO> grids = new List<PrintGridColumnDTO>()
			{
				new PrintGridColumnDTO(){ temp_no=-1, field="supcust_no", title="客户编码", hidden=false, width=80, orderIndex=0, align="left", halign="center", formatter="", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="sup_name", title="客户名称", hidden=false, width=120, orderIndex=1, align="left", halign="center", formatter="", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="oper_name", title="业务员", hidden=false, width=110, orderIndex=2, align="left", halign="center", formatter="", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="check_out_day", title="合同账期", hidden=false, width=65, orderIndex=3, align="left", halign="center", formatter="", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="should_amt", title="应收金额", hidden=false, width=100, orderIndex=4, align="right", halign="center", formatter="amount", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="already_amt", title="已收金额", hidden=false, width=100, orderIndex=5, align="right", halign="center", formatter="amount", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="no_pay_amt", title="待收金额", hidden=false, width=100, orderIndex=6, align="right", halign="center", formatter="amount", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="nooverdue_nopayamt", title="未逾期待收", hidden=false, width=100, orderIndex=7, align="right", halign="center", formatter="amount", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="overdue_nopayamt", title="逾期待收金额", hidden=false, width=100, orderIndex=8, align="right", halign="center", formatter="amount", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="thirtyday_overnopayamt", title="逾期30天以内", hidden=false, width=100, orderIndex=9, align="right", halign="center", formatter="amount", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="thr_sixtyday_overnopayamt", title="逾期30-60天", hidden=false, width=100, orderIndex=10, align="right", halign="center", formatter="amount", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="sixty_year_overnopayamt", title="逾期60-365天", hidden=false, width=100, orderIndex=11, align="right", halign="center", formatter="amount", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="oneyear_overpayamt", title="逾期一年以上", hidden=false, width=100, orderIndex=12, align="right", halign="center", formatter="amount", sum="0" }
			};

            // Each call returns a newly built list, so edits by one caller are not seen by later
            // calls.
            return grids;
        }
    }
}
