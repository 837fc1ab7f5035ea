/*
 * Defines the print columns for a mixed promotion-plan detail report, with plan header, item and
 * rule fields in one flat list. Get returns thirty-two entries, grouped by the inline comments.
 * The first group is seven plan columns, including a hidden plan_desc summary. Next come seven
 * item columns for code, sub-code, name, class and brand. The last group is eighteen rule columns:
 * buy thresholds, added and reduced amounts, gift limits, scope fields, date and time-slot
 * windows, branch, member type and excluded items. Each entry supplies the bound field name, a
 * Chinese header, a width, an orderIndex from 0 to 31 and, where needed, a formatter name.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class RptPromotionPlanFullMixed : IPrintSettings
    {
        /// <summary>
        /// Builds new column objects on each call, so callers may adjust or hide columns in what
        /// they receive without affecting later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every column uses temp_no -1. plan_desc is the only entry with hidden set to true.
            // Scope columns such as send_gift, must_buy, send_cert, item_barcode, branch, vip_type
            // and except_item each name a dedicated formatter. Numeric rule columns reuse amount
            // or qty.
            List<PrintGridColumnDTO> ls = new List<PrintGridColumnDTO>() {
                //方案
                new PrintGridColumnDTO(){temp_no = -1 , field = "plan_no" , title = "方案编号" , width = 140, orderIndex = 0,formatter = "sheetNo"},
                new PrintGridColumnDTO(){temp_no = -1 , field = "plan_name" , title = "方案名称" , width = 150, orderIndex = 1},
                new PrintGridColumnDTO(){temp_no = -1 , field = "plan_desc" , title = "促销方案摘要" , width = 200, orderIndex = 2,hidden = true},
                new PrintGridColumnDTO(){temp_no = -1 , field = "approve_flag" , title = "方案状态" , width = 55, orderIndex = 3,},
                new PrintGridColumnDTO(){temp_no = -1 , field = "rule_no" , title = "促销类型" , width = 170, orderIndex = 4,formatter = "ruleNo"},
                new PrintGridColumnDTO(){temp_no = -1 , field = "range_flag" , title = "促销范围" , width = 80, orderIndex = 5,formatter = "range"},
                new PrintGridColumnDTO(){temp_no = -1 , field = "parstop" , title = "是否已终止" , width = 150, orderIndex = 6},

                //商品
                new PrintGridColumnDTO(){temp_no = -1 , field = "item_no" , title = "货号" , width = 120, orderIndex = 7},
                new PrintGridColumnDTO(){temp_no = -1 , field = "item_subno" , title = "自编码" , width = 100, orderIndex = 8},
                new PrintGridColumnDTO(){temp_no = -1 , field = "item_name" , title = "品名" , width = 130, orderIndex = 9},
                new PrintGridColumnDTO(){temp_no = -1 , field = "cls_no" , title = "类别" , width = 90, orderIndex = 10},
                new PrintGridColumnDTO(){temp_no = -1 , field = "item_clsname" , title = "类别名称" , width = 100, orderIndex = 11},
                new PrintGridColumnDTO(){temp_no = -1 , field = "brand_no" , title = "品牌" , width = 90, orderIndex = 12},
                new PrintGridColumnDTO(){temp_no = -1 , field = "item_brandname" , title = "品牌名称" , width = 100, orderIndex = 13},

                //规则
                new PrintGridColumnDTO(){temp_no = -1 , field = "amt" , title = "买满金额" , width = 90, orderIndex = 14,formatter="amount" },
                new PrintGridColumnDTO(){temp_no = -1 , field = "qty" , title = "买满数量" , width = 90, orderIndex = 15,formatter="qty" },
                new PrintGridColumnDTO(){temp_no = -1 , field = "ex_amt" , title = "增加金额" , width = 90, orderIndex = 16,formatter="amount" },
                new PrintGridColumnDTO(){temp_no = -1 , field = "ex_amt_dec" , title = "减少金额" , width = 90, orderIndex = 17,formatter="amount" },
                new PrintGridColumnDTO(){temp_no = -1 , field = "ex_qty" , title = "赠送数量" , width = 90, orderIndex = 18,formatter="amount" },
                new PrintGridColumnDTO(){temp_no = -1 , field = "limit" , title = "限制赠送数量" , width = 90, orderIndex = 19,formatter="qty" },
                new PrintGridColumnDTO(){temp_no = -1 , field = "limit_amt" , title = "限制赠送金额" , width = 90, orderIndex = 20,formatter="amount" },
                new PrintGridColumnDTO(){temp_no = -1 , field = "send_gift" , title = "赠送商品范围" , width = 90, orderIndex = 21,formatter="sendGift" },
                new PrintGridColumnDTO(){temp_no = -1 , field = "must_buy" , title = "必购商品范围" , width = 90, orderIndex = 22,formatter="mustBuy" },
                new PrintGridColumnDTO(){temp_no = -1 , field = "send_cert" , title = "赠送礼券范围" , width = 90, orderIndex = 23,formatter="sendCert" },
                new PrintGridColumnDTO(){temp_no = -1 , field = "item_barcode" , title = "批次范围" , width = 100, orderIndex = 24,formatter="itemBarcode" },
                new PrintGridColumnDTO(){temp_no = -1 , field = "begin_date" , title = "开始日期" , width = 75, orderIndex = 25,formatter="date" },
                new PrintGridColumnDTO(){temp_no = -1 , field = "end_date" , title = "结束日期" , width = 75, orderIndex = 26,formatter="date" },
                new PrintGridColumnDTO(){temp_no = -1 , field = "begin_time" , title = "开始时段" , width = 65, orderIndex = 27},
                new PrintGridColumnDTO(){temp_no = -1 , field = "end_time" , title = "结束时段" , width = 65, orderIndex = 28},
                new PrintGridColumnDTO(){temp_no = -1 , field = "branch" , title = "促销分店范围" , width = 100, orderIndex = 29,formatter="branch"},
                new PrintGridColumnDTO(){temp_no = -1 , field = "vip_type" , title = "促销会员范围" , width = 100, orderIndex = 30,formatter="vipType"},
                new PrintGridColumnDTO(){temp_no = -1 , field = "except_item" , title = "不参与商品范围" , width = 100, orderIndex = 31,formatter="exceptItem"},
            };

            // The list is returned as built, with no sorting by orderIndex, so declaration order
            // and orderIndex order agree only as far as the values above line up.
            return ls;
        }
    }
}
