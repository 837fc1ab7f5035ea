/*
 * Supplies the column layout for a promotion-plan effect report: seven plan columns followed by
 * nine figure columns, covering order counts, member order share, discount and sales amounts,
 * member count and branch count. Each column names the data field it binds to, a Chinese header
 * title, a width, a position in orderIndex and, for some, a formatter name.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class RptPromotionPlanEffect : IPrintSettings
    {
        /// <summary>
        /// Builds a new list and new column objects on every call, so a caller that changes widths
        /// or hides columns does not alter what the next call returns.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry sets temp_no to -1, and entries that set no formatter keep whatever
            // default PrintGridColumnDTO gives that property. The ratio columns card_ordrate and
            // pre_rate use the same qty formatter name as the count columns. The money columns
            // pref_amt, sale_amount and noshp_amount use amount.
            List<PrintGridColumnDTO> ls = new List<PrintGridColumnDTO>() {
                //方案
                new PrintGridColumnDTO(){temp_no = -1 , field = "plan_no" , title = "方案编号" , width = 140, orderIndex = 0,formatter = "sheetNo"},
                new PrintGridColumnDTO(){temp_no = -1 , field = "plan_name" , title = "方案名称" , width = 150, orderIndex = 1},
                new PrintGridColumnDTO(){temp_no = -1 , field = "plan_memo" , title = "方案摘要" , width = 55, orderIndex = 2},
                new PrintGridColumnDTO(){temp_no = -1 , field = "approve_flag" , title = "方案状态" , width = 55, orderIndex = 3,},
                new PrintGridColumnDTO(){temp_no = -1 , field = "rule_no" , title = "促销类型" , width = 170, orderIndex = 4,formatter = "ruleNo"},
                new PrintGridColumnDTO(){temp_no = -1 , field = "range_flag" , title = "促销范围" , width = 80, orderIndex = 5,formatter = "range"},
                new PrintGridColumnDTO(){temp_no = -1 , field = "parstop" , title = "是否已终止" , width = 150, orderIndex = 6},
                new PrintGridColumnDTO(){temp_no = -1 , field = "ordernum" , title = "客单数" , width = 90, orderIndex = 7, formatter ="qty" },
                new PrintGridColumnDTO(){temp_no = -1 , field = "order_cardnum" , title = "会员客单数" , width = 90, orderIndex = 8, formatter ="qty" },
                new PrintGridColumnDTO(){temp_no = -1 , field = "card_ordrate" , title = "会员客单占比" , width = 90, orderIndex = 9, formatter ="qty" },
                new PrintGridColumnDTO(){temp_no = -1 , field = "pref_amt" , title = "优惠金额" , width = 90, orderIndex = 10,formatter="amount" },
                new PrintGridColumnDTO(){temp_no = -1 , field = "sale_amount" , title = "带动销售金额" , width = 90, orderIndex = 12,formatter="amount" },
                new PrintGridColumnDTO(){temp_no = -1 , field = "noshp_amount" , title = "扣券后销售金额" , width = 90, orderIndex = 13,formatter="amount" },
                new PrintGridColumnDTO(){temp_no = -1 , field = "pre_rate" , title = "优惠占比" , width = 90, orderIndex = 14,formatter="qty" },
                new PrintGridColumnDTO(){temp_no = -1 , field = "cardqty" , title = "会员数" , width = 100, orderIndex = 15,formatter="qty" },
                new PrintGridColumnDTO(){temp_no = -1 , field = "branch_qty" , title = "分店数量" , width = 100, orderIndex = 16,formatter="qty" },
           
            };

            // Get does not sort by orderIndex, so the sixteen entries come back in the order they
            // are declared above.
            return ls;
        }
    }
}
