using System;

namespace PubConsole
{
    /// <summary>
    /// 促销结果写入销售流水
    /// </summary>
    public static class PromotionHelper
    {
        /// <summary>
        /// 重算一行的金额；resetPrice 为 true 时先恢复原价并清除促销
        /// </summary>
        public static void ResetSaleflow(t_rm_saleflow row, bool resetPrice)
        {
            if (resetPrice)
            {
                row.sale_price = row.source_price;
                row.plan_no = string.Empty;
                row.spec_flag = string.Empty;
            }
            row.sale_money = Math.Round(row.sale_price * row.sale_qnty, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 按促销价设置一行：售价（保留 decimals 位小数）、金额与促销单号
        /// </summary>
        public static void SetResultToSaleflow(t_rm_saleflow row, decimal price, string planNo, int decimals)
        {
            row.sale_price = Math.Round(price, decimals, MidpointRounding.AwayFromZero);
            row.plan_no = planNo;
            row.sale_money = Math.Round(row.sale_price * row.sale_qnty, 2, MidpointRounding.AwayFromZero);
        }
    }
}
