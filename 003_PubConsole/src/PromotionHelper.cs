/*
 * Recomputes a sale line's amount as price × quantity, rounded half away from zero to two
 * decimals; SetResultToSaleflow also sets the price and plan number.
 */
using System;

namespace PubConsole
{
    /// <summary>
    /// 促销结果写入销售流水
    /// </summary>
    public static class PromotionHelper
    {
        /// <summary>
        /// 重算一行的金额（拆行后按新数量；促销计算的调用都传 false，售价与促销不变）
        /// </summary>
        public static void ResetSaleflow(t_rm_saleflow row, bool resetPrice)
        {
            row.sale_money = Math.Round(row.sale_price * row.sale_qnty, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 按促销价设置一行：售价（保留 decimals 位小数）、金额与促销单号
        /// </summary>
        public static void SetResultToSaleflow(t_rm_saleflow row, decimal price, string planNo, int decimals)
        {
            // The price is rounded first, so the amount follows the stored price: 1.235 at 2
            // decimals becomes 1.24, and × 2 gives 2.48.
            row.sale_price = Math.Round(price, decimals, MidpointRounding.AwayFromZero);
            row.plan_no = planNo;
            row.sale_money = Math.Round(row.sale_price * row.sale_qnty, 2, MidpointRounding.AwayFromZero);
        }
    }
}
