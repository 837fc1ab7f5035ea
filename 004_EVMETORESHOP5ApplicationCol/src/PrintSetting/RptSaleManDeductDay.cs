/*
 * Gives the print column layout for a daily salesperson reward report: salesperson code and name,
 * year-month, date, reward type code and name, and the reward amount added that day. Get returns
 * it through IPrintSettings.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class RptSaleManDeductDay : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Only deduct_date uses formatter "date" and only deduct_amt uses "amount"; month_date
            // has no formatter. deduct_amt jumps to orderIndex 12 after 0 to 5, so it still sorts
            // last.
            var lstData = new List<PrintGridColumnDTO>()
            {
                
                new PrintGridColumnDTO(){temp_no=-1, field="sale_id", title="营销员", hidden=false, width=60, orderIndex=0, align="left", halign="center", formatter="" ,sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="sale_name", title="营销员名称", hidden=false, width=100, orderIndex=1, align="left", halign="center", formatter="" ,sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="month_date", title="年月", hidden=false, width=100, orderIndex=2, align="left", halign="center", formatter="" ,sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="deduct_date", title="日期", hidden=false, width=100, orderIndex=3, align="left", halign="center", formatter="date" ,sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="deduct_no", title="奖励类型", hidden=false, width=100, orderIndex=4, align="left", halign="center", formatter="" ,sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="deduct_name", title="奖励类型名称", hidden=false, width=200, orderIndex=5, align="left", halign="center", formatter="" ,sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="deduct_amt", title="今日新增奖励金额", hidden=false, width=110, orderIndex=12, align="right", halign="center", formatter="amount" ,sum="0"},
            };

            return lstData;
        }
   
    }
}
