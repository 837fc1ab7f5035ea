/*
 * Carries one promotion-target row of a plan: the range flag and target code, numeric and text
 * parameters, a begin/end time pair, and item descriptive fields. It only holds values and places
 * no ranges or rules on them.
 */
namespace PubConsole
{
    /// <summary>
    /// 促销明细备用表（每个促销对象一行），商品名称、规格、单位、价格取自商品档案
    /// </summary>
    public class t_pub_plan_detail_b
    {
        public string plan_no { get; set; }
        public int row_id { get; set; }
        /// <summary>
        /// 促销范围标识：A 全场，I 商品，C 类别，B 品牌
        /// </summary>
        public string range_flag { get; set; }
        /// <summary>
        /// 商品货号（或类别、或品牌）
        /// </summary>
        public string item_no { get; set; }
        /// <summary>
        /// These non-nullable decimals read 0 when unset, unlike base_rate, which can be null, so
        /// an absent rate stays distinguishable from a zero rate.
        /// </summary>
        public decimal value { get; set; }
        public decimal extvalue { get; set; }
        public decimal limit_qty { get; set; }
        public string group_id { get; set; }
        public string begin_time { get; set; }
        public string end_time { get; set; }
        public decimal num1 { get; set; }
        public decimal num2 { get; set; }
        public decimal num3 { get; set; }
        public string other1 { get; set; }
        public string other2 { get; set; }
        public string other3 { get; set; }
        public string item_subno { get; set; }
        public string item_name { get; set; }
        public string item_size { get; set; }
        public string unit_no { get; set; }
        public decimal sale_price { get; set; }
        public decimal in_price { get; set; }
        /// <summary>
        /// 档案联营扣率
        /// </summary>
        public decimal? base_rate { get; set; }
    }
}
