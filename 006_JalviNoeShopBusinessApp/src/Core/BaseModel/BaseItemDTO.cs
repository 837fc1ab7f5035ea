namespace JalviNo.eShop.BusinessApp.Core.BaseModel
{
    /// <summary>
    /// The item_barcode declared here hides the inherited property of the same name. They are two
    /// separate values, so a barcode set through a BaseItemDTO reference is not seen through an
    /// InnerItemInfo reference, and the reverse. Every numeric field is nullable, so null (not
    /// supplied) must be kept apart from 0.
    /// </summary>
    public class BaseItemDTO : InnerItemInfo
    {

        /// <summary>
        /// 规格
        /// </summary>
        public decimal? spec { get; set; }

        /// <summary>
        /// 税率
        /// </summary>
        public decimal? tax { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public decimal? price { get; set; }

        /// <summary>
        /// 大单位数量
        /// </summary>
        public decimal? large_qty { get; set; }

        /// <summary>
        /// 小单位数量
        /// </summary>
        public decimal? sub_amt { get; set; }

        /// <summary>
        /// 操作后真实来货数量(小单位)
        /// </summary>
        public decimal? real_qty { get; set; }

        /// <summary>
        /// 历史发货数量(小单位)
        /// </summary>
        public decimal? send_qty { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal? sale_total { get; set; }

        /// <summary>
        /// 税额
        /// </summary>
        public decimal? tax_amt { get; set; }

        /// <summary>
        /// 平均税率
        /// </summary>
        public decimal? avg_rate { get; set; }

        /// <summary>
        /// 总数量
        /// </summary>
        public decimal? total_qty { get; set; }

        /// <summary>
        /// 原始价格
        /// </summary>
        public decimal? orgi_price { get; set; }

        /// <summary>
        /// 原始总价
        /// </summary>
        public decimal? orgi_amt { get; set; }

        /// <summary>
        /// 发货成本 
        /// </summary>
        public decimal? send_amt { get; set; }

        /// <summary>
        /// 有效期价格
        /// </summary>
        public decimal? valid_price { get; set; }
        /// <summary>
        /// 商品条码
        /// </summary>
        public string item_barcode { get; set; }
    }
}
