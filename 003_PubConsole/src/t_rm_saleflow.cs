using System;

namespace PubConsole
{
    /// <summary>
    /// 前台销售流水（一行商品）
    /// </summary>
    public class t_rm_saleflow : ICloneable
    {
        /// <summary>
        /// 流水号（拆分出的新行为 0）
        /// </summary>
        public int flow_id { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string item_no { get; set; }

        /// <summary>
        /// 品牌
        /// </summary>
        public string item_brand { get; set; }

        /// <summary>
        /// 类别
        /// </summary>
        public string item_clsno { get; set; }

        /// <summary>
        /// 供应商
        /// </summary>
        public string sup_no { get; set; }

        /// <summary>
        /// 销售数量
        /// </summary>
        public decimal sale_qnty { get; set; }

        /// <summary>
        /// 原价
        /// </summary>
        public decimal source_price { get; set; }

        /// <summary>
        /// 会员原价
        /// </summary>
        public decimal source_vip_price { get; set; }

        /// <summary>
        /// 会员价
        /// </summary>
        public decimal vip_price { get; set; }

        /// <summary>
        /// 售价
        /// </summary>
        public decimal sale_price { get; set; }

        /// <summary>
        /// 销售金额（售价 × 数量）
        /// </summary>
        public decimal sale_money { get; set; }

        /// <summary>
        /// 销售方式：A 销售，B 退货，C 扣回
        /// </summary>
        public string sell_way { get; set; }

        /// <summary>
        /// 是否参与促销（N 不参与）
        /// </summary>
        public string promote_flag { get; set; }

        /// <summary>
        /// 是否允许打折（1 允许）
        /// </summary>
        public string en_dis { get; set; }

        /// <summary>
        /// 促销单号
        /// </summary>
        public string plan_no { get; set; }

        /// <summary>
        /// 促销标识（dd 直接折扣，dq 件数折）
        /// </summary>
        public string spec_flag { get; set; }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
