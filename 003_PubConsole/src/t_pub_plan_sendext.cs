/*
 * Holds one row attached to a plan by plan_no. Along with its kind in item_flag it carries
 * quantity, amount, validity-period settings, a pay rate and item descriptive data, and it
 * enforces no rules itself.
 */
using System;

namespace PubConsole
{
    /// <summary>
    /// 促销赠送商品、礼券、例外商品表
    /// </summary>
    public class t_pub_plan_sendext
    {
        public string plan_no { get; set; }
        public int row_id { get; set; }
        /// <summary>
        /// I 商品，G 礼券，E 例外商品，F 仅此商品参与促销，R 非商品、礼券外的其他促销
        /// </summary>
        public string item_flag { get; set; }
        public string item_no { get; set; }
        public decimal qty { get; set; }
        public decimal amt { get; set; }
        public string valid_day_mode { get; set; }
        public int valid_day { get; set; }
        /// <summary>
        /// Only these two dates are nullable; valid_day, start_day and pay_rate read 0 when unset,
        /// so a 0 there cannot be told from a missing value.
        /// </summary>
        public DateTime? valid_begin_date { get; set; }
        public DateTime? valid_end_date { get; set; }
        public int start_day { get; set; }
        public string is_Specsav { get; set; }
        public string send_Specsav { get; set; }
        public string check_cls { get; set; }
        public int pay_rate { get; set; }
        public string item_subno { get; set; }
        public string item_name { get; set; }
        public string unit_no { get; set; }
        public string item_size { get; set; }
        public decimal sale_price { get; set; }
    }
}
