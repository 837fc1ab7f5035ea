using System.Collections.Generic;

namespace PubConsole
{
    /// <summary>
    /// 前台促销方案
    /// </summary>
    public class t_rm_plan_master
    {
        /// <summary>
        /// 促销单号
        /// </summary>
        public string plan_no { get; set; }

        /// <summary>
        /// 促销范围：A 全场，B 品牌，C 类别，S 供应商，I 商品
        /// </summary>
        public string range_flag { get; set; }

        /// <summary>
        /// 促销对象（品牌、类别、供应商或商品编码）
        /// </summary>
        public string Buy_Item { get; set; }

        /// <summary>
        /// 买满数量或金额
        /// </summary>
        public decimal Buy_Qty_Money { get; set; }

        /// <summary>
        /// 折扣率
        /// </summary>
        public decimal Result_Price { get; set; }

        /// <summary>
        /// 每件累计计算（1 是）
        /// </summary>
        public string sect_dis { get; set; }

        /// <summary>
        /// 达到数量后只促销一件（1 是）
        /// </summary>
        public string over_nodis { get; set; }

        /// <summary>
        /// 会员价再折扣（1 是）
        /// </summary>
        public string Multiple_Flag { get; set; }

        /// <summary>
        /// 会员新客促销（1 是）
        /// </summary>
        public string VipNew_Flag { get; set; }

        /// <summary>
        /// 新客限购数量（0 不限）
        /// </summary>
        public decimal VipnewInqty { get; set; }

        /// <summary>
        /// 仅此商品参与
        /// </summary>
        public List<string> OnlItems { get; set; } = new List<string>();

        /// <summary>
        /// 例外商品
        /// </summary>
        public List<string> ExtItems { get; set; } = new List<string>();
    }
}
